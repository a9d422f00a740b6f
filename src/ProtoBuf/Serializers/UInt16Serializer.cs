/*
 * Reads and writes ushort protobuf fields through the ProtoReader and ProtoWriter helpers. The
 * serializer needs no existing value and returns the value it reads, so the caller assigns that
 * value to the member. The members are virtual because the class is not sealed.
 */
using System;
using ProtoBuf.Meta;

namespace ProtoBuf.Serializers
{
    internal class UInt16Serializer : IProtoSerializer
    {
        private static readonly Type expectedType = typeof (ushort);

        public UInt16Serializer(TypeModel model)
        {
        }

        bool IProtoSerializer.RequiresOldValue
        {
            get
            {
                return false;
            }
        }

        bool IProtoSerializer.ReturnsValue
        {
            get
            {
                return true;
            }
        }

        public virtual Type ExpectedType
        {
            get
            {
                return expectedType;
            }
        }

        public virtual object Read(object value, ProtoReader source)
        {
            // The ushort is boxed on return to fit the object-typed serializer interface.
            var val = source.ReadUInt16();
            return val;
        }

        public virtual void Write(object value, ProtoWriter dest)
        {
            // The unboxing cast succeeds only for a boxed ushort. A boxed int holding the same
            // number throws InvalidCastException.
            ProtoWriter.WriteUInt16((ushort) value, dest);
        }
    }
}
