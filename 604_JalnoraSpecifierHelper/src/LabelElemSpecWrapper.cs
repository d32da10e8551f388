/*
 * Builds the property list for a label: output style and alignment always, a foreground flag when
 * the back colour is not transparent, emphasis from AllowSum and Emphasized, and a text colour on
 * Play forms.
 */
using System;
using System.Drawing;
using System.Text;
using Jalnora.Architecture.Language;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Specifier.Helper
{
	internal class LabelElemSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			string captionOrText = Element.GetPropertyValue<string>(PropertiesNames.CaptionOrText);
			return string.Format("t_format", PrologFormat.ToString(captionOrText), TokensIds.Content);
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			propListContent.AppendFormat("outStyle, {0}, ", GetOutStyle());
			// The back colour property is cast to Color, so it must hold a Color value; only a
			// colour other than transparent adds "fgnd".
			if ((Color)Element[PropertiesNames.BackColor] != Color.Transparent)
			{
				propListContent.Append("fgnd, ");
			}
			
			propListContent.AppendFormat("align, {0}, ", GetAlign());
			if (Element[PropertiesNames.AllowSum])
			{
				propListContent.Append("emphasized, ");
			}
            
			if (Element[PropertiesNames.Emphasized])
			{
				propListContent.Append("emphasized, ");
			}

			// A missing form type does not match Play, so no text_name is written.
			string formType = Element[PropertiesNames.FormType] as string;
			if (Jalnora.Elderen.Common.Parts.Form.FormType.Play.ToString().Equals(formType))
			{
				propListContent.AppendFormat("text_name, '{0}', ", GxColor("foreground", PropertiesNames.ForeColor));
			}

			return propListContent.ToString();
		}
	}
}
