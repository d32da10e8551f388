using System.Collections.Generic;
using Jalnora.Common.Controls.Editors.ItemEditors;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The cell editors of an editor, by key. An editor added under "kindId.columnName" is the one
	/// used for that column of items of that kind.
	/// </summary>
	public class StructEditorItemEditors
	{
		StructEditor m_Editor;
		Dictionary<string, StructItemEditor> m_Editors = new Dictionary<string, StructItemEditor>();

		public StructEditorItemEditors(StructEditor editor)
		{
			m_Editor = editor;
		}

		public void Add(string key, StructItemEditor editor)
		{
			m_Editors[key] = editor;
		}

		/// <summary>
		/// The editor of one column of the items of one kind (the object editors' name and type
		/// cells).
		/// </summary>
		public void Add(StructItemKind kind, string columnName, StructItemEditor editor)
		{
			Add(kind.Id + "." + columnName, editor);
		}

		public StructItemEditor Get(string key)
		{
			StructItemEditor editor;
			return m_Editors.TryGetValue(key, out editor) ? editor : null;
		}

		public StructItemEditor Get(string kindId, string columnName)
		{
			return Get(kindId + "." + columnName);
		}

		/// <summary>
		/// Each editor once, even when added under several keys.
		/// </summary>
		public IEnumerable<StructItemEditor> Editors
		{
			get
			{
				List<StructItemEditor> editors = new List<StructItemEditor>();
				foreach (StructItemEditor editor in m_Editors.Values)
					if (!editors.Contains(editor))
						editors.Add(editor);
				return editors;
			}
		}
	}
}
