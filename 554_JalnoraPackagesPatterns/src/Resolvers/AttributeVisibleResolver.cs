/*
 * Decides visibility from the attribute's VisibleIf expression. With no expression, or after a
 * failed evaluation, the static Visible flag applies; an expression that selects nothing hides the
 * attribute.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class AttributeVisibleResolver : AttributeConditionalResolver, IVisibleResolver
	{
		internal AttributeVisibleResolver(SpecificationAttribute attribute) : base(attribute)
		{
		}

		public bool IsVisible(IPropertyBag properties)
		{
			return EvaluateExpression(properties);
		}

		protected override string Expression => Attribute.VisibleIf;

		protected override bool DefaultValue => Attribute.Visible;
	}
}
