/*
 * Computes a text control's default height. Text forms get 1 line; otherwise the rendered height
 * of Text in Font is measured, honoring Wrap, and the border allowance from
 * FormTextWidthDefaultResolver.GetBorder is added.
 */
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FormTextHeightDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string formType = properties.GetPropertyValue<string>("FormType");
			// Text forms are measured in lines, not pixels, so the height is one row whatever the
			// text is.
			if (FormType.Text.ToString().Equals(formType))
			{
				value = 1;
				return true;
			}

			string text = properties.GetPropertyValue<string>("Text");
			Font font = properties.GetPropertyValue<Font>("Font");
			// Without both text and font nothing can be measured, and the resolver fails with
			// null.
			if (text != null && font != null)
			{
				bool wrap = properties.GetPropertyValue<bool>("Wrap");
				// Uses the same border allowance as the width calculation, so both dimensions grow
				// equally for bordered controls.
				value = TextMetrics.GetTextHeight(font, text, wrap) + FormTextWidthDefaultResolver.GetBorder(properties);
				return true;
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
