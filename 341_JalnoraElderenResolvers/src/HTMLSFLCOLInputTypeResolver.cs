/*
 * Resolves the input-type property, which offers two choices: 0 "Values" and 1 "Descriptions". Its
 * default is 0, flagged as set only when isVariable is true. It is shown only in context UserMode
 * 1 outside a "Text" FormType. It applies only to ControlType 2 controls that are neither formulas
 * nor user controls.
 */
using System.Collections.Generic;

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSFLCOLInputTypeResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		//GetDefaultValue
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is 0 in both branches. The returned flag is true only when isVariable is
			// true.
			if ((this.TypedCompare(propertyBag, "isVariable", true) == 0))
			{
				value = 0;
				return true;
			}
			value = 0;
			return false;
		}


		//IsVisible
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden unless UserMode is 1, and also hidden when FormType matches
			// "Text".
			if ((this.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0) || this.CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}


		//Isapplicable
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Four conditions must all hold, in order: ControlType 2, context idATTISFORMULA not
			// matching true, context UserMode 1, and IsUserControl false. Any failure falls
			// through to false.
			if ((this.TypedCompare(propertyBag, "ControlType", 2) == 0))
			{
				if ((this.TypedCompareFromContext(propertyBag, "idATTISFORMULA", true) != 0))
				{
					if ((this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
					{
						if ((this.TypedCompare(propertyBag, "IsUserControl", false) == 0))
						{
							return true;
						}
					}
				}
			}
			return false;
		}


		//GetValues
		private static ValuesItem[] m_values = new ValuesItem[]
						   {
							   new ValuesItem(0, "Values"),
							   new ValuesItem(1, "Descriptions")
						   };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Nothing is filtered here. Both entries are returned on every call.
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
		/// <summary>
		/// Only one of the two choices can be selected at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}


		//GetDependencies
		private static string[] m_dependencies = new string[]
						   {
							   "AttID",
							   "ControlType",
							   "IsUserControl",
							   "isVariable"
						   };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
