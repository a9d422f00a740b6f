using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ProtoBuf.Meta;

namespace ProtoBuf
{
    /// <summary>
    /// Method decorator
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    [ImmutableObject(true)]
    public sealed class ProtoBeforeSerializationAttribute : Attribute
    {
    }

    /// <summary>
    /// Method decorator
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    [ImmutableObject(true)]
    public sealed class ProtoAfterSerializationAttribute : Attribute
    {
    }

    /// <summary>
    /// Method decorator
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    [ImmutableObject(true)]
    public sealed class ProtoBeforeDeserializationAttribute : Attribute
    {
    }

    /// <summary>
    /// Method decorator
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    [ImmutableObject(true)]
    public sealed class ProtoAfterDeserializationAttribute : Attribute
    {
    }
}
