/*
 * Resolves the control-type property from a fixed table of control kinds, each with a numeric code
 * and a name. GetValues passes the table through IsValid, so the Edit entry drops out when
 * IsEnumerated is true. The name and value lookups use the whole table. The property is shown only
 * in context UserMode 1 outside a "Text" FormType, and it applies only in UserMode 1.
 */
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSFLCOLControlTypeResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		//GetDefaultValue
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is 2 in both branches. Only the returned flag differs: true when
			// isVariable is true, false otherwise. Callers should check the flag before using
			// value.
			if ((this.TypedCompare(propertyBag, "isVariable", true) == 0))
			{
				value = 2;
				return true;
			}
			value = 2;
			return false;
		}


		//IsVisible
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The property is hidden when UserMode is anything but 1 or when FormType matches
			// "Text". Both checks must pass for it to show.
			if ((this.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0) || this.CompareFromContext(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}


		//IsValid
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Code 2 is refused only when IsEnumerated is true. Every other code passes, including
			// codes absent from the table.
			if (((this.TypedCompare(propertyBag, value, 2) == 0) && (this.TypedCompare(propertyBag, "IsEnumerated", true) == 0)))
			{
				return false;
			}
			return true;
		}


		//GetValues
		private static ValuesItem[] m_values = new ValuesItem[]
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

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// With IsEnumerated true, the result holds seven entries: everything but 2 "Edit".
			// With it false, all eight come back.
			return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			// The lookup runs over the unfiltered table, so "Edit" still maps to 2 even when
			// GetValues leaves it out.
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Only one code can be chosen at a time.
			return false;
		}


		//Isapplicable
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0))
			{
				return true;
			}
			return false;
		}


		//GetDependencies
		private static string[] m_dependencies = new string[]
						   {
							   "AttID",
							   "IsEnumerated",
							   "IDEnumDefinedValues",
							   "isVariable"
						   };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
