/*
 * A named reference entry pairing a display name with a url string.
 */
namespace Jalnora.Elderen.Common.Helpers.CssProperties
{
	public class Reference
	{
		public string name { get; set; }
		public string url { get; set; }
	}
}
