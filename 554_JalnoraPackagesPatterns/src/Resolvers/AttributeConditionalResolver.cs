/*
 * Turns an attribute expression into a yes/no answer. The answer is true when XPathHelper selects
 * an element relative to the current element and false when it selects none. A false result is not
 * replaced by the default, because a bool is never null.
 */
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal abstract class AttributeConditionalResolver : AttributeDynamicResolver<bool>
	{
		protected AttributeConditionalResolver(SpecificationAttribute attribute) : base(attribute)
		{
		}

		protected override bool EvaluateExpressionOn(PatternInstanceElement element, string expression)
		{
			return XPathHelper.SelectElement(element, expression) != null;
		}
	}
}
