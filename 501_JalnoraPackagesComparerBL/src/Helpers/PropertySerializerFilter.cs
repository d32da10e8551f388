/*
 * Decides whether a property is serialized: ordinary descriptors use their own
 * ShouldSerializeValue, while property-spec descriptors are judged by export and redundancy flags
 * and by whether they hold their default value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Properties;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
	internal class PropertySerializerFilter : Jalnora.Common.Properties.ISerializerFilter
	{
		public bool ShouldSerialize (System.ComponentModel.PropertyDescriptor pd, Jalnora.Common.Properties.IPropertyBag bag)
		{
			PropertyManager.PropertySpecDescriptor pdOverride = pd as PropertyManager.PropertySpecDescriptor;
			if (pdOverride == null)
				return pd.ShouldSerializeValue (bag);
			return ShouldSerialize (pdOverride, true);
		}

		public bool ShouldSerialize (PropertyManager.PropertySpecDescriptor desc, bool filterIfDefault)
		{
			string value;
			if (desc.HasFlag ("FlagExport", out value))
			{
				// A case-insensitive "false" export flag skips the property, except for the three
				// folder names, which fall through to the later checks.
				if (string.Compare (value, "false", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
					if (desc.Name != "FolderId" &&
						desc.Name != "FolderType" &&
						desc.Name != "FolderGuid")
						return false;
			}
			// RedundantValue forces serialization even of default values.
			if (desc.HasFlag ("RedundantValue"))
				return true;
			return !(filterIfDefault && desc.IsDefaultValue);
		}
	}
}
