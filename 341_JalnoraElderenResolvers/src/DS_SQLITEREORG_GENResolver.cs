/*
 * Gives the SQLite REORG_GEN property a fixed default of 8 and hides it in every case; neither
 * method reads the bag, so GetDependencies returns null.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLITEREORG_GENResolver : DS_SQLITEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A boxed Int32, the same 8 that the SQL CE loader sets as its DefaultValue.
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
