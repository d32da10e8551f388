/*
 * Defaults a table's ObjectVisibility to the ObjectVisibility of the first transaction associated
 * with the table; when the object is not a Table or has no associated transaction, it returns
 * false with a null value.
 */
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TableObjectVisibilityDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (ResolverHelper.GetObject(properties) is Table table && table != null)
			{
				Transaction transaction = table.AssociatedTransactions.FirstOrDefault();
				if (transaction != null)
				{
					value = transaction.GetPropertyValue<ObjectVisibility>("ObjectVisibility");
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
