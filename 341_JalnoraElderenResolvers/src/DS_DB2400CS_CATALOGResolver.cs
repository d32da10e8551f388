/*
 * Decides when the catalog setting is shown and whether its value is acceptable, reading only
 * ACCESS_TECHNO and ADONET_DRIVER from the property bag.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400CS_CATALOGResolver : DS_DB2400ResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// The setting is shown only when ACCESS_TECHNO is "ADONET". Every other technology,
		/// "AS/400 Native" included, makes one of the two tests return false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0) return false;
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0) return false;
			return true;
		}

		/// <summary>
		/// An empty string or null is rejected only when the technology is ADONET and ADONET_DRIVER
		/// is "HIS". Any non-empty value, or any other technology or driver, passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 && TypedCompare(propertyBag, "ADONET_DRIVER", "HIS") == 0) return false;
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 && TypedCompare(propertyBag, "ADONET_DRIVER", "HIS") == 0) return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Lists the properties read by IsVisible and IsValid. GetDependencies returns this static
		/// array itself, so every caller shares one instance.
		/// </summary>
		private static string[] m_dependencies = new string[] {"ACCESS_TECHNO", "ADONET_DRIVER"};
	}
}
