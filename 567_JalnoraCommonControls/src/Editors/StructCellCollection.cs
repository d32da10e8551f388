using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The cells of an item, one per editor column, made by the item (CreateCell) when first asked for.
	/// </summary>
	public class StructCellCollection : IEnumerable<StructCell>
	{
		StructItem m_Item;
		Dictionary<StructColumn, StructCell> m_Cells = new Dictionary<StructColumn, StructCell>();

		public StructCellCollection(StructItem item)
		{
			m_Item = item;
		}

		public StructCell this[StructColumn column]
		{
			get
			{
				StructCell cell;
				if (!m_Cells.TryGetValue(column, out cell))
				{
					cell = m_Item.NewCell(column);
					m_Cells.Add(column, cell);
				}
				return cell;
			}
		}

		/// <summary>
		/// The values shown, in the order of the editor's columns (the order of the tree columns).
		/// </summary>
		public object[] Values
		{
			get
			{
				StructEditorColumns columns = m_Item.Editor.Columns;
				object[] values = new object[columns.Count];
				for (int i = 0; i < columns.Count; i++)
				{
					StructCell cell = this[columns[i]];
					values[i] = cell.CanRead() ? cell.Value : null;
				}
				return values;
			}
		}

		/// <summary>
		/// The cells in the order of the editor's columns.
		/// </summary>
		public IEnumerator<StructCell> GetEnumerator()
		{
			foreach (StructColumn column in m_Item.Editor.Columns)
				yield return this[column];
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
