/*
 * Describes a hidden, single-choice casing property that applies only to character data types. Its
 * default of 0 matches the first entry of the static value table, which GetValues returns directly
 * and which the base helpers GetValue and GetName search to convert between names and values.
 * OBJ_DATATYPE is its only dependency because applicability is decided from that property alone.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDKL_CASINGResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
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
		/// Each comparison is made separately; for example a DT_BLOB attribute fails all three and
		/// the property is not applicable.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") == 0 ||
				this.TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR" ) == 0)
				return true;

			return false;
		}

		/// <summary>
		/// Codes 0 to 4 paired with display names; the default value 0 set above corresponds to the
		/// "Default" entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem(0, "Default"),
			    							                      new ValuesItem(1, "Lower Case"),
															      new ValuesItem(2, "Upper Case"),
                                                                  new ValuesItem(3, "Proper Case"),
                                                                  new ValuesItem(4, "Sentence Case") };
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
		/// Only one entry of the table can be selected at a time.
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
