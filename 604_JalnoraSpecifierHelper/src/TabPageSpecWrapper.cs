/*
 * Maps each tab page to the fixed "tabPageCtrl" token and adds a tabDataParent item that names
 * 'tabGRID' for every page.
 */
using System.Text;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class TabPageSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			return "tabPageCtrl";
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			propListContent.Append("tabDataParent, 'tabGRID', ");
			return propListContent.ToString();
		}
	}
}
