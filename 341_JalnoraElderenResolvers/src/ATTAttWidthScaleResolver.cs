/*
 * Decides, from a property bag, whether a width-scale setting is shown and editable, and which
 * fixed choices it offers. The default is the "UMPV" entry of a three-item table whose other
 * entries are "1" and "2". The same table backs the offered list and the name/value conversions.
 * The read-only and visibility tests each run a chain of early-exit checks against bag keys named
 * in the dependency list.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTAttWidthScaleResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Values here are strings, unlike the integer table in the blob display resolver.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("UMPV", "Use Environment property value"), new ValuesItem("1", "1x"), new ValuesItem("2", "2x")};
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "Type", "OBJ_TYPE", "IS_DESIGN", "IS_SUBTYPE", "HAS_DOMAIN", "IsStandardVariable", "OBJ_DATATYPE" };

		#region IDefaultResolver Members
		/// <summary>
		/// The default is the first table entry and is set without reading the bag.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}
		#endregion
		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only when the object type is neither of the two listed types and IS_DESIGN is
			// false; for example, OBJ_TYPE "id_OTYPE_VAR" skips this test and goes on to the flag
			// checks below.
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0 &&
					TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0 &&
					TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
				return true;
			// Each remaining flag locks the property by itself; only when none holds does the
			// method return false.
			if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;
			if (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)
				return true;
			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
            
			return false;
		}
		#endregion
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
            if (TypedCompare(propertyBag, "AttType", 7) == 0)
                return false;
            if (TypedCompare(propertyBag, "AttType", 14) == 0)
                return false;
            if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
                return false;
            if (TypedCompare(propertyBag, "ControlType", 999) == 0)
                return false;
            // Only the three character data types leave the property visible; any other
            // OBJ_DATATYPE hides it.
            if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_CHARACTER") != 0 &&
                TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_VARCHAR") != 0 &&
                TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_LONGVARCHAR") != 0)
            {
                return false;
            }

            return true;
		}
		#endregion
		#region IValuesResolver Members
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
		#endregion
		#region IResolver Members
		/// <summary>
		/// Returns false, as the other resolvers with value tables do.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
