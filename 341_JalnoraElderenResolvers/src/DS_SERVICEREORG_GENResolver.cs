/*
 * Gives the REORG_GEN property a fixed default of 8 and always reports it as hidden. Neither
 * answer reads the property bag, and GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SERVICEREORG_GENResolver
		: DS_SERVICEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 8;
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
