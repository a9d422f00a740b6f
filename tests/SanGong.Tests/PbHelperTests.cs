/*
 * Packs a message and copies it 8 bytes into a larger buffer, then parses it back with that offset
 * and length. This shows that Parse reads only the given slice.
 */
using VelbeRo.Protobuf;
using Xunit;

namespace SanGong.Tests
{
    public class PbHelperTests
    {
        [Fact]
        public void PackedMessageParsesBackFromTheMiddleOfABuffer()
        {
            var body = PbHelper.Pack(new UserVerifyRequest { platformName = "rennonia", platformCode = "dev-1" });
            var buffer = new byte[body.Length + 8];
            System.Buffer.BlockCopy(body, 0, buffer, 8, body.Length);

            var parsed = PbHelper.Parse<UserVerifyRequest>(buffer, 8, body.Length);

            Assert.Equal("rennonia", parsed.platformName);
            Assert.Equal("dev-1", parsed.platformCode);
        }
    }
}
