/*
 * Checks the wire framing without a socket: CmdHead's byte layout and its round trip, and how
 * OneFixedHeaderReceiveFilter reads a size from the header and splits a packet into head and body.
 * It also checks that declared sizes shorter than the head are rejected. Bytes wraps a byte array
 * as the IBufferStream the filter reads, and Filter exposes the body-length lookup.
 */
using System.IO;
using SuperSocket.ProtoBase;
using VelbeRo.Core;
using Xunit;

namespace SanGong.Tests
{
    public class FramingTests
    {
        private class Bytes : IBufferStream
        {
            private readonly MemoryStream _stream;

            public Bytes(byte[] data)
            {
                _stream = new MemoryStream(data);
            }

            public int Read(byte[] buffer, int offset, int count)
            {
                return _stream.Read(buffer, offset, count);
            }
        }

        /// <summary>
        /// GetBodyLengthFromHeader is given CmdInfo.Size, the length of the size-and-version part.
        /// The count it returns is therefore the declared size minus those 4 bytes, which still
        /// includes the 4 command bytes.
        /// </summary>
        private class Filter : OneFixedHeaderReceiveFilter
        {
            public int BodyLength(IBufferStream header)
            {
                return GetBodyLengthFromHeader(header, CmdInfo.Size);
            }
        }

        private static byte[] Head(ushort size, ushort main, ushort sub)
        {
            var head = new CmdHead();
            head.cmdInfo.wPacketSize = size;
            head.cmdInfo.cbMessageVer = 102;
            head.cmdCommand.wMainCmdID = main;
            head.cmdCommand.wSubCmdID = sub;
            return head.ToArray();
        }

        [Fact]
        public void HeadIsEightLittleEndianBytesAndReadsBack()
        {
            byte[] bytes = Head(0x1234, 255, 700);

            // Size 0x1234 is written low byte first (34 12), then a zero byte and version 102,
            // then main 255 as FF 00 and sub 700 (0x02BC) as BC 02.
            Assert.Equal(new byte[] { 0x34, 0x12, 0, 102, 0xFF, 0x00, 0xBC, 0x02 }, bytes);
            var back = new CmdHead();
            back.Init(bytes);
            Assert.Equal(0x1234, back.cmdInfo.wPacketSize);
            Assert.Equal(102, back.cmdInfo.cbMessageVer);
            Assert.Equal(255, back.cmdCommand.wMainCmdID);
            Assert.Equal(700, back.cmdCommand.wSubCmdID);
        }

        [Fact]
        public void SizeBelowTheHeadIsRejected()
        {
            Assert.Throws<ProtocolException>(() => new Filter().BodyLength(new Bytes(Head(CmdHead.Size - 1, 255, 1))));
            // A declared size of CmdInfo.Size is still below CmdHead.Size, so resolving the whole
            // package throws as well.
            Assert.Throws<ProtocolException>(() => new OneFixedHeaderReceiveFilter().ResolvePackage(new Bytes(Head(CmdInfo.Size, 255, 1))));
        }

        [Fact]
        public void GoodPacketResolvesToHeadAndBody()
        {
            byte[] packet = new byte[CmdHead.Size + 3];
            Head((ushort)packet.Length, 255, 821).CopyTo(packet, 0);
            // Bytes 8 to 10 are the body, directly after the 8-byte head.
            packet[8] = 7;
            packet[9] = 8;
            packet[10] = 9;

            // For this 11-byte packet the expected body length is 11 minus CmdInfo.Size, that is
            // 7: the command bytes plus the 3 body bytes.
            Assert.Equal(packet.Length - CmdInfo.Size, new Filter().BodyLength(new Bytes(packet)));
            BinaryRequestInfo info = new OneFixedHeaderReceiveFilter().ResolvePackage(new Bytes(packet));
            Assert.Equal(821, info.GetCmdHead().cmdCommand.wSubCmdID);
            Assert.Equal(new byte[] { 7, 8, 9 }, info.Body);
        }
    }
}
