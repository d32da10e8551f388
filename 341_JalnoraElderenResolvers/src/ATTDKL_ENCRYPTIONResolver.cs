/*
 * Describes a hidden, single-choice protection property for character and binary data types. The
 * default 0 matches the "None" entry of the static table, which GetValues returns as is and which
 * the base helpers GetValue and GetName search to map names to codes and back. Applicability is
 * decided only from OBJ_DATATYPE, which is therefore its sole dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDKL_ENCRYPTIONResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// DT_BLOB qualifies here as well as the three character types; any other data type, such
		/// as DT_GUID, makes the property not applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				return true;

			return false;
		}

		/// <summary>
		/// Codes 0, 1 and 2; the default 0 set above corresponds to "None".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem(0, "None"),
			    							                      new ValuesItem(1, "Hashed"),
															      new ValuesItem(2, "Encrypted")};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name); 
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value); 
		}

		/// <summary>
		/// The entries are exclusive, so one code is chosen rather than a combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		static string[] m_dependencies = new string[] { "OBJ_DATATYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
