/*
 * Sends console output to a buffer while YVIMSDK logs in with a nickname that holds a quote and a
 * backslash, then puts the console back. The line starting "[YunVa] login " is found in the
 * buffer, and the text after the prefix is parsed as JSON. The nickname and uid must read back
 * unchanged, which shows the special characters are escaped and not inserted raw.
 */
using System;
using System.IO;
using System.Text.Json;
using UnityEngine;
using Xunit;

namespace SanGong.Tests
{
    /// <summary>
    /// The voice chat's login (YVIMSDK) at the table.
    /// </summary>
    public class VoiceTests
    {
        /// <summary>
        /// The login names the player in JSON, whatever the nickname holds.
        /// </summary>
        [Fact]
        public void LoginCarriesAnyNicknameAsJson()
        {
            EngineDriver.Reset();
            EngineDriver.PersistentDataPath = Path.Combine(Path.GetTempPath(), "sangong-voice-" + Guid.NewGuid().ToString("N"));
            // Saved so the finally block can restore the real console even if Init or Login
            // throws.
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                var im = new YVIMSDK();
                im.Init();
                im.Login("小\"A\\B", "7", (ok, id) => { });
            }
            finally
            {
                Console.SetOut(console);
                // Reset again so the temp persistent path and other engine state do not carry over
                // into later tests.
                EngineDriver.Reset();
            }
            // Array.Find returns null when no login line was written, and Substring then throws. A
            // trailing carriage return left by the '\n' split is JSON whitespace, so the parse
            // still succeeds.
            string line = Array.Find(output.ToString().Split('\n'), l => l.StartsWith("[YunVa] login "));
            using JsonDocument login = JsonDocument.Parse(line.Substring("[YunVa] login ".Length));
            Assert.Equal("小\"A\\B", login.RootElement.GetProperty("nickname").GetString());
            Assert.Equal("7", login.RootElement.GetProperty("uid").GetString());
        }
    }
}
