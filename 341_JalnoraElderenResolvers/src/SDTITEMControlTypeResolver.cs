/*
 * Offers the control type choices for an item and defaults to Edit. GetValues filters the static
 * list through IsValid, so Edit drops out of the offered choices whenever the item is enumerated.
 * The name and value lookups still search the whole list. Visibility and applicability depend only
 * on the context's user mode and form type.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMControlTypeResolver : SDTITEMResourceResolverBase, IDefaultResolver, IValuesResolver, IValidResolver
	{
		/// <summary>
		/// Pairs of code and display name. The codes jump from 4 to 6 and then to 20, so lookups
		/// must go by code, not by position in the array.
		/// </summary>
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

		private static string[] m_dependencies = new string[] { 
			"AttID",
			"IsEnumerated", 
			"IDEnumDefinedValues" 
		};

		/// <summary>
		/// Defaults to code 2, the Edit entry in m_values.
		/// </summary>
		bool IDefaultResolver.GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 2; 
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
		}

		/// <summary>
		/// The only refused combination is Edit (2) on an enumerated item. For example, with
		/// IsEnumerated true, GetValues offers 0, 1, 3, 4, 6, 7 and 20.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, 2) == 0
				&& TypedCompare(propertyBag, "IsEnumerated", true) == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Unlike IsVisible, this check ignores FormType and needs only the IO user mode.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0)
				return true;
            return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Each entry's code goes through IsValid, so the offered list changes with
			// IsEnumerated.
			return ResolverBase.Where<ValuesItem>(m_values, v => IsValid(propertyBag, v.Value ));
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
