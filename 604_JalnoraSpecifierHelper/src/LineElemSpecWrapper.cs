/*
 * Gives a line control the "gridCtrl(id)" token and adds a linkTarget item with an empty value. On
 * Play forms it also writes a text_name colour, passing no property name to GxColor.
 */
using System.Text;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class LineElemSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			return string.Format("gridCtrl({0})", id);
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			propListContent.AppendFormat("linkTarget, , ");
			string formType = Element[PropertiesNames.FormType] as string;
			if (Jalnora.Elderen.Common.Parts.Form.FormType.Play.ToString().Equals(formType))
			{
				propListContent.AppendFormat("text_name, '{0}', ", GxColor("foreground", null));
			}

			return propListContent.ToString();
		}
	}
}
