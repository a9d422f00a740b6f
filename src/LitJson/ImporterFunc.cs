/*
 * Delegates converting a TJson input into a TValue, typed and untyped.
 */
namespace LitJson
{
	public delegate TValue ImporterFunc<TJson, TValue>(TJson input);
	internal delegate object ImporterFunc(object input);
}
