/*
 * Points persistent data at a new temp folder, starts logging, writes a warning holding a number
 * and an error holding text, then reads today's file under that folder's Log directory. The check
 * is that each entry ends with its level in brackets and then the message.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace SanGong.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void FileLoggerAppendsLevelAndMessageUnderTheLogFolder()
        {
            EngineDriver.PersistentDataPath = Path.Combine(Path.GetTempPath(), "sangong-log-" + Guid.NewGuid().ToString("N"));
            UnityLogHelper.Init();

            ILog log = OneLog.GetFileLog<LoggingTests>();
            log.Warning(42);
            log.Error("boom");

            string file = Path.Combine(EngineDriver.PersistentDataPath, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // Split on CRLF drops the line endings and any empty entries, so only the suffix of
            // each entry is compared.
            string[] lines = File.ReadAllText(file).Split("\r\n", StringSplitOptions.RemoveEmptyEntries);
            Assert.Contains(lines, line => line.EndsWith(" [Warning] 42"));
            Assert.Contains(lines, line => line.EndsWith(" [Error] boom"));
        }
    }
}
