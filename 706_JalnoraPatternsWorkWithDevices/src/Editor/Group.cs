/*
 * Draws a captioned group box in the layout editor that wraps a single layout table and sizes
 * itself around it. The constructor measures how much room the frame and caption take, using a
 * temporary Fill-docked child. SetGroupSize adds that overhead to the table's preferred size,
 * widening the table area so the caption fits. LoadItem binds the pattern element and its
 * translated caption, MainTable swaps the hosted table, and TableElement reads the element's first
 * child.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	using Jalnora.Common.Helpers.Strings;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common.Objects.Translations;
	using Jalnora.Patterns.WorkWithDevices.Resources;

	[System.ComponentModel.Designer(typeof(TableChildControlDesigner))]
	public class Group : GroupBox, ILayoutContainer, ILayoutControl, ILayoutCustomProperties, ILayoutTableContainer
	{
		/// <summary>
		/// Width and height that the frame and caption take beyond the area a Fill-docked child
		/// receives; set once in the constructor and used by every later resize.
		/// </summary>
		Size m_DeltaSize;
		const int TEXT_MARGIN = 10;

		public Group()
		{
			//Dummy<->Delta calculation
			Control ctl = new Control();
			ctl.Dock = DockStyle.Fill;
			this.Controls.Add(ctl);
			// The Fill-docked child has already been stretched to the display area, so this
			// difference is the frame overhead.
			m_DeltaSize = new Size(this.Width - ctl.Width, this.Height - ctl.Height);
			this.Controls.Remove(ctl);
			// Keeps at least 30 pixels of inner space on each axis.
			this.MinimumSize = new Size(m_DeltaSize.Width + 30, m_DeltaSize.Height + 30);
		}

		void SetGroupSize()
		{
			bool changed = false;
			// Width the caption needs with 10 pixels on each side, e.g. an 80 px caption gives
			// 100.
			int size = TEXT_MARGIN * 2 + FontMetrics.MeasureString(this.Font, this.Text).Width;
			if (this.MainTable == null)
			{
				this.Size = new Size(size, 0);
				changed = true;
			}
			else
			{
				Size preferredSize = this.MainTable.GetPreferredSize();
				// Widens the table's inner width so the caption fits: with a delta width of 6 and
				// size 100, a 50 px table is treated as 94 and the group becomes 100 px wide.
				if (preferredSize.Width < size - m_DeltaSize.Width)
					preferredSize.Width = size - m_DeltaSize.Width;
				if (this.Width != m_DeltaSize.Width + preferredSize.Width)
				{
					this.Width = m_DeltaSize.Width + preferredSize.Width;
					changed = true;
				}
				if (this.Height != m_DeltaSize.Height + preferredSize.Height)
				{
					this.Height = m_DeltaSize.Height + preferredSize.Height;
					changed = true;
				}
			}
			// Repaints only when a dimension changed; without a table this always happens.
			if (changed)
				this.Invalidate();
		}

		#region Layout Methods

		public void EnsureInsertPoint()
		{
			SetGroupSize();
		}

		public string CellChildName { get { return "group"; } }
		public string CustomAttributeFromValue { get { return null; } }

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement item)
		{
			this.Tag = item;
			string caption = item.Attributes.GetPropertyValue<string>("caption");
			// Falls back to the raw caption when no translation is cached.
			this.Text = TranslationCache.GetTranslationFor(item.Instance.KB, caption) ?? caption;
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		public object Properties
		{
			get
			{
				return new ControlProperties(Strings.GroupType, this);
			}
		}

		#endregion

		#region ILayoutContainer

		public ILayoutTable MainTable
		{
			get 
			{
				if (this.Controls.Count > 0)
					return this.Controls[0] as ILayoutTable;
				return null;
			}
			set
			{
				// The value must be a Control; clearing first keeps the table at index 0, which
				// the getter relies on.
				Control table = (Control)value;
				this.Controls.Clear();
				this.Controls.Add(table);
				table.Dock = DockStyle.Fill;
			}
		}

		public PatternInstanceElement TableElement
		{
			get
			{
				PatternInstanceElement item = this.Tag as PatternInstanceElement;

				if (item != null && item.Children.Count >= 1)
				{
					return item.Children[0];
				}

				return null;
			}
		}

		#endregion
	}
}
