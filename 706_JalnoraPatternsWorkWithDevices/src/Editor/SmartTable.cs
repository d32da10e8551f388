/*
 * A tabular table kind for the layout editor that reports its type as "SmartTable". It exposes a
 * new ControlProperties for the smart-table type each time Properties is read.
 */
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.UI;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class SmartTable : TabularTable
	{
		public override string TableType
		{
			get {return "SmartTable";	}
		}

		public override object Properties
		{
			get { return new ControlProperties(Resources.Strings.SmartTableType, this); }
		}
	}
}
