/*
 * Defaults the MAIN_DS flag to true and always reports it as not visible. Neither method reads the
 * property bag, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEMAIN_DSResolver
		: DS_SERVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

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
