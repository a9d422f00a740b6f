/*
 * Delegates that write an object to a JsonWriter, typed and untyped.
 */
namespace LitJson
{
	public delegate void ExporterFunc<T>(T obj, JsonWriter writer);
	internal delegate void ExporterFunc(object obj, JsonWriter writer);
}
