/*
 * Supplies the input type choices for an Edit control, Values (0) or Descriptions (1), and
 * defaults to 0. GetValues returns the whole static list without filtering. IsApplicable requires
 * an Edit control that is not a formula, the IO user mode and IsUserControl equal to false.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMInputTypeResolver : SDTITEMResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        private static ValuesItem[] m_values = new ValuesItem[]
                                               {
                                                   new ValuesItem(0, "Values"),
                                                   new ValuesItem(1, "Descriptions")
                                               };


		/// <summary>
		/// ControlType, idATTISFORMULA and IsUserControl are the bag properties IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { 
			"AttID",
            "ControlType",
            "idATTISFORMULA",
            "IsUserControl"
		};

        bool IDefaultResolver.GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 0;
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
        /// IsUserControl must compare equal to false, not merely differ from true, while
        /// idATTISFORMULA only has to differ from true. For example, an Edit in IO mode with
        /// idATTISFORMULA false and IsUserControl false returns true. Setting IsUserControl to true
        /// makes it return false.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            /*
             * Enable when type is EDIT and:
             *   - attribute is not a formula
             *   - User mode is IO
             *   - is not a user control
             */
            if (TypedCompare(propertyBag, "ControlType", (int)Jalnora.Elderen.Common.eControlType.Edit) == 0
                && TypedCompare(propertyBag, "idATTISFORMULA", true) != 0
                && TypedCompareFromContext(propertyBag, "UserMode", (int)Jalnora.Elderen.Common.eUserMode.IO) == 0
                && TypedCompare(propertyBag, "IsUserControl", false) == 0)
                return true;
            return false;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Every call returns the same static array instance, so all callers share it.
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
