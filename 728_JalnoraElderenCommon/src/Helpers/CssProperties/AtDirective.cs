/*
 * Data holder for one at-directive: name, description, reference entries and browser strings.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Helpers.CssProperties
{
	public class AtDirective
	{
		public string name { get; set; }
		public List<Reference> references { get; set; }
		public string description { get; set; }
		public List<string> browsers { get; set; }
	}
}
