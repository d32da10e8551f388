/*
 * Resolver that reports its property as never visible and declares no dependencies;
 * HTMLATTAttNumDimResolver reads IsEnumerated in its applicability check.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTIsEnumeratedResolver : HTMLATTResourceResolverBase, IVisibleResolver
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
