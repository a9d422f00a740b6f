using ProtoBuf.Serializers;
using ProtoBuf.Meta;



#pragma warning disable 1591

namespace ProtoBuf
{
    /// <summary>
    /// Token used to identify an active sub-object.
    /// </summary>
    public struct SubItemToken
    {
        /// <summary>
        /// Opaque to callers: only internal code can create a token or read its value.
        /// </summary>
        internal readonly int value;
        internal SubItemToken(int value)
        {
            this.value = value;
        }
    }
}
