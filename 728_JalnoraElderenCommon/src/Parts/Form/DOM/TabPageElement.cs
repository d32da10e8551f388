/*
 * Represents one tab page container with the CTRL_TAB_PAGE runtime type, allowed in every form
 * type except Text.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="TabPage")]
	public class TabPageElement : FormContainer
	{
		internal TabPageElement()
			: base("FORMTABPAGE")
		{ }

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_TAB_PAGE; }
		}

		public override bool IsValidFor(FormType type)
		{
			return type != FormType.Text;
		}
	}
}
