using System.Linq;
using System.Net;
using System.Net.Sockets;
using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests.Jobs
{
    /// <summary>
    /// J7 and jobs.md §4 "Server pick": the first create connects to the least-loaded game server of kind 184 from
    /// the list of 504 (the stand-in server announces only one, so the list is replaced here).
    /// </summary>
    public class ServerPickTests
    {
        [Fact]
        public void ConnectsToTheLeastLoadedSanGongServer()
        {
            Play.Login();
            var busy = new TcpListener(IPAddress.Loopback, 0);
            var quiet = new TcpListener(IPAddress.Loopback, 0);
            var otherKind = new TcpListener(IPAddress.Loopback, 0);
            var listeners = new[] { busy, quiet, otherKind };
            try
            {
                var push = new AllGameRoom();
                uint id = 1;
                foreach (var (listener, kind, players) in new[] { (busy, 184u, 90u), (quiet, 184u, 3u), (otherKind, 185u, 0u) })
                {
                    listener.Start();
                    push.gameServers.Add(new GameServer
                    {
                        wServerID = id++,
                        wKindID = kind,
                        dwOnLineCount = players,
                        dwServerAddr = "127.0.0.1",
                        wServerPort = (uint)((IPEndPoint)listener.LocalEndpoint).Port,
                    });
                }
                // What PlatformHandler does with a 504.
                UserManager.Instance.OnAllGameRoom(push);

                Play.Click("SanGongHomeUI.OnCreateRoomClick");
                Play.Until(() => listeners.Any(l => l.Pending()), "a connection to one of the listed servers");
                Assert.True(quiet.Pending());
                Assert.False(busy.Pending());
                Assert.False(otherKind.Pending());
            }
            finally
            {
                foreach (var listener in listeners)
                {
                    listener.Stop();
                }
            }
        }
    }
}
