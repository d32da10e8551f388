/*
 * Maps a tab control to the fixed "tabCtrl" token. Its property list adds a linkTarget item with
 * an empty value, and the "multiline" flag when Multiline is set.
 */
using System.Text;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class TabElemSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			return "tabCtrl";
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			propListContent.Append("linkTarget, , ");
			if (Element[PropertiesNames.Multiline])
			{
				propListContent.AppendFormat("multiline, ");
			}
			return propListContent.ToString();
		}
	}
}
