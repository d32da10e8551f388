/*
 * Gives a rectangle the "gridCtrl(id)" token and a property list with its output style, a
 * foreground flag and, on Play forms, a text colour.
 */
using System.Text;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class RectElemSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			return string.Format("gridCtrl({0})", id);
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			propListContent.AppendFormat("outStyle, {0}, ", GetOutStyle());
            // Only a back colour other than Color.Transparent adds "fgnd"; the property must hold
            // a Color for the cast to succeed.
            if ((System.Drawing.Color)Element[PropertiesNames.BackColor] != System.Drawing.Color.Transparent)
		    {
		        propListContent.Append("fgnd, ");
		    }

		    string formType = Element[PropertiesNames.FormType] as string;
			if (Jalnora.Elderen.Common.Parts.Form.FormType.Play.ToString().Equals(formType))
			{
				propListContent.AppendFormat("text_name, '{0}', ", GxColor("foreground", null));
			}
			return propListContent.ToString();
		}
	}
}
