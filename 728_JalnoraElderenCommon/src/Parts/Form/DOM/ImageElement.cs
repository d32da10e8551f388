/*
 * Represents an image control with the CTRL_IMAGE runtime type, allowed in every form type except
 * Text.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="Image")]
	public class ImageElement : FormElement
	{
		internal ImageElement()
			: base("FORMIMG")
		{
		}

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_IMAGE; }
		}

		public override bool IsValidFor(FormType type)
		{
			return (type != FormType.Text);
		}
	}
}
