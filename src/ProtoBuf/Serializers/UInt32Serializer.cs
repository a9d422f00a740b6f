/*
 * Handles uint protobuf fields. Read ignores the old value and returns a new boxed uint, and Write
 * passes the value straight to ProtoWriter.WriteUInt32.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf.Serializers
{
    internal sealed class UInt32Serializer : IProtoSerializer
    {
        private static readonly Type expectedType = typeof (uint);

        public UInt32Serializer(TypeModel model)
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
            return source.ReadUInt32();
        }

        public void Write(object value, ProtoWriter dest)
        {
            // Unboxing needs exactly a boxed uint. A boxed int or long throws
            // InvalidCastException, even when its value would fit.
            var toWrite = (uint) value;
            ProtoWriter.WriteUInt32(toWrite, dest);
        }
    }
}
