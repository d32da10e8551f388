/*
 * Represents a line control with the CTRL_LINE runtime type, valid for any form type other than
 * the enum's zero value.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="Line")]
	public class LineElement : FormElement
	{
		internal LineElement()
			: base("FORMLINE")
		{
		}

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_LINE; }
		}

		public override bool IsValidFor(FormType type)
		{
			return (type != default(FormType));
		}
	}
}
