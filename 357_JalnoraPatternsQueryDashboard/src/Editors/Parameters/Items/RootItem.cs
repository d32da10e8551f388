using Jalnora.Common.Controls.Editors;
using Jalnora.Patterns.QueryDashboard.Editors.Parameters;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Editors.Parameters.Items
{
	/// <summary>
	/// The parent item used to represent the parameters root node
	/// </summary>
	internal class RootItem : StructItem
	{
		public RootItem(ParametersEditor editor, PatternInstanceElementAttributes data)
			: base(editor, ItemKind.Root, data)
		{
		}

		/// <summary>
		/// Create its cells.
		/// </summary>
		/// <param name="column"></param>
		/// <returns></returns>
		protected override StructCell CreateCell(StructColumn column)
		{
			// The root row shows the kind description in the Name column instead of stored data.
			if (column.Name == "Name")
				return new RootNameCell(this, column);
			else
				return base.CreateCell(column);
		}
	}
}
