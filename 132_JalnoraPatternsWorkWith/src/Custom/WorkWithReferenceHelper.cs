/*
 * Decides which theme base classes a theme-class attribute of a WorkWith instance or settings
 * element may reference. GetBaseClass matches the attribute's specification, its parent type or
 * the element type, and its name to one BaseClass constant, or returns null when nothing matches.
 * GetBaseClasses wraps that result in a lazy sequence and adds Image for action button classes.
 * The GetThemeClassBaseClasses override and the theme-class editor both read that sequence.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWith.Custom
{
	/// <summary>
	/// An editor for references to the current theme classes
	/// </summary>
	internal class WorkWithReferenceHelper : PatternReferenceHelper
	{
		private static class BaseClass
		{
			public const string Button = "Button";
			public const string Image = "Image";
			public const string TextBlock = "TextBlock";
			public const string Grid = "Grid";
			public const string Table = "Table";
			public const string Attribute = "Attribute";
			public const string GridColumn = "GridColumn";
		}

		public override IEnumerable<string> GetThemeClassBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute)
		{
			return GetBaseClasses(element, attribute);
		}

		public static IEnumerable<string> GetBaseClasses(PatternInstanceElement element, SpecificationAttribute attribute)
		{
			string primaryClass = GetBaseClass(element, attribute);
			// The primary class is yielded first even when it is null, so the sequence always has
			// at least one item.
			yield return primaryClass;

			if (primaryClass != null)
			{
				// The instance name "buttonClass" and the settings name "ButtonClass" are both
				// matched; for either one the sequence is Button, then Image.
				if ((attribute.Specification == WorkWithPattern.Definition.InstanceSpecification && element.Type == "Action" && attribute.Name == "buttonClass")
					|| (attribute.Specification == WorkWithPattern.Definition.SettingsSpecification && element.Type == "Action" && attribute.Name == "ButtonClass"))
				{
					yield return BaseClass.Image;
				}
			}
		}

		private static string GetBaseClass(PatternInstanceElement element, SpecificationAttribute attribute)
		{
			// Settings are per theme
			if (attribute.Specification == WorkWithPattern.Definition.SettingsSpecification && attribute.ParentType.Name == "Theme")
			{
				switch (attribute.Name)
				{
					case "Button":
						return BaseClass.Button;
					case "Image":
						return BaseClass.Image;
					case "Subtitle":
					case "TextToLink":
					case "PlainText":
					case "Label":
					case "Separator":
						return BaseClass.TextBlock;
					case "Grid":
						return BaseClass.Grid;
					case "ViewTable":
					case "Table100":
					case "TableGridContainer":
						return BaseClass.Table;
					case "ReadOnlyAttribute":
					case "ReadOnlyGridAttribute":
					case "ReadOnlyBlobAttribute":
					case "ReadOnlyGridBlobAttribute":
					case "ReadOnlyAudioAttribute":
					case "ReadOnlyVideoAttribute":
					case "ReadOnlyDownloadAttribute":
						return BaseClass.Attribute;
					case "OptionalColumn":
						return BaseClass.GridColumn;
				}
				return null;
			}
			else if ((attribute.Specification == WorkWithPattern.Definition.InstanceSpecification && element.Type == "Action" && attribute.Name == "buttonClass") ||
					 (attribute.Specification == WorkWithPattern.Definition.SettingsSpecification && element.Type == "Action" && attribute.Name == "ButtonClass"))
			{
				// A button class of an Action element, in either specification, maps to Button.
				return BaseClass.Button;
			}
			else if ((attribute.Specification == WorkWithPattern.Definition.InstanceSpecification && element.Type == "Action" && attribute.Name == "inGridClass") ||
					 (attribute.Specification == WorkWithPattern.Definition.SettingsSpecification && element.Type == "Action" && attribute.Name == "InGridClass"))
			{
				// An in-grid class of an Action element, in either specification, maps to
				// Attribute.
				return BaseClass.Attribute;
			}
			else if (attribute.Specification == WorkWithPattern.Definition.InstanceSpecification && (element.Type == "Attribute" || element.Type == "Variable"))
			{
				// For instance Attribute and Variable elements only "themeClass" has a base class;
				// any other name falls through to null.
				if (attribute.Name == "themeClass")
				{
					return BaseClass.Attribute;
				}
			}

			return null;
		}
	}
}
