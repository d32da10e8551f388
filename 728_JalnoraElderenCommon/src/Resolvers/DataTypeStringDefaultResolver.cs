/*
 * Formats the data type of the owning object as text. When the bag is a PropertyManager whose
 * owner is an ITypedObject, the result is DataType(owner).ToString(); otherwise it is "(Unknown)".
 * Either way it reports success. Its dependencies are the properties that define type, length,
 * decimals, sign and collection.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DataTypeStringDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				object owner = manager.Owner;
				if (owner != null && owner is ITypedObject)
				{
					DataType dataType = new DataType((ITypedObject)owner);
					value = dataType.ToString();
					return true;
				}
			}
			value = "(Unknown)";
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "ATTCUSTOMTYPE", 
								"DomainKey", 
								"Length", 
								"Decimals", 
								"Signed", 
								"AttCollection",
								"ExoItemBasedOn", "ExoItemLength", "ExoItemDecimals", "ExoItemSigned", "ExoItemIsCollection",
								"ExoItemBasedOn", "ExoItemLength", "ExoItemDecimals", "ExoItemSigned", "ExoItemIsCollection",
								"ExoItemBasedOn", "ExoItemLength", "ExoItemDecimals", "ExoItemSigned", "ExoItemIsCollection" };
		}
	}
}
