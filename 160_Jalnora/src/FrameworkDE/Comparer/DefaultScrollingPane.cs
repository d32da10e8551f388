/*
 * Hosts one diff pane inside a DevExpress scrollable control and exposes its scrolling in terms of
 * the pane's text lines. The constructor docks the pane at the origin and sizes it. After that,
 * changes to the pane's minimum size and to the host's client size both go through
 * SyncPaneWithScrollSize, which stretches the pane to fill the viewport or leaves it at its
 * minimum size. Scroll, paint and pane-location events all go to CheckScrolled, which raises
 * Scroll only when the position differs from the last one reported. The line-based queries combine
 * the vertical scrollbar's Value, LargeChange and Maximum with the pane's LineHeight and
 * FirstLineStart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jalnora.FrameworkDE.Comparer
{
	public class DefaultScrollingPane<TDiffPane> : UserControl, IScrollableDiffPane<TDiffPane> where TDiffPane : UserControl, IDiffPane
	{
		#region Private variables

		/// <summary>
		/// The hosted pane; its size is recomputed from its MinimumSize and the viewport whenever
		/// either of them changes.
		/// </summary>
		private readonly TDiffPane m_DiffPane;
		private EventHandler m_ScrollHandler;
		/// <summary>
		/// Position last reported through the Scroll event; CheckScrolled compares against it to
		/// drop repeated notifications.
		/// </summary>
		private Point m_LastPos;

		#endregion

		public DefaultScrollingPane(TDiffPane diffPane)
		{
			InitializeComponent();

			m_DiffPane = diffPane;

			m_Scroll.Controls.Add(diffPane);
			diffPane.Location = Point.Empty;
			diffPane.Margin = Padding.Empty;
			SyncPaneWithScrollSize();
			diffPane.MinimumSizeChanged += PaneMinimumSizeChanged;
			diffPane.LocationChanged += PaneLocationChanged;
		}

		#region IScrollableDiffPane implementation

		public Point ScrollPosition
		{
			get
			{
				return m_Scroll.AutoScrollPosition;
			}
			set
			{
				// The setter negates the point before assigning it, so a value of (10, 40) is
				// passed on as (-10, -40).
				m_Scroll.AutoScrollPosition = Point.Subtract(Point.Empty, new Size(value));
			}
		}

		/// <summary>
		/// Unless forced, scrolls only as far as needed to show the whole line, with a 5-pixel
		/// margin. Example: LineHeight 15, FirstLineStart 2 and lineIndex 10 give the span
		/// 152..167. If Value is 200, it becomes 147. If Value is 0 and LargeChange is 100, it
		/// becomes min(72, Maximum).
		/// </summary>
		public void ScrollToLineIndex(int lineIndex, bool forced)
		{
			float lineHeight = DiffPane.LineHeight;
			int start = DiffPane.FirstLineStart;

			var verticalScroll = m_Scroll.VerticalScroll;

			// A disabled vertical scrollbar means there is nothing to scroll, so no value is
			// adjusted.
			if (!verticalScroll.Enabled)
				return;

			int minVisibleY = verticalScroll.Value;
			int maxVisibleY = minVisibleY + verticalScroll.LargeChange;

			int includedY1 = start + (int)Math.Floor(lineHeight * lineIndex);
			int includedY2 = start + (int)Math.Ceiling(lineHeight * (lineIndex + 1));

            if (includedY1 < minVisibleY || forced)
            {
                verticalScroll.Value = (lineIndex == 0) ? 0 : Math.Max(includedY1 - 5, 0);
                return;
            }

			if (includedY2 > maxVisibleY)
			{
                verticalScroll.Value = Math.Min(includedY2 + 5 - verticalScroll.LargeChange, verticalScroll.Maximum);
			}
		}

		public void RedrawView()
		{
			//do nothing, handled by controls inside
		}

		public TDiffPane DiffPane
		{
			get
			{
				return m_DiffPane;
			}
		}

		public int MaxVisibleLines
		{
			get
			{
				var maxVisibleLines = DiffPane.LinesCount;

				var verticalScroll = m_Scroll.VerticalScroll;

				if (verticalScroll.Visible)
				{
					// Scales the line count by the visible share of the scroll range, multiplying
					// before dividing in integers. Example: 200 lines, LargeChange 300 and Maximum
					// 1200 give 50.
					maxVisibleLines = maxVisibleLines * verticalScroll.LargeChange / verticalScroll.Maximum;
				}

				return maxVisibleLines;
			}
		}

		public int FirstVisibleLine
		{
			get
			{
				int offset = DiffPane.FirstLineStart;
				var verticalScroll = m_Scroll.VerticalScroll;

				// Maps the scroll value past the first-line offset onto lines in proportion,
				// rounding up. Example: 100 lines, offset 10, Value 210 and Maximum 1010 give
				// ceil(100 * 200 / 1000) = 20. Positions above the offset are clamped to 0.
				return (int)(Math.Ceiling(DiffPane.LinesCount * Math.Max(verticalScroll.Value - offset, 0) / (float)(verticalScroll.Maximum - offset)));
			}
		}

		event EventHandler IScrollableDiffPane<TDiffPane>.Scroll
		{
			add
			{
				m_ScrollHandler += value;
			}
			remove
			{
				m_ScrollHandler -= value;
			}
		}

		#endregion

		#region Private methods

		private void ScrollClientSizeChanged(object sender, EventArgs e)
		{
			SyncPaneWithScrollSize();

			if (MaxVisibleLinesChanged != null)
				MaxVisibleLinesChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Raised on each client-size change of the scroll host, after the pane has already been
		/// resized to match.
		/// </summary>
		public event EventHandler MaxVisibleLinesChanged;



		//When the inner pane must resize
		private void PaneMinimumSizeChanged(object sender, EventArgs e)
		{
			SyncPaneWithScrollSize();
		}

		private void PaneLocationChanged(object sender, EventArgs e)
		{
			CheckScrolled();
		}

		private void ScrollScrolled(object sender, XtraScrollEventArgs e)
		{
			CheckScrolled();
		}

		private void ScrollPaint(object sender, PaintEventArgs e)
		{
			CheckScrolled();
		}

		//Adapt scrollable inner contrl size to client and minimum sizes
		private void SyncPaneWithScrollSize()
		{
			// ClientSizeChanged is wired in InitializeComponent, so this may run before the
			// constructor assigns m_DiffPane.
			if (m_DiffPane == null)
				return;
			AnchorStyles anchor = AnchorStyles.Top | AnchorStyles.Left;

			m_DiffPane.Anchor = anchor;
			// Starting from MinimumSize each time lets the pane shrink back when the viewport gets
			// smaller.
			m_DiffPane.Size = m_DiffPane.MinimumSize;

			if (m_DiffPane.Width < m_Scroll.ClientSize.Width)
			{
				m_DiffPane.Width = m_Scroll.ClientSize.Width;
				// The right and bottom anchors are added only when the pane was stretched, so it
				// follows the viewport as that grows. A pane larger than the viewport keeps its
				// minimum size and stays anchored top-left.
				anchor |= AnchorStyles.Right;
			}

			if (m_DiffPane.Height < m_Scroll.ClientSize.Height)
			{
				m_DiffPane.Height = m_Scroll.ClientSize.Height;
				anchor |= AnchorStyles.Bottom;
			}

			m_DiffPane.Anchor = anchor;
		}

		//When scrolling occurs
		private void CheckScrolled()
		{
			// m_LastPos advances only while a listener is attached.
			if (m_ScrollHandler != null && ScrollPosition != m_LastPos)
			{
				m_LastPos = m_Scroll.AutoScrollPosition;
				m_ScrollHandler(this, EventArgs.Empty);
			}
		}

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.m_Scroll = new DevExpress.XtraEditors.XtraScrollableControl();
			this.m_Scroll.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_Scroll
			// 
			this.m_Scroll.AlwaysScrollActiveControlIntoView = false;
			this.m_Scroll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_Scroll.Location = new System.Drawing.Point(0, 0);
			this.m_Scroll.Name = "m_Scroll";
			this.m_Scroll.Size = new System.Drawing.Size(150, 150);
			this.m_Scroll.TabIndex = 0;
			this.m_Scroll.ClientSizeChanged += new System.EventHandler(this.ScrollClientSizeChanged);
			this.m_Scroll.Scroll += new DevExpress.XtraEditors.XtraScrollEventHandler(this.ScrollScrolled);
			this.m_Scroll.Paint += new System.Windows.Forms.PaintEventHandler(this.ScrollPaint);
			// 
			// DefaultScrollingPane
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_Scroll);
			this.Name = "DefaultScrollingPane";
			this.m_Scroll.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.XtraScrollableControl m_Scroll;

		#endregion

		/// <summary>
		/// The explicit interface members forward to the control's own layout methods and Name
		/// property.
		/// </summary>
		void IScrollableDiffPane<TDiffPane>.SuspendLayout()
		{
			this.SuspendLayout();
		}

		void IScrollableDiffPane<TDiffPane>.ResumeLayout(bool performLayout)
		{
			this.ResumeLayout(performLayout);
		}

		string IScrollableDiffPane<TDiffPane>.Name
		{
			get
			{
				return Name;
			}
			set
			{
				Name = value;
			}
		}

		#endregion

	}
}
