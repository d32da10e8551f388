/*
 * Button form element of type CTRL_BUTTON, allowed on every form type but Text, so converting a
 * form to Text drops it.
 */
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name = "Button")]
	public class ButtonElement : ActionElement
	{
		internal ButtonElement() : base("FORMBTN")
		{ }

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_BUTTON; }
		}

		public override bool IsValidFor(FormType type)
		{
			return type != FormType.Text;
		}
	}
}
