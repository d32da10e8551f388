/*
 * Wraps a string; ToString returns it unchanged, null included.
 */
namespace Jalnora.Elderen.Common.CustomTypes
{
	public class JsonString
	{
		public JsonString(string value)
		{
			Value = value;
		}

		public string Value
		{ get; set; }

		public override string ToString()
		{
			return Value;
		}
	}
}
