/*
 * Chooses whether output goes to a server or a client device, defaulting to SERVER. The choice is
 * shown only while the OUTPUT property equals PRN, and GetDependencies names OUTPUT, the one
 * property IsVisible reads. The static table serves listing and conversions.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTOUTPUT_DEV_LOCResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values =
			new ValuesItem[2]
			{
				new ValuesItem("SERVER", "Server"),
				new ValuesItem("CLIENT", "Client")
			};
		/// <summary>
		/// Matches the property tested in IsVisible.
		/// </summary>
		private static string[] m_dependencies = new string[1]
		{
			"OUTPUT"
		};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is fixed at SERVER even while the setting is hidden.
			value = "SERVER";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// For example, OUTPUT PRN shows the setting, and any other OUTPUT value hides it.
			if (TypedCompare(propertyBag, "OUTPUT", "PRN") != 0)
				return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTOUTPUT_DEV_LOCResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTOUTPUT_DEV_LOCResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTOUTPUT_DEV_LOCResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return RPTOUTPUT_DEV_LOCResolver.m_dependencies;
		}

		#endregion
	}
}
