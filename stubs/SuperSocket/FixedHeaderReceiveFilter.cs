// Stand-in for SuperSocket.ProtoBase FixedHeaderReceiveFilter<T>: cuts a TCP byte stream into packages made of a
// fixed-size header, which tells the body length, and the body.
using System;

namespace SuperSocket.ProtoBase
{
    public abstract class FixedHeaderReceiveFilter<TPackageInfo> : IReceiveFilter<TPackageInfo>
        where TPackageInfo : IPackageInfo
    {
        private readonly int _headerSize;
        private byte[] _buffer = new byte[256];
        private int _count;
        // Body length of the package being received; -1 while its header is incomplete.
        private int _bodyLength = -1;

        protected FixedHeaderReceiveFilter(int headerSize)
        {
            _headerSize = headerSize;
        }

        protected abstract int GetBodyLengthFromHeader(IBufferStream bufferStream, int length);

        // Gets the whole package, header and body, positioned at its start.
        public abstract TPackageInfo ResolvePackage(IBufferStream bufferStream);

        void IReceiveFilter<TPackageInfo>.Filter(byte[] data, int offset, int length, Action<TPackageInfo> handler)
        {
            if (_count + length > _buffer.Length)
            {
                Array.Resize(ref _buffer, Math.Max(_count + length, _buffer.Length * 2));
            }
            Buffer.BlockCopy(data, offset, _buffer, _count, length);
            _count += length;

            int start = 0;
            while (true)
            {
                if (_bodyLength < 0)
                {
                    if (_count - start < _headerSize)
                    {
                        break;
                    }
                    _bodyLength = GetBodyLengthFromHeader(new BufferStream(_buffer, start, _headerSize), _headerSize);
                }
                int size = _headerSize + _bodyLength;
                if (_count - start < size)
                {
                    break;
                }
                TPackageInfo package = ResolvePackage(new BufferStream(_buffer, start, size));
                start += size;
                _bodyLength = -1;
                handler(package);
            }
            Buffer.BlockCopy(_buffer, start, _buffer, 0, _count - start);
            _count -= start;
        }
    }
}
