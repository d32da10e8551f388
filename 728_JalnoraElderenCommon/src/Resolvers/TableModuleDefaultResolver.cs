/*
 * Defaults a table's module to a reference to the module of the first transaction associated with
 * the table; when the object is not a Table or has no associated transaction, it returns false
 * with null.
 */
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TableModuleDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (ResolverHelper.GetObject(properties) is Table table && table != null)
			{
				Transaction transaction = table.AssociatedTransactions.FirstOrDefault();
				if (transaction != null)
				{
					value = new KBObjectReference(transaction.Module);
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
