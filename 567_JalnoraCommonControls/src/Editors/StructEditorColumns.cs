using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The columns of a <see cref="StructEditor"/>, in the order they were added. Their widths and
	/// order can be kept between sessions (LoadSettings, SaveSettings) in the user's data folder.
	/// </summary>
	public class StructEditorColumns : IEnumerable<StructColumn>
	{
		StructEditor m_Editor;
		List<StructColumn> m_Columns = new List<StructColumn>();

		public StructEditorColumns(StructEditor editor)
		{
			m_Editor = editor;
		}

		public StructColumn Add(string name, string description, bool isEssential)
		{
			return Add(name, description, isEssential, true, 100);
		}

		public StructColumn Add(string name, string description, bool isEssential, bool visible, int width)
		{
			StructColumn column = new StructColumn(name, description, isEssential, visible, width);
			column.Index = m_Columns.Count;
			m_Columns.Add(column);
			return column;
		}

		public int Count
		{
			get { return m_Columns.Count; }
		}

		public StructColumn this[int index]
		{
			get { return m_Columns[index]; }
		}

		public StructColumn this[string name]
		{
			get { return m_Columns.Find(c => c.Name == name); }
		}

		public int VisibleCount
		{
			get { return m_Columns.FindAll(c => c.VisibleIndex >= 0).Count; }
		}

		/// <summary>
		/// Numbers the columns shown by default in the order they were added; the others get -1.
		/// </summary>
		public void CalculateVisibleIndexes()
		{
			int visibleIndex = 0;
			foreach (StructColumn column in m_Columns)
			{
				column.VisibleIndex = (column.DefaultVisible || column.IsEssential) ? visibleIndex++ : -1;
			}
		}

		static string SettingsFile(string key)
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Jalnora", "StructEditor", key + ".columns");
		}

		/// <summary>
		/// Reads back the saved width and place of each column still defined; essential columns stay shown.
		/// </summary>
		public void LoadSettings(string key)
		{
			string file = SettingsFile(key);
			if (!File.Exists(file))
				return;
			foreach (string line in File.ReadAllLines(file))
			{
				string[] parts = line.Split('\t');
				StructColumn column = parts.Length == 3 ? this[parts[0]] : null;
				int visibleIndex, width;
				if (column != null && int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out visibleIndex)
					&& int.TryParse(parts[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out width))
				{
					column.VisibleIndex = column.IsEssential && visibleIndex < 0 ? column.VisibleIndex : visibleIndex;
					column.Width = width;
				}
			}
		}

		/// <summary>
		/// Writes the width and place each column has in the tree now.
		/// </summary>
		public void SaveSettings(string key)
		{
			List<string> lines = new List<string>();
			foreach (StructColumn column in m_Columns)
			{
				if (column.TreeColumn != null)
				{
					column.VisibleIndex = column.TreeColumn.VisibleIndex;
					column.Width = column.TreeColumn.Width;
				}
				lines.Add(string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}", column.Name, column.VisibleIndex, column.Width));
			}
			string file = SettingsFile(key);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllLines(file, lines.ToArray());
		}

		public IEnumerator<StructColumn> GetEnumerator()
		{
			return m_Columns.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
