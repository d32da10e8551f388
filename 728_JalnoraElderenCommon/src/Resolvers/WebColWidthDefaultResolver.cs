/*
 * Chooses a column's default width in order. First, 0 when ColAutoResize is set. Next, the parent
 * control's "GxWidth" with its "px" removed. Last, a width computed from the fonts and control
 * type, widened to fit the translated title. Each step returns as soon as it produces a value.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects.Translations;
namespace Jalnora.Elderen.Common.Resolvers
{
	public class WebColWidthDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties.GetPropertyValue<bool>("ColAutoResize"))
			{
				value = 0;
				return true;
			}

			// A parent width without a "px" suffix falls through to the computed width.
			if (ResolverHelper.GetAttControlParentValue(properties, "GxWidth", out value))
			{
				if (value != null)
				{
					string widthValue = value.ToString();

					if (widthValue.EndsWith("px"))
					{
						value = widthValue.Substring(0, widthValue.Length - 2);
						return true;
					}
				}
			}

			IPropertyBag webPropParent = ContextWebProp.GetParent(properties);
			if (webPropParent != null)
			{
				// Column-level fonts take precedence over the parent web properties' TitleFont and
				// LinesFont.
				Font font = properties.GetPropertyValue<Font>("ColTitleFont");
				if (font == null)
					font = webPropParent.GetPropertyValue<Font>("TitleFont");

				Font linesFont = properties.GetPropertyValue<Font>("ColLinesFont");
				if (linesFont == null)
					linesFont = webPropParent.GetPropertyValue<Font>("LinesFont");
				KBModel model = ResolverHelper.GetModel(properties);

				if (linesFont != null && font != null && model != null)
				{
					int dims = properties.GetPropertyValue<int>("ColCount");
					string title = properties.GetPropertyValue<string>("ColTitle");
					if (title == null)
					{
						title = string.Empty;
					}
					else
					{
						// A translation of the title, when one exists, replaces it before it is
						// measured.
						string translation = TranslationCache.GetTranslationFor(model.KB, title);
						if (translation != null)
						{
							title = translation;
						}
					}
					if (FormAttWidthDefaultResolver.GetControlDefaultWidth(properties.GetPropertyValue<int>("ControlType"), properties, linesFont, dims, out value))
					{
						// Example: a control default of 80 and a title 120 wide give 120; the
						// title can only widen the result.
						int lenTitle = TextMetrics.GetTextWidth(font, title);
						if (lenTitle > (int)value)
							value = lenTitle;
						return true;
					}
				}
			}

			value = null;
			return false;
		}

		#endregion		

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
