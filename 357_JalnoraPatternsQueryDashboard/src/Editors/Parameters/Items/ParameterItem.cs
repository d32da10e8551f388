using Jalnora.Common.Controls.Editors;
using Jalnora.Patterns.QueryDashboard.Editors.Parameters;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Editors.Parameters.Items
{
	/// <summary>
	/// The item used for the Parameters children items.
	/// </summary>
	internal class ParameterItem : StructItem
	{
		public ParameterItem(ParametersEditor editor, PatternInstanceElementAttributes data)
			: base(editor, ItemKind.Parameter, data)
		{
		}

		/// <summary>
		/// Create its cells.
		/// </summary>
		/// <param name="column"></param>
		/// <returns></returns>
		protected override StructCell CreateCell(StructColumn column)
		{
			// Only the Name column gets a custom cell; every other column uses the base cell.
			if (column.Name == "Name")
				return new ParameterNameCell(this, column);
			else
				return base.CreateCell(column);
		}
	}
}
