/*
 * Handles ulong protobuf fields. Read ignores the incoming value and returns a boxed ulong from
 * the reader, and Write unboxes and hands the value to ProtoWriter.WriteUInt64.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf.Serializers
{
    internal sealed class UInt64Serializer : IProtoSerializer
    {
        private static readonly Type expectedType = typeof (ulong);

        public UInt64Serializer(TypeModel model)
        {
        }

        bool IProtoSerializer.RequiresOldValue
        {
            get
            {
                return false;
            }
        }

        public Type ExpectedType
        {
            get
            {
                return expectedType;
            }
        }

        bool IProtoSerializer.ReturnsValue
        {
            get
            {
                return true;
            }
        }

        public object Read(object value, ProtoReader source)
        {
            return source.ReadUInt64();
        }

        public void Write(object value, ProtoWriter dest)
        {
            // Only a boxed ulong unboxes here. Any other numeric type throws InvalidCastException.
            var toWrite = (ulong) value;
            ProtoWriter.WriteUInt64(toWrite, dest);
        }
    }
}
