/*
 * Exposes the serializer that an implementing object stands in for.
 */
namespace ProtoBuf.Serializers
{
	internal interface ISerializerProxy
	{
		IProtoSerializer Serializer
		{
			get;
		}
	}
}
