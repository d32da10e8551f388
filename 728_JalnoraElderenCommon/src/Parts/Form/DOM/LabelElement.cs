/*
 * Represents a text label, the CTRL_TEXT runtime type, which is valid in every form type.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="Label")]
	public class LabelElement : FormElement
	{
		internal LabelElement()
			: base("FORMTEXT")
		{ }

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_TEXT; }
		}

		public override bool IsValidFor(FormType type)
		{
			return true;
		}
	}
}
