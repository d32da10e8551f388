/*
 * Builds the Prolog property-list text for attribute-like controls that are not grid columns. It
 * extends the base list with bare "name, " flags and "name, value, " pairs read from the element's
 * properties, and each item ends with a separator.
 */
using System;
using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class AttributeElemSpecWrapper : BaseAttributeElemSpecWrapper
	{
		/// <summary>
		/// Outside a grid the format token carries no grid id, unlike the grid-column version.
		/// </summary>
		public override string GetToken_t_Format(int parentGridId)
		{
			return "t_format";
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			propListContent.AppendFormat("outStyle, {0}, ", GetOutStyle());

            if (Element["AllowSum"])
            {
           		propListContent.AppendFormat("fgnd, ");
       		}

			propListContent.AppendFormat("align, {0}, ", GetAlign());
			
			if (Element[PropertiesNames.Emphasized])
			{
				propListContent.AppendFormat("emphasized, ");
			}

			if (Element["ShowNulls"])
			{
				propListContent.Append("show_nulls, ");
			}
			
			// read_only is always written, as 1 or 0, while the flags above appear only when their
			// property is set.
			bool readOnly = Element["StrictlyReadOnly"];
			propListContent.AppendFormat("read_only, {0}, ", readOnly ? 1 : 0);

			// init_selected_value is written only for a non-empty string.
			string initSelectedValues = Element[PropertiesNames.InitSelectedValues] as string;
			if (!String.IsNullOrEmpty(initSelectedValues))
			{
				propListContent.AppendFormat("init_selected_value, '{0}', ", ToProlog.PropertiesSpec.GetEmptyAsNullForE2S(initSelectedValues));
			}
			
			string formType = Element[PropertiesNames.FormType] as string;
			if (Jalnora.Elderen.Common.Parts.Form.FormType.Play.ToString().Equals(formType))
			{
				propListContent.AppendFormat("text_name, '{0}', ", GxColor("foreground", PropertiesNames.ForeColor));
			}

			return propListContent.ToString();
		}
	}
}
