/*
 * Provides a blame view that shows a document part in a visual diff pane but does no revision
 * tracking. The blame operations do nothing, and AddRevisionToBlame always reports false.
 * CreateFrame builds and docks the pane that Control returns, so Control is null until CreateFrame
 * runs and again after Release. The ISelectionContainer members all pass through to one Selection
 * object.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.Common.Framework.Selection;
using Jalnora.Packages.Comparer.UI.DiffPanes;

namespace Jalnora.Packages.Comparer.UI.DiffPartFrames
{
	class VisualBlameView : BlameView, ISelectionContainer
	{
		private IGxDocumentPart m_doc;
		private VisualDiffPane m_Pane;

		private readonly Selection m_Selection;

		public VisualBlameView(string name, IGxDocumentPart doc)
			: base(name)
		{
			m_doc = doc;
			m_Selection = new Selection();
		}

		public override void AllRevisionsLoaded()
		{

		}

		public override bool AddRevisionToBlame(IGxDocumentPart newPart, BlameRevisionInfo revisionInfo)
		{
			return false;
		}

		public override void SetBlamedRevision(int revisionId)
		{
			
		}

		public override void OnColorChanged()
		{
			
		}

		/// <summary>
		/// Clears the selection first, so it is emptied even when no pane was ever created.
		/// </summary>
		public override void Release()
		{
			m_Selection.Clear();

			if (m_Pane == null)
				return;
			m_Pane.Release();
			m_Pane.Dispose();
			m_Pane = null;
		}

		public override Control Control
		{
			get
			{
				return m_Pane;
			}
		}

		public override void CreateFrame(BlameRevisionInfo revisionInfo)
		{
			m_Pane = new VisualDiffPane(m_doc); ;
			m_Pane.SuspendLayout();
			m_Pane.Location = System.Drawing.Point.Empty;
			m_Pane.Name = "m_Pane";
			m_Pane.Dock = DockStyle.Fill;
			m_Pane.TabIndex = 0;
			m_Pane.TabStop = false;
			m_Pane.ResumeLayout(false);
		}

		#region ISelectionContainer Members

		public int Count
		{
			get { return m_Selection.Count; }
		}

		public object SelectedObject
		{
			get { return m_Selection.SelectedObject; }
		}

		public ICollection SelectedObjects
		{
			get { return m_Selection.SelectedObjects; }
		}

		public ICollection ObjectsToSave
		{
			get { return m_Selection.ObjectsToSave; }
		}

		public bool KeepSelection
		{
			get { return m_Selection.KeepSelection; }
		}

		/// <summary>
		/// Handlers are stored on the Selection object itself, so adding and removing must go
		/// through the same instance.
		/// </summary>
		public event EventHandler SelectionChanged
		{
			add { m_Selection.SelectionChanged += value; }
			remove { m_Selection.SelectionChanged -= value; }
		}

		public object Context
		{
			get { return m_Selection.Context; }
		}

		#endregion

	}
}
