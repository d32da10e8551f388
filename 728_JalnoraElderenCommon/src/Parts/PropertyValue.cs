/*
 * A name/value pair of strings, with both properties settable.
 */
namespace Jalnora.Elderen.Common.Parts
{
	public class PropertyValue
	{
		public string Name { get; set; }
		public string Value { get; set; }
	}
}
