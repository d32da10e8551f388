/*
 * Top-level container with a numeric version plus lists of properties, at-directives,
 * pseudo-classes and pseudo-elements.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Helpers.CssProperties
{
	public class Root
	{
		public double version { get; set; }
		public List<Property> properties { get; set; }
		public List<AtDirective> atDirectives { get; set; }
		public List<PseudoClass> pseudoClasses { get; set; }
		public List<PseudoElement> pseudoElements { get; set; }

	}
}
