/*
 * Represents a tab control container with the CTRL_TAB runtime type, allowed in every form type
 * except Text.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="Tab")]
	public class TabElement : FormContainer
	{
		internal TabElement()
			: base("FORMTABCTRL")
		{ }

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_TAB; }
		}

		public override bool IsValidFor(FormType type)
		{
			return type != FormType.Text;
		}
	}
}
