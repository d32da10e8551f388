/*
 * Fills a combo box with theme class names. The list starts with "(none)", then adds each distinct
 * class name found in the subclass-supplied theme for every base class the subclass names, and is
 * finally sorted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

#pragma warning disable CS0618

namespace Jalnora.Packages.Patterns.Custom
{
	[Obsolete("Use the built-in theme-class type for element attributes that reference a theme class")]
	public abstract class ThemeClassTypeEditor : PatternCustomTypeEditor
	{
		public override CustomTypeEditorKind EditorKind
		{
			get { return CustomTypeEditorKind.ComboBox; }
		}

		public override void GetComboValues(PatternInstanceElement element, Specification.SpecificationAttribute attribute, List<object> values)
		{
			values.Add("(none)");
			// GetTheme must return a non-null theme, because its Model is read for each base
			// class.
			Theme theme = GetTheme(element);
			foreach (var baseClass in GetBaseClasses(element, attribute))
			{
				foreach (var themeClass in ThemeClassReferenceListConverter.GetThemeClasses(theme.Model, baseClass))
				{
					// Different base classes can yield the same class, so names are added only
					// once.
					if (!values.Contains(themeClass.Name))
						values.Add(themeClass.Name);
				}
			}

			if (values.Count > 0)
			{
				values.Sort();
				return;
			}

			PropDefinition propDef = element.Attributes.GetPropertyDefinition(attribute.Name);
			if (propDef != null)
			{
				var propSpec = element.Attributes.GetPropertyDescriptor(attribute.Name);
				object propOwner = ((ICustomTypeDescriptor)element.Attributes).GetPropertyOwner(propSpec);
				object defaultValue = propDef.GetDefaultValue(propOwner);
				if (defaultValue != null)
					values.Add(defaultValue.ToString());
			}
		}

		/// <summary>
		/// Names the base classes whose theme classes fill the list. An empty sequence leaves only
		/// "(none)".
		/// </summary>
		public abstract IEnumerable<string> GetBaseClasses(PatternInstanceElement element, Specification.SpecificationAttribute attribute);

		public abstract Theme GetTheme(PatternInstanceElement element);
	}
}
