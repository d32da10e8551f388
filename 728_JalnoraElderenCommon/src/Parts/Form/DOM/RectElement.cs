/*
 * Represents a rectangle whose runtime type is CTRL_ISATT, valid for any form type other than the
 * enum's zero value.
 */
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name="Rect")]
	public class RectElement : FormElement
	{
		internal RectElement()
			: base("FORMRECT")
		{ }

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_ISATT; }
		}

		public override bool IsValidFor(FormType type)
		{
			return (type != default(FormType));
		}
	}
}
