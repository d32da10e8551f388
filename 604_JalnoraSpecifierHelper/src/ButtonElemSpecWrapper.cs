/*
 * Describes a button control for the Prolog spec: the token names the button's event, and the
 * property list adds a picture, emphasis and the event type.
 */
using System;
using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Specifier.Helper
{
	internal class ButtonElemSpecWrapper : BaseElemSpecWrapper
	{
		public override string GetToken(int id, int parentId)
		{
			// The Enter property is resolved to an event through GxEventReferenceConverter, then
			// normalized and prefixed with "_evt_".
			string behaviour = GxEventReferenceConverter.GetEventForSpec(Element, Element["Enter"].ToString());
			return string.Format("buttonCtrl(_evt_{0})", Normalize.EventName(behaviour));
		}

		protected override string GetLit_i_PropList(int id, int parentId)
		{
			StringBuilder propListContent = new StringBuilder(base.GetLit_i_PropList(id, parentId));
			if (Element[PropertiesNames.ButtonType].Equals(ElementButtonType.Image))
			{
				// A missing image gives an empty quoted value.
				propListContent.AppendFormat("picture, '{0}', ", GetPropertyAsProlog(PropertiesNames.ImageFile) ?? String.Empty);
			}

			if (Element[PropertiesNames.Emphasized])
			{
				propListContent.AppendFormat("emphasized, ");
			}

			// This item has no trailing comma, so it must stay last in the list.
			propListContent.Append("ev_type, 'C' ");
			return propListContent.ToString();
		}
	}
}
