using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Editors.Parameters.Items
{
	/// <summary>
	/// To display the Parameters item's name cell.
	/// </summary>
	internal class RootNameCell : StructCell
	{
		public RootNameCell(RootItem item, StructColumn column)
			: base(item, column)
		{
		}

		/// <summary>
		/// Returns the RootItem .
		/// </summary>
		public new RootItem Item { get { return (RootItem)base.Item; } }

		/// <summary>
		/// Value
		/// </summary>
		public override object Value
		{
			// The setter ignores input, so the root name cannot be edited.
			get { return ItemKind.Root.Description; }
			set { }
		}
	}
}
