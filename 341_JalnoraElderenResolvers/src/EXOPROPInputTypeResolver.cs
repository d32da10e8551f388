/*
 * Resolves InputType, a choice between "Values" (0) and "Descriptions" (1) for edit controls. It
 * applies only to a non-user edit control in UserMode 1 whose context does not mark the attribute
 * as a formula. It is shown in UserMode 1 outside "Text" forms and lists both choices unfiltered.
 * The DataSourceFromEdit and ItemValues resolvers read it, and there a nonzero InputType lets an
 * edit control use their sources.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	///<summary>
	///<c>InputType</c> property resolver.
	///</summary>
	[DataTypeString(EXOPROPInputTypeProperty.PROP_TYPE)]
	internal sealed class EXOPROPInputTypeResolver: EXOPROPResourceResolverBase,
		IDefaultResolver,
		IVisibleResolver,
		IApplyResolver,
		IValuesResolver
	{
		#region IDefaultResolver members ---------------------------------------------

		/// <summary>
		/// The value is 0 on both paths; the return flag is true only when the context's isVariable
		/// is true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if(this.TypedCompareFromContext(propertyBag, "isVariable", true) == 0)
			{
				value = 0;
				return true;
			}
			value = 0;
			return false;
		}

		#endregion
		#region IVisibleResolver members ---------------------------------------------

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "UserMode", 1) != 0)
				return false;
			if(this.TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		#endregion
		#region IApplyResolver members -----------------------------------------------

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All four must match: ControlType 2, context idATTISFORMULA not true, UserMode 1, and
			// IsUserControl false. For example, an edit user control gives false.
			if((this.TypedCompare(propertyBag, "ControlType", 2) == 0) && (this.TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0) && (this.TypedCompare(propertyBag, "UserMode", 1) == 0) && (this.TypedCompare(propertyBag, "IsUserControl", false) == 0))
				return true;
			return false;
		}

		#endregion
		#region IValuesResolver members ----------------------------------------------

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) 
		{
			return m_values;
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
		/// Codes 0 and 1 are the only values stored; anything nonzero counts as "not Values" in the
		/// other resolvers' checks.
		/// </summary>
		private static ValuesItem[] m_values = new	ValuesItem[]
		{
			new ValuesItem(0, "Values"),

			new ValuesItem(1, "Descriptions")
		};

		private static string[] m_dependencies = new string[] 
		{
			"UserMode",
			"AttID",
			"ControlType",
			"IsUserControl"
		};

		#endregion
	}
}
