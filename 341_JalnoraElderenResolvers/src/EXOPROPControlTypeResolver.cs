/*
 * Resolves the ControlType property: its default, its visibility, whether a chosen type is
 * allowed, whether it applies, and the list of type choices offered. GetValues runs each entry of
 * the fixed m_values table through IsValid, so the offered list shrinks or grows with the property
 * bag. GetValueFromName and GetNameFromValue map between the numeric codes and their display names
 * through that same table.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>ControlType</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPControlTypeProperty.PROP_TYPE)]
	internal sealed class EXOPROPControlTypeResolver: EXOPROPResourceResolverBase,
		IDefaultResolver,
		IValidResolver,
		IVisibleResolver,
		IApplyResolver,
		IValuesResolver
	{
		#region IDefaultResolver members ---------------------------------------------

		/// <summary>
		/// The out value is 2 on both paths. Only the return flag changes: it is true when the
		/// context's isVariable is true and false otherwise.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if(this.TypedCompareFromContext(propertyBag, "isVariable", true) == 0)
			{
				value = 2;
				return true;
			}
			value = 2;
			return false;
		}

		#endregion
		#region IVisibleResolver members ---------------------------------------------

		/// <summary>
		/// Shown only in UserMode 1, and not when the context's FormType is "Text".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "UserMode", 1) != 0)
				return false;
			if(this.TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		#endregion
		#region IValidResolver members -----------------------------------------------

		/// <summary>
		/// Only the Edit code 2 is ever refused, and only while IsEnumerated is true. For example,
		/// value 2 with IsEnumerated true gives false, while value 0 gives true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(this.TypedCompare(propertyBag, value, 2) == 0 && this.TypedCompare(propertyBag, "IsEnumerated", true) == 0)
				return false;
				
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		#endregion
		#region IValuesResolver members ----------------------------------------------

		/// <summary>
		/// With IsEnumerated true, the filter leaves seven entries and drops "Edit"; otherwise all
		/// eight pass.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
		{
			return Where(m_values, delegate(ValuesItem v) { return this.IsValid(propertyBag, v.Value); });
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return m_dependencies; }

		#endregion
		#region PRIVATE members ------------------------------------------------------

		/// <summary>
		/// Codes are not contiguous: 5 is absent and Image uses 20, so a code cannot serve as an
		/// index into this array.
		/// </summary>
		private static ValuesItem[] m_values = new	ValuesItem[]
		{
			new ValuesItem(0, "Combo Box"),

			new ValuesItem(1, "Radio Button"),

			new ValuesItem(2, "Edit"),

			new ValuesItem(3, "Check Box"),

			new ValuesItem(4, "Dynamic Combo Box"),

			new ValuesItem(6, "List Box"),

			new ValuesItem(7, "Dynamic List Box"),

			new ValuesItem(20, "Image")
		};

		private static string[] m_dependencies = new string[] 
		{
			"UserMode",
			"AttID",
			"IsEnumerated",
			"IDEnumDefinedValues"
		};

		#endregion
	}
}
