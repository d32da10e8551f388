/*
 * A color picker that lists named colors as owner-drawn swatches in a ListView, with optional
 * Transparent and Inherit entries. InitializeNamedList must run first: it fills the list, installs
 * the sorter and hooks the drawing. Each item uses the color name as both key and text and carries
 * its HSV value in Tag. The sorter uses that value to order by saturation, hue and brightness, and
 * puts the two special entries last. Search filters the items by substring and restores matches
 * from the full name list. Selection changes raise SelectedChanged, and a double-click raises
 * Confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common.Controls
{
	public class NamedColorControl : UserControl
	{
		public const string TRANSPARENT_COLOR = "Transparent";
		public const string INHERIT_COLOR = "Inherit";

		private bool m_ShowInheritColor;
		private bool m_ShowTransparentColor;

		/// <summary>
		/// These are pixel sizes: SIDE is the width and height of the selection arrows, and MARGIN
		/// is the gap between an arrow and the text.
		/// </summary>
		const int SIDE = 6;
		const int MARGIN = 5;

		/// <summary>
		/// Built on the first call to IsDarkColor and reused afterwards.
		/// </summary>
		HashSet<Color> m_DarkColors;

		#region COMPONENT DESIGN

		private IContainer components;
		private ListView listViewNamed1;
		private ColumnHeader columnHeader1;

		public NamedColorControl()
		{
			InitializeComponent();
		}

		public bool IsColorSelected
		{
			get
			{
				return listViewNamed1.SelectedItems.Count > 0;
			}
		}
		public bool IsSpecialColor
		{
			get
			{
				// NamedColor is an empty string when nothing is selected, so this is false then.
				return NamedColor == TRANSPARENT_COLOR || NamedColor == INHERIT_COLOR;
			}
		}

		public string NamedColor
		{
			get
			{
				if (listViewNamed1.SelectedItems.Count > 0)
					return listViewNamed1.SelectedItems[0].Text;
				return string.Empty;
			}
			set
			{
				if (value != null)
				{
					// IndexOfKey matches the item Name, which AddNamed sets to the color name. A
					// null or unknown name leaves the current selection as it was.
					int index = listViewNamed1.Items.IndexOfKey(value);
					if (index != -1)
					{
						listViewNamed1.Items[index].Selected = true;
					}
				}
			}
		}

		public event EventHandler SelectedChanged;
		private void listViewNamed1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.SelectedChanged != null)
				this.SelectedChanged(this, EventArgs.Empty);
		}

		public event EventHandler Confirmed;

		private void AddNamed(string name)
		{
			var item = listViewNamed1.Items.Add(name, name, 0);
			// The HSV form kept in Tag is what NamedSorter compares.
			item.Tag = HsvColor.FromColor(Color.FromName(name));
		}

		private IEnumerable<string> AllColorList
		{
			get
			{
				// Names come in this order: SVG color names, then Transparent and Inherit when the
				// flags allow them. Search relies on this sequence to put back items it removed.
				foreach (string key in ColorData.SVGColorList)
					yield return key;
				if (this.m_ShowTransparentColor)
					yield return TRANSPARENT_COLOR;
				if (this.m_ShowInheritColor)
					yield return INHERIT_COLOR;
			}
		}

		public void InitializeNamedList(bool showTransparentColor, bool showInheritColor)
		{
			this.m_ShowTransparentColor = showTransparentColor;
			this.m_ShowInheritColor = showInheritColor;
			foreach (string name in AllColorList)
				AddNamed(name);

			// Assigning the sorter sorts the items that were just added. Owner drawing is turned
			// on here along with the DrawItem handler.
			listViewNamed1.ListViewItemSorter = new NamedSorter();
			listViewNamed1.OwnerDraw = true;
			listViewNamed1.DrawItem += new DrawListViewItemEventHandler(listViewNamed1_DrawItem);
		}

		private void listViewNamed1_DrawItem(object sender, DrawListViewItemEventArgs e)
		{
			Graphics g = e.Graphics;
			// The swatch fill comes from the item text, so the name itself decides the color.
			Color c = Color.FromName(e.Item.Text);
			using (Brush b = new SolidBrush(c))
				g.FillRectangle(b, e.Bounds);

			int x = e.Bounds.Right - 1;
			int y = e.Bounds.Bottom - 1;
			g.DrawLine(Pens.Black, 0, y, x, y);
			g.DrawLine(Pens.Black, x, 0, x, y);

			SizeF size = g.MeasureString(e.Item.Name, this.listViewNamed1.Font);
			// Text is white on colors in the dark set and black on all others, so the label stays
			// readable.
			Brush brush = IsDarkColor(c) ? Brushes.White : Brushes.Black;
			// This centers the label: with bounds X=0, width 130 and text width 50, x becomes 40.
			x = (int)(e.Bounds.X + (e.Bounds.Width - size.Width) / 2.0f);
			y = (int)(e.Bounds.Y + (e.Bounds.Height - size.Height) / 2.0f);
			g.DrawString(e.Item.Name, this.listViewNamed1.Font, brush, new System.Drawing.Point(x, y));

			if (e.Item.Selected)
			{
				// The arrows point inward at the label. With text at x=40 and width 50, the left
				// tip is at 35 with its base at 29, and the right tip is at 95 with its base at
				// 101. Both x values are clamped so the arrows stay inside the item bounds.
				x = Math.Max(x - MARGIN, e.Bounds.Left + SIDE);
				y = e.Bounds.Y + e.Bounds.Height / 2;
				Point[] left = new Point[] { new Point(x, y), new Point(x - SIDE, y - SIDE / 2), new Point(x - SIDE, y + SIDE / 2) };
				x = Math.Min(x + (int)size.Width + MARGIN + MARGIN, e.Bounds.Right - SIDE - 1);
				Point[] rigth = new Point[] { new Point(x, y), new Point(x + SIDE, y - SIDE / 2), new Point(x + SIDE, y + SIDE / 2) };
				g.FillPolygon(brush, left);
				g.FillPolygon(brush, rigth);
			}
		}

		private bool IsDarkColor(Color c)
		{
			// A fixed, hand-picked set of colors that take white text, created only once.
			if (m_DarkColors == null)
			{
				m_DarkColors = new HashSet<Color>();
				m_DarkColors.Add(Color.Black);
				m_DarkColors.Add(Color.DimGray);
				m_DarkColors.Add(Color.Gray);
				m_DarkColors.Add(Color.Brown);
				m_DarkColors.Add(Color.Firebrick);
				m_DarkColors.Add(Color.Maroon);
				m_DarkColors.Add(Color.DarkRed);
				m_DarkColors.Add(Color.Sienna);
				m_DarkColors.Add(Color.SaddleBrown);
				m_DarkColors.Add(Color.Olive);
				m_DarkColors.Add(Color.OliveDrab);
				m_DarkColors.Add(Color.DarkOliveGreen);
				m_DarkColors.Add(Color.ForestGreen);
				m_DarkColors.Add(Color.DarkGreen);
				m_DarkColors.Add(Color.Green);
				m_DarkColors.Add(Color.SeaGreen);
				m_DarkColors.Add(Color.DarkSlateGray);
				m_DarkColors.Add(Color.Teal);
				m_DarkColors.Add(Color.DarkCyan);
				m_DarkColors.Add(Color.SteelBlue);
				m_DarkColors.Add(Color.DodgerBlue);
				m_DarkColors.Add(Color.SlateGray);
				m_DarkColors.Add(Color.LightSlateGray);
				m_DarkColors.Add(Color.RoyalBlue);
				m_DarkColors.Add(Color.MidnightBlue);
				m_DarkColors.Add(Color.Navy);
				m_DarkColors.Add(Color.DarkBlue);
				m_DarkColors.Add(Color.MediumBlue);
				m_DarkColors.Add(Color.Blue);
				m_DarkColors.Add(Color.DarkSlateBlue);
				m_DarkColors.Add(Color.SlateBlue);
				m_DarkColors.Add(Color.MediumSlateBlue);
				m_DarkColors.Add(Color.MediumPurple);
				m_DarkColors.Add(Color.BlueViolet);
				m_DarkColors.Add(Color.Indigo);
				m_DarkColors.Add(Color.DarkOrchid);
				m_DarkColors.Add(Color.DarkViolet);
				m_DarkColors.Add(Color.Purple);
				m_DarkColors.Add(Color.DarkMagenta);
			}
			return m_DarkColors.Contains(c);
		}


		/// <summary>
		/// Gray colors (saturation 0) come before colored ones. Colored ones are ordered by hue,
		/// then saturation, and any remaining tie is settled by brightness ascending. So Black
		/// comes before White, and Red (hue 0) before Blue (hue 240).
		/// </summary>
		public static IComparer<HsvColor> ColorSorter = new ColorSorter1();
		private class ColorSorter1 : IComparer<HsvColor>
		{
			public int Compare(HsvColor x, HsvColor y)
			{
				if (x.S > 0 && y.S == 0)
					return 1;
				if (x.S == 0 && y.S > 0)
					return -1;

				if (x.S > 0 && y.S > 0)
				{
					if (x.H > y.H)
						return 1;
					if (x.H < y.H)
						return -1;

					if (x.S > y.S)
						return 1;
					if (x.S < y.S)
						return -1;
				}

				if (x.V > y.V)
					return 1;
				if (x.V < y.V)
					return -1;

				return 0;
			}
		}

		/// <summary>
		/// Equal names compare as 0. Inherit always sorts last and Transparent just before it. All
		/// other pairs fall through to ColorSorter on their HSV tags.
		/// </summary>
		private class NamedSorter : System.Collections.IComparer
		{
			#region IComparer Members
			public int Compare(object x, object y)
			{
				string xKey = ((ListViewItem)x).Name;
				string yKey = ((ListViewItem)y).Name;
				if (xKey == yKey)
					return 0;
				if (xKey == INHERIT_COLOR)
					return 1;
				if (yKey == INHERIT_COLOR)
					return -1;
				if (xKey == TRANSPARENT_COLOR)
					return 1;
				if (yKey == TRANSPARENT_COLOR)
					return -1;

				HsvColor xColor = (HsvColor)((ListViewItem)x).Tag;
				HsvColor yColor = (HsvColor)((ListViewItem)y).Tag;
				return ColorSorter.Compare(xColor, yColor);
			}
			#endregion
		}

		public void Search(string text)
		{
			// The sorter is detached so that removing and adding items does not re-sort the list
			// while the loop runs. Assigning it again at the end sorts the result once.
			var comparer = this.listViewNamed1.ListViewItemSorter;
			this.listViewNamed1.ListViewItemSorter = null;

			this.listViewNamed1.BeginUpdate();
			HashSet<string> set = new HashSet<string>();
			// Matching is a case-insensitive substring test. An empty search text matches every
			// name, which restores the full list.
			string text2 = text.ToLower();
			for (int i = 0; i < this.listViewNamed1.Items.Count; i++)
			{
				if (listViewNamed1.Items[i].Text.ToLower().Contains(text2))
				{
					set.Add(listViewNamed1.Items[i].Text);
				}
				else
				{
					// i is decremented because RemoveAt shifts the next item into slot i, which
					// must still be checked.
					listViewNamed1.Items.RemoveAt(i--);
				}
			}
			foreach (string name in this.AllColorList)
			{
				// Names that were removed by an earlier, narrower search are added back when they
				// now match. The set stops names already in the list from being added twice.
				if (!set.Contains(name) && name.ToLower().Contains(text2))
					this.AddNamed(name);
			}
			this.listViewNamed1.EndUpdate();

			listViewNamed1.ListViewItemSorter = comparer;

		}

		private void listViewNamed1_MouseClick(object sender, MouseEventArgs e)
		{
			int width = listViewNamed1.Columns[0].Width;
			// This snaps the click to the left edge of the column it falls in, so a click beside
			// short text still selects. With a width of 130, a click at X=200 checks x=130.
			int x = (e.X / width) * width;
			ListViewItem item = listViewNamed1.GetItemAt(x, e.Y);
			if (item != null)
				item.Selected = true;
		}

		private void listViewNamed1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// The item under the pointer is selected first. Confirmed is raised even when no item
			// was hit.
			this.listViewNamed1_MouseClick(sender, e);
			if (Confirmed != null)
				Confirmed(this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The list runs in List view, so items flow in columns whose DPI-scaled width MouseClick
		/// uses to find the hit column.
		/// </summary>
		private void InitializeComponent()
		{
			this.listViewNamed1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// listViewNamed1
			// 
			this.listViewNamed1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.listViewNamed1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewNamed1.Location = new System.Drawing.Point(0, 0);
			this.listViewNamed1.MultiSelect = false;
			this.listViewNamed1.Name = "listViewNamed1";
			this.listViewNamed1.OwnerDraw = true;
			this.listViewNamed1.Size = new System.Drawing.Size(150, 150);
			this.listViewNamed1.TabIndex = 0;
			this.listViewNamed1.UseCompatibleStateImageBehavior = false;
			this.listViewNamed1.View = System.Windows.Forms.View.List;
			this.listViewNamed1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewNamed1_MouseDoubleClick);
			this.listViewNamed1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewNamed1_MouseClick);
			this.listViewNamed1.SelectedIndexChanged += new System.EventHandler(this.listViewNamed1_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = ScreenDPI.ScaleWidth(130);
			// 
			// NamedColorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listViewNamed1);
			this.Name = "NamedColorControl";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
