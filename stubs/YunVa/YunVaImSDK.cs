// Stand-in for the YunVa voice SDK (YunvaIM.YunVaImSDK): login always succeeds; a recording is a short AMR header
// written at stop, timed by the wall clock; upload copies the file into a folder that plays the voice server (shared by
// every process on this machine) and gives back its URL; download and play find that file again by the URL. Callbacks
// come on the main thread, from Update, as the real SDK dispatches them.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace YunvaIM
{
    public class YunVaImSDK : MonoSingleton<YunVaImSDK>
    {
        private const string UrlPrefix = "http://127.0.0.1/voice/";
        private static readonly string ServerFolder = Path.Combine(Path.GetTempPath(), "yunva-voice-server");
        private static uint _nextUserId = 1;

        private readonly List<Action> _pending = new List<Action>();
        private string _recordPath;
        private DateTime _recordStart;

        public int YunVa_Init(uint context, uint appid, string path, bool isTest)
        {
            Console.WriteLine("[YunVa] init appid " + appid + ", path " + path);
            return 0;
        }

        public void YunVaOnLogin(string tt, string gameServerID, string[] wildCard, int readStatus,
            Action<ImThirdLoginResp> Response, Action<ImChannelLoginResp> channelLoginResp)
        {
            Console.WriteLine("[YunVa] login " + tt);
            uint userId = _nextUserId++;
            _pending.Add(() => Response(new ImThirdLoginResp { result = 0, userId = userId }));
            _pending.Add(() => channelLoginResp(new ImChannelLoginResp()));
        }

        public void YunVaLogOut()
        {
            Console.WriteLine("[YunVa] logout");
        }

        public int RecordStartRequest(string filePath, string ext = "")
        {
            _recordPath = filePath;
            _recordStart = DateTime.UtcNow;
            return 0;
        }

        // With no recording running the response has an empty path.
        public void RecordStopRequest(Action<ImRecordStopResp> RecordResponse)
        {
            var resp = new ImRecordStopResp { strfilepath = "" };
            if (_recordPath != null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_recordPath));
                File.WriteAllText(_recordPath, "#!AMR\n");
                resp.strfilepath = _recordPath;
                resp.time = (uint)(DateTime.UtcNow - _recordStart).TotalMilliseconds;
                _recordPath = null;
            }
            _pending.Add(() => RecordResponse(resp));
        }

        public void UploadFileRequest(string filePath, string fileId, Action<ImUploadFileResp> Response)
        {
            var resp = new ImUploadFileResp { result = 1, msg = "file not found: " + filePath };
            if (File.Exists(filePath))
            {
                Directory.CreateDirectory(ServerFolder);
                File.Copy(filePath, Path.Combine(ServerFolder, Path.GetFileName(filePath)), true);
                resp = new ImUploadFileResp { result = 0, msg = "", fileurl = UrlPrefix + Path.GetFileName(filePath) };
            }
            _pending.Add(() => Response(resp));
        }

        public void DownLoadFileRequest(string url, string filePath, string fileid, Action<ImDownLoadFileResp> Response)
        {
            var resp = new ImDownLoadFileResp { result = 1, msg = "no such voice: " + url };
            string stored = StoredFile(url);
            if (stored != null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filePath)));
                File.Copy(stored, filePath, true);
                resp = new ImDownLoadFileResp { result = 0, msg = "", filename = filePath };
            }
            _pending.Add(() => Response(resp));
        }

        // Plays the local file if one is given, else the uploaded file of the URL; answers when the play is over.
        public int RecordStartPlayRequest(string filePath, string url, string ext, Action<ImRecordFinishPlayResp> Response)
        {
            string file = string.IsNullOrEmpty(filePath) ? StoredFile(url) : filePath;
            bool found = file != null && File.Exists(file);
            Console.WriteLine("[YunVa] play " + (found ? file : "nothing (" + filePath + url + ")"));
            _pending.Add(() => Response(new ImRecordFinishPlayResp { result = found ? 0 : 1 }));
            return 0;
        }

        private void Update()
        {
            Action[] due = _pending.ToArray();
            _pending.Clear();
            foreach (Action callback in due)
            {
                callback();
            }
        }

        // The file that the upload of this URL stored, or null.
        private static string StoredFile(string url)
        {
            if (url == null || !url.StartsWith(UrlPrefix))
            {
                return null;
            }
            string path = Path.Combine(ServerFolder, url.Substring(UrlPrefix.Length));
            return File.Exists(path) ? path : null;
        }
    }
}
