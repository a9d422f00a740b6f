/*
 * Serializer contract for one type; flags tell whether Read uses or returns values.
 */
using System;

namespace ProtoBuf.Serializers
{
	internal interface IProtoSerializer
	{
		System.Type ExpectedType { get; }

		void Write(object value, ProtoWriter dest);

		object Read(object value, ProtoReader source);

		bool RequiresOldValue { get; }

		bool ReturnsValue { get; }
	}
}
