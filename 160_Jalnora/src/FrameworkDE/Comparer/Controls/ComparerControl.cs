/*
 * Base user control that builds an optional detail pane docked at the bottom and a 32-pixel
 * overview strip docked on the left. It passes color changes, release and disposal on to them.
 * Subclasses call InitializeControls from their constructor and then add their own panes.
 * InitializeControls suspends layout on this control and on the detail pane but resumes neither,
 * so the subclass must call ResumeLayout on both after its panes are in place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Comparer;

namespace Jalnora.FrameworkDE.Comparer.Controls
{
    public class ComparerControl<TDiffPane> : UserControl where TDiffPane : UserControl, IDiffPane
	{
		protected int m_CurrentDiffLine;
		protected DetailDiffPane m_DetailPane;
		protected DiffOverview m_Overview;

		/// <summary>
		/// The detail pane is created only when showLineDiff is true, so m_DetailPane stays null
		/// otherwise and every later use of it checks for null first.
		/// </summary>
		protected void InitializeControls(bool showLineDiff, Func<DiffViewLine, Color> colorProvider, EventHandler<DiffLineClickEventArgs> overviewLineClicked)
		{
			SuspendLayout();

			if (showLineDiff)
			{
				m_DetailPane = new DetailDiffPane
				               	{
				               		Dock = DockStyle.Bottom,
				               		BackColor = SystemColors.Window,
				               		Name = "m_DetailPane",
				               		Width = Width,
				               		TabIndex = 3,
				               	};
				m_DetailPane.SuspendLayout();
				Controls.Add(m_DetailPane);
			}

			// Without a color provider the overview falls back to its parameterless constructor.
			m_Overview = colorProvider != null ? new DiffOverview(colorProvider) : new DiffOverview();
			m_Overview.Dock = DockStyle.Left;
			m_Overview.Name = "m_Overview";
			m_Overview.Size = new Size(32, Height);
			m_Overview.TabIndex = 0;
			m_Overview.TabStop = false;

			if (overviewLineClicked != null)
			{
				m_Overview.LineClicked += overviewLineClicked;
			}

			Controls.Add(m_Overview);
		}

		/// <summary>
		/// Returns null when the pane has no lines at all; otherwise the index goes straight to the
		/// Lines indexer with no range check here.
		/// </summary>
		protected static DiffViewLine GetDiffLine(TDiffPane pane, int index)
		{
			if (pane.Lines == null)
			{
				return null;
			}
			return pane.Lines[index];
		}

		protected virtual void UpdateFocusedLine()
		{
		}

		public DiffOverview Overview
		{
			get { return m_Overview; }
		}

		public event EventHandler<DiffLineClickEventArgs> LineDoubleClicked;

		protected void OnLineDoubleClicked(int focusedIndex)
		{
			if (LineDoubleClicked != null)
			{
				LineDoubleClicked(this, new DiffLineClickEventArgs(focusedIndex));
			}
		}

		public virtual void SwapSides()
		{
		}

		public virtual void OnColorChanged()
		{
			if (m_DetailPane != null)
			{
				m_DetailPane.Invalidate();
			}
			if (m_Overview != null)
			{
				m_Overview.OnColorChanged();
			}
		}

		public virtual void Release()
		{
			if (m_DetailPane != null)
			{
				m_DetailPane.Release();
			}
		}

		/// <summary>
		/// Fields are set to null after disposal so that later OnColorChanged or Release calls skip
		/// these controls.
		/// </summary>
		protected void DisposeControls()
		{
			if (m_Overview != null)
			{
				m_Overview.Dispose();
				m_Overview = null;
			}
			if (m_DetailPane != null)
			{
				m_DetailPane.Dispose();
				m_DetailPane = null;
			}
		}
	}
}
