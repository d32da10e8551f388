/*
 * Resolves the ClassConflicts import setting. It supplies the setting's default, offers a fixed
 * list of two values, and shows the setting only while idThemeImportBehavior compares equal to
 * "IncrementalIntegration". Name-to-value conversion and the comparison go through helpers
 * inherited from IMPORTResourceResolverBase. GetDependencies names the one property the visibility
 * check reads.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Elderen.Architecture.Resolvers
{
	//PropertyResolverFactoryGenerator - Do not delete this comment for update to work !!

	#region IMPORT   =========================================================

	//--- ClassConflicts (System.String) ---------------------------------

	sealed class IMPORTidClassConflictsResolver : IMPORTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Shared by all instances and returned as-is by GetValues, so this order is the order in
		/// which the values are offered.
		/// </summary>
		static ValuesItem[] m_values =
		{
            new ValuesItem("UseExisting", "Use Existing"),
            new ValuesItem("UseFromExport", "Use From Export")
		};
		static string[] m_dependencies =
		{
            "idThemeImportBehavior"
		};
		//------------------------------------------------------------------

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
            // Ignores the bag and always answers "UseFromExport", the same value the loader sets
            // as DefaultValue. Returning true reports that a default was supplied.
            value = "UseFromExport";
			return true;
		}

		#endregion // IDefaultResolver Members

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A compare result of 0 counts as a match. Example: with idThemeImportBehavior left at
			// its loader default "IncrementalIntegration", the compare yields 0 and the setting is
			// visible; any other value hides it.
			return ((TypedCompare(propertyBag, "idThemeImportBehavior", "IncrementalIntegration") == 0));
		}

        #endregion // IVisibleResolver Members

        #region IValuesResolver Members

        public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Both conversions go through the same m_values pairs, so adding a value to the array
			// makes it available to GetValues, GetValueFromName and GetNameFromValue at once.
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

        #endregion // IValuesResolver Members

        #region DependenciesResolver Members

        /// <summary>
        /// Lists idThemeImportBehavior because IsVisible reads it. If the visibility test starts
        /// reading another property, add that name to m_dependencies too.
        /// </summary>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion // DependenciesResolver Members

    }

    //--------------------------------------------------------------------------
    #endregion // IMPORT   =========================================================
}
