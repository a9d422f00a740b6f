using System;

namespace ProtoBuf
{
	/// <summary>
	/// This chooses which fields are serialized without explicit member attributes.
	/// </summary>
	public enum ImplicitFields
	{
		/// <summary>
		/// No data should be stored
		/// </summary>
		None = 0,
		/// <summary>
		/// Public fields should be interpreted as implicit members
		/// </summary>
		AllPublic = 1,
		/// <summary>
		/// All fields, public or otherwise, should be interpreted as implicit members
		/// </summary>
		AllFields = 2
	}
}
namespace ProtoBuf
{
	/// <summary>
	/// Additional (derived) serialization options that apply to members
	/// </summary>
	[System.Flags]
	public enum MemberSerializationOptions
	{
		/// <summary>
		/// No additional options
		/// </summary>
		None = 0,
		/// <summary>
		/// Indicates that repeated elements should use packed encoding (v2 only)
		/// </summary>
		Packed = 1,
		/// <summary>
		/// Indicates that the member cannot be used when it has no value (v2 only)
		/// </summary>
		Required = 2,
		/// <summary>
		/// Indicates that the value is cyclic and reference-tracking is required
		/// </summary>
		AsReference = 4,
		/// <summary>
		/// Indicates that the value is polymorphic and dynamic type support should be enabled
		/// </summary>
		DynamicType = 8,
		/// <summary>
		/// For lists applies stricter rules, such as reusing an existing list (v2 only)
		/// </summary>
		OverwriteList = 0x10,
		/// <summary>
		/// This is a library-internal flag bit. Flags combine by bitwise OR, so new values must be
		/// distinct powers of two.
		/// </summary>
		AsReferenceHasValue = 0x20
	}
}
namespace ProtoBuf
{
	/// <summary>
	/// Controls the mechanism used to encode and decode length-delimited content.
	/// </summary>
	public enum PrefixStyle
	{
		/// <summary>
		/// A base-128 (also known as varint / 7-bit) encoding
		/// </summary>
		Base128 = 1,
		/// <summary>
		/// A fixed-length little-endian encoding (4 bytes / 32 bits)
		/// </summary>
		Fixed32 = 2,
		/// <summary>
		/// A fixed-length big-endian encoding (4 bytes / 32 bits)
		/// </summary>
		Fixed32BigEndian = 3,
		/// <summary>
		/// No length prefix is used
		/// </summary>
		None = 0
	}

}
namespace ProtoBuf
{
	/// <summary>
	/// Type of data encoding to use
	/// </summary>
	public enum DataFormat
	{
		/// <summary>
		/// Default is 0, and ZigZag gets 1 implicitly. TwosComplement is 2 and FixedSize is 3, so
		/// the declaration order does not match the numeric order.
		/// </summary>
		Default,
		/// <summary>
		/// When applied to signed-integers, indicates that zigzag variant encoding
		/// should be used instead of the default varint
		/// </summary>
		ZigZag,
		/// <summary>
		/// Fixed-length encoding; for floating point numbers, this implies little-endian
		/// </summary>
		FixedSize = 3,
		/// <summary>
		/// When applied to signed-integers, indicates that twos-complement variant encoding
		/// should be used instead of the default varint or zigzag
		/// </summary>
		TwosComplement = 2,
		/// <summary>
		/// This encodes a sub-message using start and end group markers instead of a length prefix.
		/// </summary>
		Group = 4
	}
}
namespace ProtoBuf
{
	/// <summary>
	/// Values 0 to 5 are the protobuf wire types carried in the low 3 bits of a field key. None at
	/// -1 and SignedVariant at 8 never appear on the wire.
	/// </summary>
	public enum WireType
	{
		None = -1,
		Variant = 0,
		Fixed64 = 1,
		String = 2,
		StartGroup = 3,
		EndGroup = 4,
		Fixed32 = 5,
		SignedVariant = 8
	}
}
namespace ProtoBuf
{
	/// <summary>
	/// The numbers follow System.TypeCode where one exists, with 2 and 17 unused. Values from 100
	/// up cover types that TypeCode lacks.
	/// </summary>
	internal enum ProtoTypeCode
	{
		Empty = 0,
		Unknown = 1,
		Boolean = 3,
		Char = 4,
		SByte = 5,
		Byte = 6,
		Int16 = 7,
		UInt16 = 8,
		Int32 = 9,
		UInt32 = 10,
		Int64 = 11,
		UInt64 = 12,
		Single = 13,
		Double = 14,
		Decimal = 15,
		DateTime = 16,
		String = 18,
		TimeSpan = 100,
		ByteArray = 101,
		Guid = 102,
		Uri = 103,
		Type = 104
	}
}
namespace ProtoBuf.Meta
{
	/// <summary>
	/// This delegate is raised when a thread waits on the model's lock.
	/// </summary>
	public delegate void LockContentedEventHandler(object sender, LockContentedEventArgs args);
	/// <summary>
	/// Raised when a model needs to know how to obtain a serializer for a type
	/// </summary>
	/// <param name="sender">The model raising the event</param>
	/// <param name="args">Event data</param>
	public delegate void TypeFormatEventHandler(object sender, TypeFormatEventArgs args);
}
namespace ProtoBuf.Serializers
{
	/// <summary>
	/// MinMax at 15 is set apart from the unit scales 0 to 5.
	/// </summary>
	internal enum TimeSpanScale
	{
		Days,
		Hours,
		Minutes,
		Seconds,
		Milliseconds,
		Ticks,
		MinMax = 15
	}
}
