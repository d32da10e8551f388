/*
 * One entry in a property's values list: name, description and browser strings.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Helpers.CssProperties
{
	public class Value
	{
		public string name { get; set; }
		public string description { get; set; }
		public List<string> browsers { get; set; }
	}
}
