/*
 * Maps a canvas control to the fixed "canvasCtrl" token and adds one property item that depends on
 * the form type.
 */
using System;
using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;

namespace Jalnora.Specifier.Helper
{
	internal class CanvasElemSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			return "canvasCtrl";
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			string formType = Element[PropertiesNames.FormType] as string;
			// Play forms get "kind, button" in place of a border; every other form type, including
			// a missing one, gets the border style formatted by PrologFormat.ToString.
			if (Jalnora.Elderen.Common.Parts.Form.FormType.Play.ToString().Equals(formType))
			{
				propListContent.Append("kind, button, ");
			}
			else
			{
				string border = Element[PropertiesNames.BorderStyle].ToString();
				propListContent.AppendFormat("border, {0}, ", PrologFormat.ToString(border));
			}
			
			return propListContent.ToString();
		}
	}
}
