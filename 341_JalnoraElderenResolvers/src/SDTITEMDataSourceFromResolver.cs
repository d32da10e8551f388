/*
 * Supplies the choices for where a control's values come from: Values, Attributes or Data
 * Provider. The default depends on the control type. GetValues filters the list through IsValid,
 * which weighs each choice against the user-control flags and against whether the control is a
 * dynamic combo or list box. IsApplicable limits the setting to user controls or dynamic controls
 * in the IO user mode, and IsVisible checks only the context.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMDataSourceFromResolver : SDTITEMResourceResolverBase, IDefaultResolver, IValuesResolver, IValidResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[]
                                               {
                                                   new ValuesItem("Values", "Values"),
                                                   new ValuesItem("Attributes", "Attributes"),
                                                   new ValuesItem("DataProvider", "Data Provider")
                                               };


		/// <summary>
		/// These are the bag properties read by the default, IsValid and IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
            "IsUserControlWithFixedValues", 
            "IsUserControlWithDynamicValues",
		    "ControlType" 
		};

        /// <summary>
        /// For a dynamic combo or list box, value is set to Attributes and the method returns true.
        /// For any other control type, value is set to Values but the method returns false.
        /// </summary>
        bool IDefaultResolver.GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            if (TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicComboBox) == 0
                || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicListBox) == 0)
            {
                value = "Attributes";
                return true;
            }
            else
            {
                value = "Values";
                return false;
            }
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) != 0
			    || TypedCompareFromContext(propertyBag, "FormType", "Text") == 0)
				return false;
			return true;
        }

		/// <summary>
		/// Null and empty-string values are refused before the per-choice rules.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;

			/*
             * Attributes and DataProvider: 
             *  Enable when IsUserControlWithDynamicValues is true or control is dynamic (combo or list)
             * Values:
             *  Disable values when is not user control with fixed values or control is dynamic (combo or list)
             */

            if (TypedCompare(propertyBag, value, "Attributes") == 0
                && TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0
                && TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicComboBox) != 0
                && TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicListBox) != 0)
                return false;

            // DataProvider follows the same rule as Attributes. It is refused when
            // IsUserControlWithDynamicValues is false and the control is neither a dynamic combo
            // box nor a dynamic list box.
            if (TypedCompare(propertyBag, value, "DataProvider") == 0
                && TypedCompare(propertyBag, "IsUserControlWithDynamicValues", false) == 0
                && TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicComboBox) != 0
                && TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicListBox) != 0)
                return false;

            // Values is refused when IsUserControlWithFixedValues is false or the control is
            // dynamic. For example, a DynamicComboBox with IsUserControlWithDynamicValues false
            // keeps Attributes and Data Provider but drops Values. A plain ComboBox with both
            // flags false drops all three, leaving GetValues empty.
            if (TypedCompare(propertyBag, value, "Values") == 0)
            {
                if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", false) == 0
                    || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicComboBox) == 0
                    || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicListBox) == 0)
                    return false;
            }

			// Any non-empty value other than the three known strings also reaches this line and is
			// accepted.
			return true;
		}

		/// <summary>
		/// Any of the four bag tests is enough to enter the block, but the context's UserMode must
		/// still equal IO.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
            /*
             * Enable when user control
             * or control type is combo dynamic or list dynamic
             * and user mode is IO
             */
            if (TypedCompare(propertyBag, "IsUserControlWithFixedValues", true) == 0
                || TypedCompare(propertyBag, "IsUserControlWithDynamicValues", true) == 0
                || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicComboBox) == 0
                || TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.DynamicListBox) == 0
                )
            {
                if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0)
                    return true;
            }
            return false;
		}

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Because the filter reads the user-control flags and ControlType, the offered choices
            // change whenever any of them changes.
            return ResolverBase.Where<ValuesItem>(m_values, v => IsValid(propertyBag, v.Value));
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
