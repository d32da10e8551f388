/*
 * Chooses editor colors for layout tables and passes a container's back color on to its child
 * layout controls. Back and fore colors come from two 18-entry palettes built on first use.
 * GetColorIndex picks a base slot by table kind and adds the parity of the nesting depth, so
 * nested tables alternate shades. SetBackColor and GetForeColor skip elements with no parent,
 * which GetColorIndex dereferences. The file also holds small controls that only carry data for
 * new items, XML documents or stencils.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class LayoutContainerControl : Control
	{
		/// <summary>
		/// Indexed by GetColorIndex; most base slots are followed by the alternate shade used at
		/// odd nesting depth.
		/// </summary>
		static Color[] s_BackColors;
		static Color[] s_ForeColors;
		
		public LayoutContainerControl()
		{
			this.AllowDrop = true;
			this.AutoSize = true;
		}

		static void InitBackColors()
		{
			if (s_BackColors == null)
			{
				s_BackColors = new Color[18];
				s_BackColors[0] = Color.FromArgb(232, 228, 255);	//Table
				s_BackColors[1] = Color.FromArgb(241, 239, 255);
				s_BackColors[2] = Color.FromArgb(210, 248, 255);
				s_BackColors[3] = Color.FromArgb(228, 251, 255);
				s_BackColors[4] = Color.FromArgb(225, 254, 235);
				s_BackColors[5] = Color.FromArgb(225, 254, 235);
				s_BackColors[6] = Color.FromArgb(255, 240, 197);
				s_BackColors[7] = Color.FromArgb(255, 246, 220);
				s_BackColors[8] = Color.FromArgb(229, 235, 255);
				s_BackColors[9] = Color.FromArgb(236, 240, 255);        //Responsive Table
				s_BackColors[10] = Color.FromArgb(245, 245, 245);        //Tabular Table
				s_BackColors[11] = Color.FromArgb(226, 226, 226);        //Tabular Table invalid position
				s_BackColors[12] = Color.FromArgb(238, 238, 238);
				s_BackColors[14] = Color.FromArgb(255, 237, 237);
				s_BackColors[13] = Color.FromArgb(255, 221, 221);
				s_BackColors[15] = Color.FromArgb(237, 237, 255);
				s_BackColors[16] = Color.FromArgb(221, 221, 255);
				s_BackColors[17] = Color.LightGreen;
			}
		}

		static void InitForeColors()
		{
			if (s_ForeColors == null)
			{
				s_ForeColors = new Color[18];
				s_ForeColors[0] = Color.FromArgb(138, 124, 217);	//Table
				s_ForeColors[1] = Color.FromArgb(138, 124, 217);
				s_ForeColors[2] = Color.FromArgb(24, 186, 217);
				s_ForeColors[3] = Color.FromArgb(24, 186, 217);
				s_ForeColors[4] = Color.FromArgb(55, 180, 117);
				s_ForeColors[5] = Color.FromArgb(55, 180, 117);
				s_ForeColors[6] = Color.FromArgb(245, 184, 59);
				s_ForeColors[7] = Color.FromArgb(245, 184, 59);
				s_ForeColors[8] = Color.FromArgb(65, 128, 255);
				s_ForeColors[9] = Color.FromArgb(65, 128, 255);			//Responsive Table
				s_ForeColors[10] = Color.FromArgb(182, 182, 182);		//Tabular Table
				s_ForeColors[11] = Color.FromArgb(183, 183, 183);		//Tabular Table invalid position
				s_ForeColors[12] = Color.FromArgb(183, 183, 183);
				s_ForeColors[13] = Color.FromArgb(255, 130, 130);
				s_ForeColors[14] = Color.FromArgb(255, 130, 130);
				s_ForeColors[15] = Color.FromArgb(255, 130, 130);
				s_ForeColors[16] = Color.FromArgb(255, 130, 130);
				s_ForeColors[17] = Color.DarkGreen;
			}
		}

		public static Color HighligthColor { get { return Color.FromArgb(65, 163, 255); } }

		static Color GetBackColor(PatternInstanceElement elem)
		{
			InitBackColors();
			return s_BackColors[GetColorIndex(elem)];
		}

		static Color GetForeColor(PatternInstanceElement elem)
		{
			InitForeColors();
			// Stencil slots always use slot 17, whatever their table kind.
			if (GxmlSerializer.IsStencilSlot(elem))
				return s_ForeColors[17];
			return s_ForeColors[GetColorIndex(elem)];
		}

		public static Color GetForeColor(Control table)
		{
			PatternInstanceElement item = table.Tag as PatternInstanceElement;
			// Root elements and controls without an element in Tag draw in black.
			if (item == null || item.Parent == null)
				return Color.Black;
			return GetForeColor(item);
		}

		private static int GetColorIndex(PatternInstanceElement elem)
		{
			string tableType = elem.Attributes.GetPropertyValue<string>("tableType");
			bool isStencil = GxmlSerializer.IsStencil(elem);
			// A tabular table directly under the layout gets a fixed slot, 11 for stencils and 10
			// otherwise, with no nesting alternation.
			if (elem.Parent.Type == "Layout" && tableType == "Tabular")
				return isStencil ? 11 : 10;

			bool isGridTable = elem.Type == "LayoutGrid" || elem.Parent.Type == "LayoutGrid";
			bool isResponsiveGroup = elem.Type == "LayoutSimpleGrid";
			bool isLayoutSection = elem.Type == "LayoutSection";
			int color = 0;
			// Walks up to the nearest Layout ancestor, counting table elements, and LayoutGrid
			// elements too unless the element is itself a grid table.
			while (elem != null)
			{
				if (LayoutReferenceHelper.IsTableElement(elem) || (elem.Type == "LayoutGrid" && !isGridTable))
					color++;
				else if (elem.Type == "Layout")
					break;
				elem = elem.Parent;
			}
			int tableColorIndex = 0;
			if (isGridTable)
				tableColorIndex = 2;
			else if (isResponsiveGroup)
				tableColorIndex = 4;
			else if (isStencil)
				tableColorIndex = 11;
			else if (isLayoutSection || tableType == "Absolute")
				tableColorIndex = 6;
			else if (tableType == "Responsive")
				tableColorIndex = 8;
			else if (tableType == "Flex")
				tableColorIndex = 13;
			else if (tableType == "SmartTable")
				tableColorIndex = 15;
			// Only the parity of the count matters: a responsive table counted with one enclosing
			// table gives 2, so slot 8; with one more enclosing table the count is 3, giving slot
			// 9.
			return tableColorIndex + color % 2;
		}

		public static Color ResponsiveBackColor
		{
			get
			{
				InitBackColors();
				return s_BackColors[8];
			}
		}

		public static Color ResponsiveForeColor
		{
			get
			{
				return Color.FromArgb(164, 0, 164);
			}
		}

		public static void SetBackColor(Control table)
		{
			PatternInstanceElement item = table.Tag as PatternInstanceElement;
			if (item == null || item.Parent == null)
				return;

			Color color = GetBackColor(item);
			// Assigns only on change, so OnBackColorChanged does not notify the children again for
			// the same color.
			if (!color.Equals(table.BackColor))
				table.BackColor = color;
		}

		void SetChildrenBackColor()
		{
			foreach (Control child in this.Controls)
			{
				ILayoutControl lc = child as ILayoutControl;
				if (lc != null)
					lc.OnParentBackColorChanged(this.BackColor);
			}
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			SetChildrenBackColor();
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// A control still at the default system color has nothing to pass on when it moves to
			// a new parent.
			if (this.BackColor != SystemColors.Control)
				this.SetChildrenBackColor();
		}
	}

	/// <summary>
	/// Carries the command and factory for an item being added; it has no behavior of its own.
	/// </summary>
	public class NewItemBox : Control
	{
		public PatternCustomCommand InsertCommand;
		public ILayoutItemFactory Factory;
	}

	public class XmlDocumentItemBox : NewItemBox
	{
		public System.Xml.XmlDocument XmlDocument { get; set; }
	}

	public class DragAndDropStencilItemBox : Control
	{
		/// <summary>
		/// Named Stencil in its constructor; it holds no other data.
		/// </summary>
		public DragAndDropStencilItemBox()
		{
			this.Name = "Stencil";
		}
	}
}
