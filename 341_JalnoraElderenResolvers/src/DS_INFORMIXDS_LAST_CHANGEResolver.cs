/*
 * Keeps this property permanently hidden, with no values, default or validation. GetDependencies
 * returns null because visibility reads no other property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXDS_LAST_CHANGEResolver : 
		DS_INFORMIXResourceResolverBase,
		IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IDependantResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
