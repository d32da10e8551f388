/*
 * Formats a grid column attribute. Its format token names the parent grid id, and its property
 * list adds width, a zero-based column index and the column kind, plus colour items on Play forms.
 */
using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class GridColumnElemSpecWrapper : BaseAttributeElemSpecWrapper
	{
		public override string GetToken_t_Format(int parentGridId)
		{
			return string.Format("t_format({0})", parentGridId);
		}

		/// <summary>
		/// GridElemSpecWrapper calls this for each child to build its rows list.
		/// </summary>
		public string GetColumnToken(int parentId)
		{
			return GetToken("t_format", Id);
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));

			int width = Element["Width"];
			string formType = Element[PropertiesNames.FormType] as string;
			if (Jalnora.Elderen.Common.Parts.Form.FormType.Play.ToString().Equals(formType))
			{
				// On Play forms the width is scaled by the text grid cell width; for example, a
				// width of 12 with a cell width of 8 becomes 96.
				width *= FormClass.TextGridSize.Width;
			}

            propListContent.AppendFormat("width, {0}, ", width);

			// The column index is the id's offset past the grid: grid id 10 and column id 13 give
			// 13 - 10 - 1 = 2.
			propListContent.AppendFormat("column, {0}, ", id - parentId - 1);

			propListContent.Append("col_kind, num, ");
			// Columns whose Show property is false get the "nl" flag.
			if (!Element.GetPropertyValue<bool>(PropertiesNames.Show))
			{
				propListContent.Append("nl, ");
			}

			if (Jalnora.Elderen.Common.Parts.Form.FormType.Play.ToString().Equals(formType))
			{
				propListContent.AppendFormat("header_name, '{0}', ", GxColor("background", PropertiesNames.FontColor));
				propListContent.AppendFormat("text_name, '{0}', ", GxColor("foreground", PropertiesNames.ForeColor));
			}

			return propListContent.ToString();
		}

	}
}
