using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Common.Properties;


namespace Jalnora.Patterns.Dashboard.Custom
{
	/// <summary>
    /// A set of pattern custom types that provide links to the different GeneXus elements they can reference
    /// </summary>
	class DashboardCustomTypeSupport : Jalnora.Packages.Patterns.Custom.PatternCustomTypeSupport
	{
		#region Overrides of PatternCustomTypeSupport

		/// <summary>
		/// Gets the editor for a custom type
		/// </summary>
		/// <param name="typeId">The ID of the custom type</param>
		/// <returns>An editor for the custom type; <see langword="null"/> if the type is not supported</returns>
		public override IPatternCustomTypeEditor GetTypeEditor(string typeId)
		{
			// Every type ID is rejected, so this class never supplies a custom type editor.
			throw new ArgumentOutOfRangeException("typeId");
		}
		#endregion
	}

	/// <summary>
	/// Base classes and theme both come from DashboardReferenceHelper, so this editor follows the
	/// same lookup rules as the reference helper.
	/// </summary>
	[Obsolete("Use the built-in theme-class type for element attributes that reference a theme class")]
	public class ThemeClassDashboardTypeEditor : ThemeClassTypeEditor
		{
			/// <summary>
        /// Retrieves the theme class base supported by the related attribute
        /// </summary>
        /// <param name="element">The pattern's instance element</param>
        /// <param name="attribute">The specification's attribute</param>
        /// <returns></returns>
		public override IEnumerable<string> GetBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute)
        {
            // Yields exactly one entry. That entry is null when the element is not a Dashboard,
            // Action or Link.
            yield return Jalnora.Patterns.Dashboard.Custom.DashboardReferenceHelper.GetBaseClass(element, attribute);
        }

		/// <summary>
        /// Retrieves the theme  
        /// </summary>
        /// <param name="element">The pattern's instance element</param>
        /// <returns></returns>
		public override Theme GetTheme(PatternInstanceElement element)
        {
            // The as cast gives null both when no platform theme is configured and when the object
            // found is not a Theme.
            return Jalnora.Patterns.Dashboard.Custom.DashboardReferenceHelper.GetThemeDS(element.Instance.Model) as Theme;
        }
	}
}
