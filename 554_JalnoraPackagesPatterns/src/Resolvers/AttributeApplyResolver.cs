/*
 * Decides whether an attribute applies by evaluating its ApplyIf expression. With no expression,
 * or after a failed evaluation disables it, the attribute applies; an expression that selects
 * nothing means it does not.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class AttributeApplyResolver : AttributeConditionalResolver, IApplyResolver
	{
		internal AttributeApplyResolver(SpecificationAttribute attribute) : base(attribute)
		{
		}

		public bool IsApplicable(IPropertyBag properties)
		{
			return EvaluateExpression(properties);
		}

		protected override string Expression => Attribute.ApplyIf;

		protected override bool DefaultValue => true;
	}
}
