/*
 * Defaults a transaction level's associated table to a KBObjectReference to that table. When the
 * owner, level or table is missing, the value is null, yet success is still reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Structure;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class TransactionLevelAssociatedTableDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			PropertyManager manager = properties as PropertyManager; //Level
			// Null-conditional access lets a bag that is not a PropertyManager, or a different
			// owner type, fall through to a null table instead of throwing.
			TransactionLevelProperties levelProps = manager?.Owner as TransactionLevelProperties;
			Table table = levelProps?.Level.AssociatedTable;
			if (table != null)
				value = new KBObjectReference(table);
						   
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
