/*
 * Represents a group container with the CTRL_GROUP runtime type, allowed in every form type except
 * Text.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	[KmwElement(Name = "Group")]
	public class GroupElement : FormContainer
	{
		internal GroupElement()
			: base("FORMGRP")
		{ }

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_GROUP; }
		}

		public override bool IsValidFor(FormType type)
		{
			return type != FormType.Text;
		}
	}
}
