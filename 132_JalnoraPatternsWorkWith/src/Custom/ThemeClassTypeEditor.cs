/*
 * Fills a combo box with the names of theme classes from the model's "Theme" property that derive
 * from the base classes chosen for the edited attribute. WorkWithReferenceHelper.GetBaseClasses
 * supplies those base classes, and ThemeClassReferenceListConverter.GetThemeClasses lists the
 * matching classes for each one. The names are then merged without duplicates and sorted.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWith.Custom
{
	/// <summary>
	/// An editor for a theme class selected from the current theme
	/// </summary>
#pragma warning disable CS0618 // Type or member is obsolete
	[System.Obsolete("Use the built-in theme-class type for element attributes that reference a theme class")]
#pragma warning restore CS0618 // Type or member is obsolete
	internal class ThemeClassTypeEditor : PatternCustomTypeEditor
	{
		public override CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.Combobox; }
		}

		public override void GetComboValues(PatternInstanceElement element, SpecificationAttribute attribute, List<object> values)
		{
			Theme theme = GetDefaultTheme(element.Instance.Model);
			IEnumerable<string> baseClasses = WorkWithReferenceHelper.GetBaseClasses(element, attribute);
			foreach (string baseClass in baseClasses)
			{
				foreach (ThemeClass themeClass in ThemeClassReferenceListConverter.GetThemeClasses(theme.Model, baseClass))
				{
					// For an action button class two base classes come back, Button and then
					// Image, so a name that is already listed is not added again.
					if (!values.Contains(themeClass.Name))
						values.Add(themeClass.Name);
				}
			}

			values.Sort();
		}

		private Theme GetDefaultTheme(KBModel model)
		{
			KBObjectReference themeRef = model.GetPropertyValue<KBObjectReference>("Theme");
			if (themeRef != null)
			{
				return (Theme)themeRef.GetKBObject(model);
			}
			return null;
		}
	}
}
