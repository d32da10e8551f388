/*
 * Gives a group control the "gridCtrl(id)" token, the same form grids use, and the base property
 * list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class GroupElemSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			return string.Format("gridCtrl({0})", id);
		}
	}
}
