/*
 * Gives template generation the instance and the current element, under the property names
 * Instance and Element.
 */
using Jalnora.Common.Helpers.Templates;
using static Jalnora.Common.Helpers.Templates.Generator;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public class PatternTemplateHelper : IPatternTemplateHelper
	{
		public virtual void SetParameters(GeneratorParameters parameters, PatternInstance instance, PatternInstanceElement element)
		{
			// Subclasses can override this and call the base method to keep both entries while
			// adding their own.
			parameters.Properties.Add("Instance", instance);
			parameters.Properties.Add("Element", element);
		}
	}
}
