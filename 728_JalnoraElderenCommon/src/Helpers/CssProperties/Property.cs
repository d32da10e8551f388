/*
 * Data holder for one CSS property entry: name, syntax text, integer relevance, status,
 * description, and lists of browsers, restrictions, allowed values and references.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Helpers.CssProperties
{
	public class Property
	{
		public string name { get; set; }
		public List<string> browsers { get; set; }
		public string syntax { get; set; }
		public int relevance { get; set; }
		public string description { get; set; }
		public List<string> restrictions { get; set; }
		public List<Value> values { get; set; }
		public List<Reference> references { get; set; }

		public string status { get; set; }
	}
}
