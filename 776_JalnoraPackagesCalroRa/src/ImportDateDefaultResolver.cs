/*
 * Supplies the default for the import-date property: the version-independent date that the owning
 * KB object has stored under id 310; otherwise it reports no value.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.CalroRa
{
	internal class ImportDateDefaultResolver : SpecialDateDefaultResolver, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject target = GetObject(properties);
			if (target != null && target.LoadVersionIndependentDate(310, 0, out var importDate))
			{
				value = importDate;
				return true;
			}
			value = null;
			return false;
		}
	}
}
