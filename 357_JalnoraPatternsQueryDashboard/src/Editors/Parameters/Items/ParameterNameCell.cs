/*
 * A tree cell that reads and writes the Name property stored in its parameter item's attributes.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Editors.Parameters.Items
{
	/// <summary>
	/// To display the Parameter item's name cell.
	/// </summary>
	internal class ParameterNameCell : StructCell
	{
		public ParameterNameCell(ParameterItem item, StructColumn column)
			: base(item, column)
		{
		}

		/// <summary>
		/// Returns the ParameterItem .
		/// </summary>
		public new ParameterItem Item { get { return (ParameterItem)base.Item; } }

		/// <summary>
		/// Value
		/// </summary>
		public override object Value
		{
			get
			{
				// Item.Data is the PatternInstanceElementAttributes object passed to
				// ParameterItem's constructor, so reads see the element's current name.
				PatternInstanceElementAttributes lAttrs = (PatternInstanceElementAttributes)(this.Item.Data);
				return lAttrs.GetPropertyValue<String>("Name");
			}
			set
			{
				PatternInstanceElementAttributes lAttrs = (PatternInstanceElementAttributes)(this.Item.Data);
				// Surrounding whitespace is trimmed before storing, so " Amount " is saved as
				// "Amount".
				lAttrs.SetPropertyValue("Name", value.ToString().Trim());
			}
		}
	}
}
