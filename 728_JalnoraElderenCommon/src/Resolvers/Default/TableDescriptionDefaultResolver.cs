/*
 * Defaults a table's description to its OriginalDescription; for objects that are not a Table, it
 * reports no default with a null value.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class TableDescriptionDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			Table table = ResolverHelper.GetObject(properties) as Table;

			if (table != null)
			{
				value = table.OriginalDescription;
				return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
