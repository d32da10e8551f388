/*
 * Represents a table container, valid only in Windows forms, built on the same property definition
 * as GroupElement.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public class TableElement : FormContainer
	{
		/// <summary>
		/// Plain fields kept outside the property bag, so bag serialization does not carry them.
		/// </summary>
		public int Columns;
		public int Rows;

		internal TableElement()
			: base("FORMGRP")
		{ }

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_TABLE; }
		}

		public override bool IsValidFor(FormType type)
		{
			return type == FormType.Windows;
		}
	}
}
