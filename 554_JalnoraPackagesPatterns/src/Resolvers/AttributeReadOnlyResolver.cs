/*
 * Decides read-only state from the attribute's ReadOnlyIf expression. With no expression, or after
 * a failed evaluation, the static ReadOnly flag applies; an expression that selects nothing gives
 * false.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class AttributeReadOnlyResolver : AttributeConditionalResolver, IReadOnlyResolver
	{
		internal AttributeReadOnlyResolver(SpecificationAttribute attribute) : base(attribute)
		{
		}

		public bool IsReadOnly(IPropertyBag properties)
		{
			return EvaluateExpression(properties);
		}

		protected override string Expression => Attribute.ReadOnlyIf;

		protected override bool DefaultValue => Attribute.ReadOnly;
	}
}
