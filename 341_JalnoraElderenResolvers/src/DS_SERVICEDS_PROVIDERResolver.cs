/*
 * Shows the provider property for every access technology except AS/400 Native, judged from the
 * ACCESS_TECHNO context value. GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEDS_PROVIDERResolver
		: DS_SERVICEResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			return true;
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
