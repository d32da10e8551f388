using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Common.Controls.Editors.ColorEditor
{
    /// <summary>
    /// This class represents the control with Named Colors used by The ColorEditor dialog. 
    /// </summary>
    public partial class NamedColorControl : UserControl
    {
        /// <summary>
        /// The string represents the special color of Transparent named.
        /// </summary>
        public const string TRANSPARENT_COLOR = "Transparent";
        /// <summary>
        /// The string represents the special color of Inherit named.
        /// </summary>
        public const string INHERIT_COLOR = "Inherit";

        private bool m_ShowInheritColor;
        private bool m_ShowTransparentColor;
        /// <summary>
        /// The side of the spaces painted in the selected item.
        /// </summary>
        private const int SIDE = 6;
        /// <summary>
        /// Distance between two spaces.
        /// </summary>
        private const int MARGIN = 5;

        public NamedColorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This property represents if a Color is selected in the list.
        /// </summary>
        public bool IsColorSelected
        {
            get { return listViewNamed1.SelectedItems.Count > 0; }
        }

        /// <summary>
        /// This property represents if a special Color(Transparent or Inherit) is selected in the list.
        /// </summary>
        public bool IsSpecialColor
        {
            get { return (NamedColor == TRANSPARENT_COLOR || NamedColor == INHERIT_COLOR); }
        }

        /// <summary>
        /// This property represents the selected Color by Name or for all Selected Colors: it is the first selected color.
        /// </summary>
        public string NamedColor
        {
            get
            {
                if (listViewNamed1.SelectedItems.Count > 0)
                {
                    return listViewNamed1.SelectedItems[0].Text;
                }
                // With nothing selected this returns an empty string, so IsSpecialColor is then
                // false.
                return string.Empty;
            }

            set
            {
                if (value != null)
                {
                    // Only an exact key match selects an item. A null or unknown name leaves the
                    // selection unchanged.
                    int pos = listViewNamed1.Items.IndexOfKey(value);
                    if (pos != -1)
                    {
                        listViewNamed1.Items[pos].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// This event is fired when selection change
        /// </summary>
        public event EventHandler SelectedChanged;

        /// <summary>
        /// This method handle the event SelectIndexChanged of the list control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewNamed1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedChanged != null)
            {
                SelectedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This event is raised when the selection is Confirmed.
        /// </summary>
        public event EventHandler Confirmed;

        /// <summary>
        /// This method adds an item to the list of Named Colors
        /// </summary>
        /// <param name="name"></param>
        private void AddNamed(string name)
        {
            // The name is both the key and the text, so NamedColor's IndexOfKey lookup and the
            // sorter's Name checks see the same string.
            ListViewItem item = listViewNamed1.Items.Add(name, name, 0);
            item.Tag = HsvColor.FromColor(Color.FromName(name));
        }

        IEnumerable<string> AllColorList
        {
            get
            {
                foreach (string c in ColorData.SVGColorList)
                {
                    yield return c;
                }
                // Special entries are yielded after the web colors and only when their flag is
                // set. Search uses this same sequence, so it obeys the flags too.
                if (m_ShowTransparentColor)
                {
                    yield return TRANSPARENT_COLOR;
                }
                if (m_ShowInheritColor)
                {
                    yield return INHERIT_COLOR;
                }
            }
        }

        /// <summary>
        /// This method initialize the list of Named Colors.
        /// </summary>
        /// <param name="showTransparentColor"></param>
        /// <param name="showInheritColor"></param>
        public void InitializeNamedList(bool showTransparentColor, bool showInheritColor)
        {
            // The flags are stored before the list is enumerated, because AllColorList reads them
            // here and Search reads them later.
            m_ShowTransparentColor = showTransparentColor;
            m_ShowInheritColor = showInheritColor;

            foreach(string namedColor in AllColorList)
            {
                AddNamed(namedColor);
            }

            // The sorter is assigned after all items are added, so sorting happens once. Calling
            // this method again adds every item and the DrawItem handler a second time.
            listViewNamed1.ListViewItemSorter = new NamedSorter();
            listViewNamed1.OwnerDraw = true;
            listViewNamed1.DrawItem += new DrawListViewItemEventHandler(listViewNamed1_DrawItem);
        }

        /// <summary>
        /// This method handle the event DrawItem. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewNamed1_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            Graphics g = e.Graphics;
            Color c = Color.FromName(e.Item.Text);

            using (Brush b = new SolidBrush(c))
            {
                g.FillRectangle(b, e.Bounds);
            }

            int x = e.Bounds.Right - 1;
            int y = e.Bounds.Bottom - 1;
            g.DrawLine(Pens.Black, 0, y, x, y);
            g.DrawLine(Pens.Black, x, 0, x, y);

            SizeF textSize = g.MeasureString(e.Item.Name, listViewNamed1.Font);
            // Text is drawn white only on colors in the dark set and black on every other color.
            Brush br = (IsDarkColor(c)) ? Brushes.White : Brushes.Black;
            x = (int)(e.Bounds.X + ((e.Bounds.Width - textSize.Width) / 2));
            y = (int)(e.Bounds.Y + ((e.Bounds.Height - textSize.Height) / 2));
            g.DrawString(e.Item.Name, listViewNamed1.Font, br, new Point(x, y));
            if (e.Item.Selected)
            {
                // The left marker's apex is kept at least SIDE from the left edge, so its base at
                // x - SIDE stays inside the cell.
                x = Math.Max(x - MARGIN, e.Bounds.Left + SIDE);
                y = e.Bounds.Y + e.Bounds.Height / 2;

                // Both triangles are SIDE wide and SIDE tall, with the apex facing the name. With
                // SIDE 6 the apex is 6 pixels from the base and the corners lie 3 pixels above and
                // below y.
                Point[] p1 = new Point[] 
                {
                    new Point(x, y),
                    new Point(x - SIDE, y - SIDE / 2), 
                    new Point(x - SIDE, y + SIDE / 2)
                };

                // The right marker's apex is kept at most SIDE + 1 from the right edge, so its
                // base stays left of the border line drawn above.
                x = Math.Min(x + (int)textSize.Width + 2 * MARGIN, e.Bounds.Right - SIDE - 1);

                Point[] p2 =  new Point[] 
                {
                    new Point(x, y),
                    new Point(x + SIDE, y - SIDE / 2), 
                    new Point(x + SIDE, y + SIDE / 2)
                };

                g.FillPolygon(br, p1);
                g.FillPolygon(br, p2);
            }
        }

        HashSet<Color> m_DarkColors;

        /// <summary>
        /// This method determines if a color is dark.
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        private bool IsDarkColor(Color c)
        {
            // The set is built on first use and then kept for the life of the control.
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
        /// This method searches colors in the list using a searcher text.
        /// </summary>
        /// <param name="text"></param>
        public void Search(string text)
        {
            // The sorter is detached so that adding matches does not re-sort after each item;
            // assigning it back at the end makes the ListView sort once.
            IComparer keptSorter = listViewNamed1.ListViewItemSorter;
            listViewNamed1.ListViewItemSorter = null;
            listViewNamed1.BeginUpdate();

            // Names still in the list are recorded here so that the second pass adds only the
            // missing matches and never a duplicate key.
            HashSet<string> existingColors = new HashSet<string>();

            // Matching is a case-insensitive substring test, so "blue" keeps both "AliceBlue" and
            // "Blue". A null text throws here.
            string compare = text.ToLower();

            // Remove all items that does not match the search text.
            for (int index = 0; index < listViewNamed1.Items.Count; index++)
            {
                if (listViewNamed1.Items[index].Text.ToLower().Contains(compare))
                {
                    existingColors.Add(listViewNamed1.Items[index].Text);
                }
                else
                {
                    // The decrement keeps the index on the same slot, because RemoveAt shifts the
                    // following items down by one.
                    listViewNamed1.Items.RemoveAt(index--);
                }
            }

            // Add the items that match with the search text.
            foreach(string namedColor in AllColorList)
            {
                if(!existingColors.Contains(namedColor) && namedColor.ToLower().Contains(compare))
                {
                    AddNamed(namedColor);
                }
            }

            listViewNamed1.EndUpdate();
            listViewNamed1.ListViewItemSorter = keptSorter;
        }

        /// <summary>
        /// This method handles the event MouseClick of the list control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewNamed1_MouseClick(object sender, MouseEventArgs e)
        {
            int colWidth = listViewNamed1.Columns[0].Width;
            // Snaps X to the left edge of the column it falls in, so a click anywhere across an
            // item's cell finds that item. With width 130 and X 300, adjustedX is 260. The column
            // width must be nonzero here.
            int adjustedX = (e.X / colWidth) * colWidth;
            ListViewItem i = listViewNamed1.GetItemAt(adjustedX, e.Y);
            if (i != null)
            {
                i.Selected = true;
            }
        }

        /// <summary>
        /// This method handles the event MouseDoubleClick.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listViewNamed1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The item under the pointer is selected first, so Confirmed handlers read it through
            // NamedColor.
            listViewNamed1_MouseClick(sender, e);
            if (Confirmed != null)
            {
                Confirmed(this, EventArgs.Empty);
            }
        }

        class ColorSorter1 : IComparer<HsvColor>
        {

            #region IComparer<HsvColor> Members

            /// <summary>
            /// Grays (saturation zero) come before all chromatic colors. Chromatic colors are
            /// ordered by hue, then by saturation. Value breaks the remaining ties, and it alone
            /// orders the grays among themselves.
            /// </summary>
            public int Compare(HsvColor x, HsvColor y)
            {
                if (x.S > 0 && y.S == 0)
                {
                    return 1;
                }

                if (x.S == 0 && y.S > 0)
                {
                    return -1;
                }

                if (x.S > 0 && y.S > 0)
                {
                    if (x.H > y.H)
                    {
                        return 1;
                    }
                    if (x.H < y.H)
                    {
                        return -1;
                    }
                    if (x.S > y.S)
                    {
                        return 1;
                    }
                    if (x.S < y.S)
                    {
                        return -1;
                    }
                }

                if (x.V > y.V)
                {
                    return 1;
                }
                if (x.V < y.V)
                {
                    return -1;
                }

                return 0;
            }

            #endregion
        }

        class NamedSorter : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                string n1 = ((ListViewItem)x).Name;
                string n2 = ((ListViewItem)y).Name;
                // Inherit sorts last and Transparent just before it. Equal names are checked first
                // so that two special entries compare as zero and not as greater than each other.
                if (n1 == n2)
                {
                    return 0;
                }
                if (n1 == INHERIT_COLOR)
                {
                    return 1;
                }
                if (n2 == INHERIT_COLOR)
                {
                    return -1;
                }
                if (n1 == TRANSPARENT_COLOR)
                {
                    return 1;
                }
                if (n2 == TRANSPARENT_COLOR)
                {
                    return -1;
                }

                // The Tag must hold the HsvColor set by AddNamed; any other item here makes the
                // cast throw.
                HsvColor c1 = (HsvColor)((ListViewItem)x).Tag;
                HsvColor c2 = (HsvColor)((ListViewItem)y).Tag;

                return ColorSorter.Compare(c1, c2);
            }

            #endregion
        }

        public static IComparer<HsvColor> ColorSorter = new ColorSorter1();
    }
}
