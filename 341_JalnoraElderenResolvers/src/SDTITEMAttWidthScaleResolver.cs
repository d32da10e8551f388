/*
 * Defines an attribute width scale property with three fixed choices, defaulting to "UMPV", whose
 * entry is labelled as using the environment property value. IsReadOnly locks it for subtypes, for
 * items with a domain, for standard variables, and for objects that are neither VAR nor SDT when
 * IS_DESIGN is false. IsVisible hides it for bitmap or blob attributes, for user controls, for
 * items with no control, and for data types other than the three character kinds. The value
 * lookups delegate to base-class helpers over the same static list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAttWidthScaleResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The first entry is the one GetDefaultValue returns.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("UMPV", "Use Environment property value"),
				new ValuesItem("1", "1x"),
				new ValuesItem("2", "2x"),
			};

		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "Type", "OBJ_TYPE", "IS_DESIGN", "IS_SUBTYPE", "HAS_DOMAIN", "IsStandardVariable", "OBJ_DATATYPE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The property is read-only when the object type is neither VAR nor SDT and IS_DESIGN
			// compares equal to false. A VAR or SDT object skips this check and falls through to
			// the remaining ones.
			if (TypedCompare(propertyBag, PropertyNames.OBJ_TYPE, PropertyValues.id_OTYPE_VAR) != 0 && TypedCompare(propertyBag, PropertyNames.OBJ_TYPE, PropertyValues.id_OTYPE_SDT) != 0 && TypedCompare(propertyBag, PropertyNames.IS_DESIGN, false) == 0)
				return true;
			if (TypedCompare(propertyBag, PropertyNames.IS_SUBTYPE, true) == 0)
				return true;
			if (TypedCompare(propertyBag, PropertyNames.HAS_DOMAIN, true) == 0)
				return true;
			if (TypedCompare(propertyBag, PropertyNames.IsStandardVariable, true) == 0)
				return true;

			return false;
		}
		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Bitmap) == 0)
				return false;
			if (TypedCompare(propertyBag, PropertyNames.AttType, ParmType.Blob) == 0)
				return false;
			if (TypedCompare(propertyBag, PropertyNames.IsUserControl, true) == 0)
				return false;
			if (TypedCompare(propertyBag, PropertyNames.ControlType, SdtItemControlType.None) == 0)
				return false;
			// Only CHARACTER, VARCHAR and LONGVARCHAR pass. Any other data type hides the property
			// even after all earlier checks have passed.
			if (TypedCompare(propertyBag, PropertyNames.OBJ_DATATYPE, PropertyValues.DT_CHARACTER) != 0 &&
				TypedCompare(propertyBag, PropertyNames.OBJ_DATATYPE, PropertyValues.DT_VARCHAR) != 0 &&
				TypedCompare(propertyBag, PropertyNames.OBJ_DATATYPE, PropertyValues.DT_LONGVARCHAR) != 0)
				return false;

			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Converts a name to its value through the base GetValue over m_values, and
		/// GetNameFromValue does the reverse with GetName.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}


		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		public string[] GetDependencies() { return m_dependencies; } 
	}
}
