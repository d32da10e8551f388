/*
 * Resolves ControlType from a fixed table of integer codes with display names. It is applicable
 * only in context UserMode 1 and hidden for FormType "Text". Validation removes code 2, labelled
 * Edit, when IsEnumerated is true in context. GetValues filters the table through that same check,
 * so enumerated items are not offered Edit. Other resolvers here, such as the DataSourceFrom,
 * AttText and InputType resolvers, test ControlType against these integer codes.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using System.Drawing;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;
using System.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTControlTypeResolver : FORMATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The codes skip 5 and jump to 20, so a code is not an index into this array. Conversion
		/// between names and values goes through the base helpers over these entries rather than by
		/// position.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
                new ValuesItem(0, "Combo Box"),
                new ValuesItem(1, "Radio Button"),
                new ValuesItem(2, "Edit"),
                new ValuesItem(3, "Check Box"),
                new ValuesItem(4, "Dynamic Combo Box"),
                new ValuesItem(6, "List Box"),
                new ValuesItem(7, "Dynamic List Box"),
                new ValuesItem(20, "Image")
            };

		private static string[] m_dependencies = new string[] { "FormType", "AttID", "IsEnumerated", "IDEnumDefinedValues", "isVariable" };

        /// <summary>
        /// Both branches set 2, the Edit code; only the returned boolean differs, which is true
        /// when isVariable is true and false otherwise.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 2;
				return true;
			}
			else
			{
				value = 2;
				return false;
			}
		}

		/// <summary>
		/// Hidden when the context UserMode is anything but 1, or when FormType is "Text"; both
		/// conditions must pass for the property to show.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) != 0 ||
				this.TypedCompare(propertyBag, "FormType", "Text") == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Example: with IsEnumerated true in context, value 2 is invalid while 0 stays valid; with
		/// IsEnumerated not true, every code passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, 2) == 0 && this.TypedCompareFromContext(propertyBag, "IsEnumerated", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
			{
				return true;
			}
			return false;
		}

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
        	return Where(m_values, delegate(ValuesItem v)
                                   {
                                   	 return IsValid(propertyBag, v.Value);
                                   });
        }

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

        public string[] GetDependencies()
        {
        	return m_dependencies;
        }
	}
}
