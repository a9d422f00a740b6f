// Stand-in for SuperSocket.ProtoBase: the package marker, the receive filter contract, the buffer stream that filters
// read from, and the protocol error that filters throw.
using System;
using System.IO;

namespace SuperSocket.ProtoBase
{
    public interface IPackageInfo
    {
    }

    public interface IReceiveFilter<TPackageInfo> where TPackageInfo : IPackageInfo
    {
        // Takes the next received bytes and hands each package they complete to the handler, in order.
        internal void Filter(byte[] data, int offset, int length, Action<TPackageInfo> handler);
    }

    public interface IBufferStream
    {
        int Read(byte[] buffer, int offset, int count);
    }

    public class ProtocolException : Exception
    {
        public ProtocolException(string message) : base(message)
        {
        }
    }

    // A read-only view of part of the received bytes.
    internal sealed class BufferStream : MemoryStream, IBufferStream
    {
        public BufferStream(byte[] buffer, int offset, int count) : base(buffer, offset, count, false)
        {
        }
    }
}
