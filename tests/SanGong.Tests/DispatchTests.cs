/*
 * Drives SocketService over real loopback TCP, with the test acting as the server through a raw
 * NetworkStream. EngineDriver frames are pumped so that the client's callbacks and packet dispatch
 * get to run. Each test gets a fresh listener on a free port and resets the shared engine world
 * before and after. It connects through SocketService.Instance. It then either writes framed
 * packets (an 8-byte CmdHead, then a protobuf body) and waits for the scanned handler to receive
 * one, or reads back what the client writes.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using VelbeRo.Core;
using VelbeRo.Protobuf;
using Xunit;

// The engine stand-in is one static world (EngineDriver.Reset clears it for everyone), so test classes take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SanGong.Tests
{
    public class DispatchTests : IDisposable
    {
        /// <summary>
        /// The test relies on ScanHandler finding this private method by its attribute. Received
        /// stays null until a matching packet has been dispatched, which is what the test polls
        /// for.
        /// </summary>
        private class Handler : INetworkHandler
        {
            public UserVerifyRequest Received;

            [HandlerMethod(4242, typeof(UserVerifyRequest), "test")]
            private void OnVerify(UserVerifyRequest req)
            {
                Received = req;
            }
        }

        /// <summary>
        /// Port 0 lets the operating system pick a free port, and Connect reads the chosen port
        /// back from LocalEndpoint.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private NetworkStream _server;

        public DispatchTests()
        {
            EngineDriver.Reset();
            _listener.Start();
        }

        public void Dispose()
        {
            EngineDriver.Reset();
            _listener.Stop();
        }

        /// <summary>
        /// Runs 0.02 s engine frames every 10 ms until done returns true, and fails the test after
        /// 5 s of wall time. The connect callback and the handler call both wait on these frames,
        /// so they run inside this loop.
        /// </summary>
        private static void RunUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(5), "timed out");
                EngineDriver.RunFrame(0.02f);
                Thread.Sleep(10);
            }
        }

        private SocketService Connect()
        {
            SocketService service = SocketService.Instance;
            bool connected = false;
            // The accept is started before dialling so that the server-side socket of this
            // connection is captured for _server.
            Task<TcpClient> accept = _listener.AcceptTcpClientAsync();
            service.Connect("127.0.0.1", ((IPEndPoint)_listener.LocalEndpoint).Port, () => connected = true, () => { }, () => { });
            Assert.True(accept.Wait(5000));
            _server = accept.Result.GetStream();
            // With a 5 s read timeout, ReadHead and ReadExactly fail instead of hanging when the
            // client writes nothing.
            _server.ReadTimeout = 5000;
            RunUntil(() => connected);
            return service;
        }

        /// <summary>
        /// The size counts the head itself. A bare heartbeat therefore uses CmdHead.Size, and a
        /// packet with a body uses CmdHead.Size plus the body's length.
        /// </summary>
        private static byte[] Head(int size, ushort main, ushort sub)
        {
            var head = new CmdHead();
            head.cmdInfo.wPacketSize = (ushort)size;
            head.cmdInfo.cbMessageVer = 102;
            head.cmdCommand.wMainCmdID = main;
            head.cmdCommand.wSubCmdID = sub;
            return head.ToArray();
        }

        private CmdHead ReadHead()
        {
            byte[] bytes = new byte[CmdHead.Size];
            _server.ReadExactly(bytes);
            var head = new CmdHead();
            head.Init(bytes);
            return head;
        }

        [Fact]
        public void PacketReachesTheHandlerScannedForItsSubCommand()
        {
            var handler = new Handler();
            SocketService service = Connect();
            service.ScanHandler(handler);

            byte[] body = PbHelper.Pack(new UserVerifyRequest { platformName = "rennonia", platformCode = "dev-1" });
            // Main 255 with sub 4242 matches the number in the handler's attribute, so this packet
            // should reach OnVerify.
            _server.Write(Head(CmdHead.Size + body.Length, 255, 4242));
            _server.Write(body);

            RunUntil(() => handler.Received != null);
            Assert.Equal("rennonia", handler.Received.platformName);
            Assert.Equal("dev-1", handler.Received.platformCode);
        }

        [Fact]
        public void HeartbeatIsEchoedAndRequestsGoOutUnderMain255()
        {
            SocketService service = Connect();

            // A head-only packet with main 0, sub 1 is answered by the client with the same
            // command and a head-only size, as the asserts below check.
            _server.Write(Head(CmdHead.Size, 0, 1));
            CmdHead echo = ReadHead();
            Assert.Equal("0/1", echo.cmdCommand.ToString());
            Assert.Equal(CmdHead.Size, echo.cmdInfo.wPacketSize);

            service.SendMessageToLoginServer(700, new UserVerifyRequest { platformName = "rennonia", platformCode = "dev-1" });
            CmdHead head = ReadHead();
            Assert.Equal("255/700", head.cmdCommand.ToString());
            Assert.Equal(102, head.cmdInfo.cbMessageVer);
            // wPacketSize includes the head, so the body's length is the size minus CmdHead.Size.
            byte[] body = new byte[head.cmdInfo.wPacketSize - CmdHead.Size];
            _server.ReadExactly(body);
            Assert.Equal("rennonia", PbHelper.Parse<UserVerifyRequest>(body, 0, body.Length).platformName);
        }
    }
}
