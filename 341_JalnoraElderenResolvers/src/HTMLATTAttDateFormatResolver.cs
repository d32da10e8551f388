/*
 * Resolver that reports its property as never visible and declares no dependencies; it sets no
 * default, read-only or validity rule.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTAttDateFormatResolver : HTMLATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
