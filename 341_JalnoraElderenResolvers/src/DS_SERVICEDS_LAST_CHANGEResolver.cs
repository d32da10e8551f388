/*
 * Keeps the last-change property permanently hidden: IsVisible ignores the property bag, and
 * GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEDS_LAST_CHANGEResolver
		: DS_SERVICEResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
