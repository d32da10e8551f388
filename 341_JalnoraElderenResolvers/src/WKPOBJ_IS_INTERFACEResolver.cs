/*
 * Boolean resolver whose default is false and which hides the property through IsVisible. Other
 * resolvers, such as WKPGenerateObjectResolver, read this property.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPOBJ_IS_INTERFACEResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region	IVisibleResolver	Members

		/// <summary>
		/// Returns false for every property bag, so the property is never shown.
		/// </summary>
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
