/*
 * Gives the DV_SQLSERVER HelpKeyword property a default of 30 and reports it as not visible for
 * any bag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DV_SQLSERVERHelpKeywordResolver : DV_SQLSERVERResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			// The value is a boxed int, which fits the System.Int32 type the loader declares for
			// HelpKeyword.
			value = 30;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
