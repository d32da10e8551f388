/*
 * Supplies the choices for where an Edit control's values come from, Attributes or Data Provider,
 * and defaults to Attributes. GetValues filters the two-entry list through IsValid. As a result,
 * Data Provider is offered only under the same control type, input type and autocomplete test that
 * IsApplicable uses. The name and value lookups use the full list.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMDataSourceFromEditResolver : SDTITEMResourceResolverBase, IDefaultResolver, IValuesResolver, IValidResolver
    {
        /// <summary>
        /// The stored value "DataProvider" differs from its display name "Data Provider", so the
        /// two must not be mixed up in lookups.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
                                               {
                                                   new ValuesItem("Attributes", "Attributes"),
                                                   new ValuesItem("DataProvider", "Data Provider")
                                               };


		/// <summary>
		/// These are the three properties whose values decide whether DataProvider passes IsValid
		/// and whether IsApplicable returns true.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
			"ControlType",
			"InputType",
			"EditAutocomplete"
		};

        /// <summary>
        /// Attributes is the default in every case, and IsValid never refuses it.
        /// </summary>
        bool IDefaultResolver.GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Attributes";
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
		/// Null values and values that compare equal to an empty string are refused before the
		/// per-choice rule.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;

            /*
             * Attributes: 
             *  Always enabled
             * DataProvider:
             *  Enable when type is edit and input type is not values or autocomplete is set
             */
            if (TypedCompare(propertyBag, value, "DataProvider") == 0
                && (TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.Edit) != 0
                    || (TypedCompare(propertyBag, "InputType", (int)Jalnora.Elderen.Common.eInputType.Value) == 0
                        && TypedCompare(propertyBag, "EditAutocomplete", (int)Jalnora.Elderen.Common.eEditAutocomplete.None) == 0)))
                return false;

			// Attributes always reaches this line. DataProvider reaches it only on an Edit whose
			// InputType is not Value or whose EditAutocomplete is not None. For example, an Edit
			// with InputType Value and EditAutocomplete None leaves GetValues offering Attributes
			// alone.
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
            /*
             * Enable when:
             *  - type is edit
             *  - input type is not values or autocomplete is set
             *  - user mode is IO
             */
            if (TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.Edit) == 0)
                if (TypedCompare(propertyBag, "InputType", (int)Jalnora.Elderen.Common.eInputType.Value) != 0
                || TypedCompare(propertyBag, "EditAutocomplete", (int)Jalnora.Elderen.Common.eEditAutocomplete.None) != 0)
                    if (TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0)
                        return true;
            // A non-Edit control, an Edit with Value input and no autocomplete, or a user mode
            // other than IO all end here.
            return false;
		}

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // The offered list follows ControlType, InputType and EditAutocomplete, the properties
            // named in m_dependencies.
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
