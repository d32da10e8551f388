/*
 * Shows two document parts as visual panes inside a DiffSplitter and acts as a selection container
 * by forwarding each ISelectionContainer member to a single Selection object. CompareParts builds
 * one VisualDiffPane per side, pads both to the same line count and creates the splitter, so
 * Control is null before that call. SwapSides swaps the stored parts and the splitter's panes.
 * Release clears the selection and disposes the splitter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Framework.Selection;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.Packages.Comparer.UI.DiffPanes;
using PartMode = Jalnora.Architecture.UI.Framework.Services.Comparer.PartMode;

namespace Jalnora.Packages.Comparer.UI.DiffPartFrames
{
	internal class VisualDiffView : ComparerView, ISelectionContainer
	{
		private IGxDocumentPart m_Left;

		private IGxDocumentPart m_Right;

		private DiffSplitter<VisualDiffPane> m_DiffPanesSplit;

		/// <summary>
		/// Created once in the constructor and kept for the whole life of the view. Release clears
		/// it but never replaces it.
		/// </summary>
		private readonly Selection m_Selection;

		public override Control Control
		{
			get
			{
				return m_DiffPanesSplit;
			}
		}

		public int Count
		{
			get
			{
				return m_Selection.Count;
			}
		}

		public object Context
		{
			get
			{
				return m_Selection.Context;
			}
		}

		/// <summary>
		/// Handlers are attached directly to the Selection's event, so that object raises them, and
		/// removing a handler needs the same delegate.
		/// </summary>
		public event EventHandler SelectionChanged
		{
			add
			{
				m_Selection.SelectionChanged += value;
			}
			remove
			{
				m_Selection.SelectionChanged -= value;
			}
		}

		public object SelectedObject
		{
			get
			{
				return m_Selection.SelectedObject;
			}
		}

		public ICollection SelectedObjects
		{
			get
			{
				return m_Selection.SelectedObjects;
			}
		}

		public ICollection ObjectsToSave
		{
			get
			{
				return m_Selection.ObjectsToSave;
			}
		}

		public bool KeepSelection
		{
			get
			{
				return m_Selection.KeepSelection;
			}
		}

		public VisualDiffView(string name, IGxDocumentPart left, IGxDocumentPart right) : base(name)
		{
			m_Left = left;
			m_Right = right;
			m_Selection = new Selection();
		}

		public override PartMode CompareParts()
		{
			VisualDiffPane vLPane = new VisualDiffPane(m_Left);
			VisualDiffPane vRPane = new VisualDiffPane(m_Right);
			// Both panes are padded to the longer line count so their rows line up. For example,
			// 12 left lines and 9 right lines set both panes to 12.
			int lineCount = Math.Max(vLPane.LinesCount, vRPane.LinesCount);
			vLPane.LinesCount = lineCount;
			vRPane.LinesCount = lineCount;
			m_DiffPanesSplit = new DiffSplitter<VisualDiffPane>(vLPane, vRPane);
			m_DiffPanesSplit.SuspendLayout();
			m_DiffPanesSplit.Location = Point.Empty;
			m_DiffPanesSplit.Name = "m_DiffPanesSplit";
			m_DiffPanesSplit.Dock = DockStyle.Fill;
			m_DiffPanesSplit.TabIndex = 0;
			m_DiffPanesSplit.TabStop = false;
			m_DiffPanesSplit.ResumeLayout(false);
			// No comparison is made here, so the mode is reported as unknown.
			return PartMode.DiffUnknown;
		}

		public override void SwapSides()
		{
			IGxDocumentPart left = m_Left;
			m_Left = m_Right;
			m_Right = left;
			if (m_DiffPanesSplit != null)
			{
				m_DiffPanesSplit.SwapSides();
			}
		}

		public override void OnColorChanged()
		{
		}

		public override void Release()
		{
			// The selection is cleared even if CompareParts never ran. Only the splitter work
			// depends on that call, and nulling the field makes a second Release skip it.
			m_Selection.Clear();
			if (m_DiffPanesSplit != null)
			{
				m_DiffPanesSplit.Release();
				((Component)m_DiffPanesSplit).Dispose();
				m_DiffPanesSplit = null;
			}
		}
	}
}
