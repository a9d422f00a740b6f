/*
 * Wraps protobuf-net's Serializer to turn a message into a byte array and to read one back from a
 * slice of a byte array, with the type known either at compile time or only at run time.
 */
using ProtoBuf;
using System;
using System.IO;


namespace VelbeRo.Protobuf
{
    public class PbHelper
    {
        /// <summary>
        /// 反序列化
        /// </summary>
        public static T Parse<T>(byte[] data, int offset, int length)
        {
            var stream = new MemoryStream(data, offset, length);
            return Serializer.Deserialize<T>(stream);
        }

        public static byte[] Pack(IExtensible body)
        {
            var stream = new MemoryStream();
            Serializer.Serialize(stream, body);
            return stream.ToArray();
        }

        public static object Parse(Type type, byte[] data, int offset, int length)
        {
            var stream = new MemoryStream(data, offset, length);
            return Serializer.NonGeneric.Deserialize(type, stream);
        }
    }
}
