// Part of the stand-in for VisualHint.SmartPropertyGrid.PropertyGrid (VisualHint.SmartPropertyGrid.dll): the
// panel that draws the grid's rows (glyph and image column, label column, value column), selects them with the
// mouse or keys, and edits a value in place with the control its feel gives.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VisualHint.SmartPropertyGrid
{
	internal sealed class GridPanel : ScrollableControl
	{
		readonly PropertyGrid m_owner;
		Control m_editor;
		Property m_edited;
		BorderStyle m_borderStyle;

		public GridPanel(PropertyGrid owner)
		{
			m_owner = owner;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserPaint, true);
			AutoScroll = true;
			TabStop = true;
		}

		public BorderStyle BorderStyle
		{
			get { return m_borderStyle; }
			set { m_borderStyle = value; Invalidate(); }
		}

		int RowHeight { get { return Font.Height + m_owner.PropertyVerticalMargin; } }

		int ValueLeft { get { return m_owner.LeftColumnWidth + m_owner.LabelColumnWidth; } }

		protected override void OnPaint(PaintEventArgs e)
		{
			List<KeyValuePair<Property, int>> rows = m_owner.DisplayedRows();
			AutoScrollMinSize = new Size(0, rows.Count * RowHeight);
			Graphics g = e.Graphics;
			g.Clear(m_owner.GridBackColor);
			int y = AutoScrollPosition.Y;
			int indent = m_owner.LeftColumnWidth;
			foreach (KeyValuePair<Property, int> row in rows)
			{
				Property property = row.Key;
				Rectangle rect = new Rectangle(0, y, ClientSize.Width, RowHeight);
				y += RowHeight;
				if (rect.Bottom < e.ClipRectangle.Top || rect.Top > e.ClipRectangle.Bottom)
					continue;
				int left = row.Value * indent;
				bool selected = property == m_owner.SelectedProperty;
				if (property is SubCategory)
				{
					m_owner.DrawManager.DrawCategoryBackground(g, rect, property is RootCategory);
					if (property.Children.Count > 0)
						m_owner.DrawManager.DrawGlyph(g, new Rectangle(left, rect.Y, indent, rect.Height), property.Expanded);
					Color color = property is RootCategory ? m_owner.RootCategoryTextColor : m_owner.SubCategoryTextColor;
					if (color.IsEmpty)
						color = m_owner.GridForeColor;
					Font font = m_owner.DrawManager.CategoryFont(Font);
					Rectangle text = new Rectangle(left + indent, rect.Y, rect.Width - left - indent, rect.Height);
					if (selected)
						using (Brush brush = new SolidBrush(m_owner.SelectedBkgColor))
							g.FillRectangle(brush, text);
					TextRenderer.DrawText(g, property.DisplayName, font, text, selected ? m_owner.HighlightedTextColor : color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
					if (font != Font)
						font.Dispose();
					continue;
				}
				if (property.Children.Count > 0)
					m_owner.DrawManager.DrawGlyph(g, new Rectangle(left, rect.Y, indent, rect.Height), property.Expanded);
				if (property.ImageIndex >= 0 && m_owner.ImageList != null && property.ImageIndex < m_owner.ImageList.Images.Count)
					g.DrawImage(m_owner.ImageList.Images[property.ImageIndex], new Rectangle(Math.Max(0, left - indent), rect.Y + (rect.Height - indent) / 2, indent, indent));
				Rectangle label = new Rectangle(left + indent, rect.Y, ValueLeft - left - indent, rect.Height);
				if (selected)
					using (Brush brush = new SolidBrush(m_owner.SelectedBkgColor))
						g.FillRectangle(brush, label);
				TextRenderer.DrawText(g, property.DisplayName, Font, label, selected ? m_owner.HighlightedTextColor : m_owner.GridForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				Rectangle value = new Rectangle(ValueLeft + 2, rect.Y, rect.Width - ValueLeft - 2, rect.Height);
				DrawValue(g, property, value);
				using (Pen pen = new Pen(m_owner.GridColor))
				{
					g.DrawLine(pen, ValueLeft, rect.Top, ValueLeft, rect.Bottom);
					g.DrawLine(pen, 0, rect.Bottom - 1, rect.Width, rect.Bottom - 1);
				}
			}
			if (m_borderStyle != BorderStyle.None)
				ControlPaint.DrawBorder(g, ClientRectangle, m_owner.GridColor, ButtonBorderStyle.Solid);
		}

		void DrawValue(Graphics g, Property property, Rectangle rect)
		{
			if (property.FixedValue is Image)
			{
				Image image = (Image)property.FixedValue;
				int h = Math.Min(rect.Height - 2, image.Height);
				g.DrawImage(image, new Rectangle(rect.X, rect.Y + 1, h * image.Width / Math.Max(1, image.Height), h));
				return;
			}
			if (property.IsHyperLink)
			{
				using (Font link = new Font(Font, FontStyle.Underline))
					TextRenderer.DrawText(g, property.DisplayName, link, rect, Color.Blue, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				return;
			}
			PropertyValue value = property.Value;
			string text = value == null ? Convert.ToString(property.FixedValue) : property.DifferentValues ? string.Empty : SafeDisplay(value);
			bool disabled = value == null || value.ReadOnly;
			Color color = disabled && m_owner.ReadOnlyVisual != PropertyGrid.ReadOnlyVisuals.Normal ? m_owner.GridDisabledForeColor : m_owner.GridForeColor;
			TextRenderer.DrawText(g, text, value != null && value.Font != null ? value.Font : Font, rect, color, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}

		static string SafeDisplay(PropertyValue value)
		{
			try
			{
				return value.DisplayString;
			}
			catch (Exception ex)
			{
				return ex.Message;
			}
		}

		KeyValuePair<Property, int>? RowAt(int y)
		{
			List<KeyValuePair<Property, int>> rows = m_owner.DisplayedRows();
			int index = (y - AutoScrollPosition.Y) / RowHeight;
			return index >= 0 && index < rows.Count ? rows[index] : (KeyValuePair<Property, int>?)null;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			KeyValuePair<Property, int>? row = RowAt(e.Y);
			if (row == null)
				return;
			Property property = row.Value.Key;
			int left = row.Value.Value * m_owner.LeftColumnWidth;
			if (property.Children.Count > 0 && e.X >= left && e.X < left + m_owner.LeftColumnWidth)
			{
				m_owner.ToggleExpanded(property);
				return;
			}
			if (property != m_owner.SelectedProperty)
				m_owner.SelectProperty(m_owner.Enumerator(property));
			if (e.X >= ValueLeft && e.Button == MouseButtons.Left)
			{
				if (property.IsHyperLink)
					m_owner.RaiseHyperLinkClicked(property);
				else
					BeginEdit(property);
			}
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			KeyValuePair<Property, int>? row = RowAt(e.Y);
			if (row != null && row.Value.Key.Children.Count > 0 && e.X < ValueLeft)
				m_owner.ToggleExpanded(row.Value.Key);
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			List<KeyValuePair<Property, int>> rows = m_owner.DisplayedRows();
			int index = rows.FindIndex(r => r.Key == m_owner.SelectedProperty);
			Property selected = index >= 0 ? rows[index].Key : null;
			switch (e.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
					int next = index + (e.KeyCode == Keys.Up ? -1 : 1);
					if (next >= 0 && next < rows.Count)
					{
						m_owner.SelectProperty(m_owner.Enumerator(rows[next].Key));
						ScrollTo(rows[next].Key);
					}
					e.Handled = true;
					break;
				case Keys.Left:
				case Keys.Right:
					if (selected != null && selected.Children.Count > 0 && selected.Expanded != (e.KeyCode == Keys.Right))
						m_owner.ToggleExpanded(selected);
					e.Handled = true;
					break;
				case Keys.Enter:
				case Keys.F2:
					if (selected != null && !(selected is SubCategory))
						BeginEdit(selected);
					e.Handled = true;
					break;
			}
		}

		public void ScrollTo(Property property)
		{
			int index = m_owner.DisplayedRows().FindIndex(r => r.Key == property);
			if (index < 0)
				return;
			int top = index * RowHeight;
			int scroll = -AutoScrollPosition.Y;
			if (top < scroll)
				AutoScrollPosition = new Point(0, top);
			else if (top + RowHeight > scroll + ClientSize.Height)
				AutoScrollPosition = new Point(0, top + RowHeight - ClientSize.Height);
			Invalidate();
		}

		void BeginEdit(Property property)
		{
			EndEdit(true);
			PropertyValue value = property.Value;
			if (value == null || value.ReadOnly || value.Descriptor == null)
				return;
			PropertyFeel feel = property.Feel ?? m_owner.DefaultFeel ?? m_owner.GetRegisteredFeel("edit");
			Control editor = feel.CreateEditor(m_owner.Enumerator(property));
			if (editor == null)
				return;
			int index = m_owner.DisplayedRows().FindIndex(r => r.Key == property);
			editor.Bounds = new Rectangle(ValueLeft + 2, AutoScrollPosition.Y + index * RowHeight + 1, ClientSize.Width - ValueLeft - 3, RowHeight - 2);
			editor.Font = Font;
			editor.KeyDown += OnEditorKeyDown;
			editor.Leave += (s, a) => EndEdit(true);
			if (editor is ComboBox)
				((ComboBox)editor).SelectionChangeCommitted += (s, a) => EndEdit(true);
			m_edited = property;
			m_editor = editor;
			Controls.Add(editor);
			editor.Focus();
		}

		void OnEditorKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
			{
				EndEdit(e.KeyCode == Keys.Enter);
				Focus();
				e.Handled = e.SuppressKeyPress = true;
			}
		}

		/// <summary>Closes the in-place editor; with commit, its text is written to the property.</summary>
		public void EndEdit(bool commit)
		{
			Control editor = m_editor;
			Property property = m_edited;
			if (editor == null)
				return;
			m_editor = null;
			m_edited = null;
			Controls.Remove(editor);
			string text = editor.Text;
			editor.Dispose();
			if (!commit || property.Value == null || text == property.Value.DisplayString)
				return;
			try
			{
				if (property.Value.SetValueFromString(text))
					m_owner.RaisePropertyChanged(property);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.InnerException != null ? ex.InnerException.Message : ex.Message, property.DisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			Invalidate();
		}
	}
}
