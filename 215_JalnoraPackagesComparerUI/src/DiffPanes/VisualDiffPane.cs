/*
 * Hosts the document's own editor inside a comparer pane, shown read-only, because this document
 * type cannot be compared. The constructor asks the editor manager for a view, wraps it as a
 * docked child control and keeps it as the command target. The IDiffPane members return fixed
 * placeholder values, and its update and swap calls do nothing. Commands are forwarded to the
 * hosted view, which enables only a fixed set of read-only commands. Release must be called to
 * unregister and dispose the hosted view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Comparer;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Packages.Comparer.UI.DiffPanes
{
	/// <summary>
	/// Pane for those document types that are not supported by the comparer.
	/// </summary>
	/// <remarks>
	/// It can present the document using its editor, but cannot compare the document.
	/// </remarks>
	internal sealed class VisualDiffPane : UserControl, IDiffPane, ICommandTarget
	{
		IGxView m_View;
		Control m_Ctrl;
		ICommandTarget m_CmdTarget;

		/// <summary>
		/// Initializes a new instance of the <see cref="VisualDiffPane"/> class.
		/// </summary>
		/// <param name="doc">The document.</param>
		public VisualDiffPane(IGxDocumentPart doc)
		{
			IEditorManagerService mgr = UIServices.EditorManager;
			// The lookup uses the comparer package id and the document type; if it returns null,
			// the pane stays empty and has no command target.
			m_View = mgr.GetEditor(UIPackageGuid.ComparerUI, doc.Type);
			if (m_View != null)
			{
				// The view joins the current KB's events here, and Release revokes it. ReadOnly
				// and Viewed are set before Initialize runs.
				UIServices.KB.CurrentKB.Events.Participate(m_View);
				m_View.ReadOnly = true;
				m_View.Viewed = (IViewed)doc;
				m_View.Initialize(new OpenInformation(false));
			}

			// A view that is not a Control is never added to the pane, so LinesCount stays 0.
			m_Ctrl = (m_View as Control);
			if (m_Ctrl != null)
			{
				m_Ctrl.Location = Point.Empty;
				Controls.Add(m_Ctrl);
				m_Ctrl.Dock = DockStyle.Fill;

				// LinesCount takes the control's pixel height; LineHeight returns 1 to match.
				LinesCount = m_Ctrl.Height;
			}

			m_CmdTarget = (m_View as ICommandTarget);

			MinimumSize = new System.Drawing.Size(1200, 900);
		}


		#region IDiffPane implemenation

		public int LinesCount { get; set; }

		public float LineHeight
		{
			get
			{
				return 1;
			}
		}

		public int FirstLineStart
		{
			get { return 0; }
		}

		public DiffViewPosition Position
		{
			get { return DiffViewPosition.Empty; }
			set { }
		}

		public DiffViewLines Lines
		{
			get { return null; }
		}

		public int FocusedIndex
		{
			get
			{
				return -1;
			}
			set { }
		}


		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			// A command counts only if the hosted view reports it enabled. Enablement is then
			// narrowed to the read-only list, and a command outside that list is returned as
			// handled but disabled.
			if (m_CmdTarget != null && m_CmdTarget.QueryState(cmdKey, commandData, ref status) && status.State == CommandState.Enabled)
			{
				status.Enable(ReadonlyAcceptableCommands(cmdKey));
				return true;
			}

			return false;
		}

		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return m_CmdTarget.Exec(cmdKey, commandData);
		}

		static bool ReadonlyAcceptableCommands(CommandKey cmdKey)
		{
			return cmdKey == CommandKeys.Core.SelectAll
				|| cmdKey == CommandKeys.Core.Find
				|| cmdKey == CommandKeys.Core.GoToLine
				|| cmdKey == CommandKeys.Core.Copy
				|| cmdKey == CommandKeys.Core.FindNext
				|| cmdKey == CommandKeys.Core.FindPrevious
				|| cmdKey == CommandKeys.Core.FindPreviousSelection
				|| cmdKey == CommandKeys.Core.FindNextSelection
				|| cmdKey == CommandKeys.Core.Properties
				|| cmdKey == CommandKeys.Core.ShowGrid;
		}

		public void SwapSides()
		{
		}

		public void OnColorChanged()
		{
		}

		public void Release()
		{
			// Revoking needs a current KB. The view is released before its control is removed and
			// disposed.
			if (m_View != null)
			{
				if (UIServices.KB.CurrentKB != null)
					UIServices.KB.CurrentKB.Events.Revoke(m_View);

				m_View.Release();
				m_View = null;
			}

			if (m_Ctrl != null)
			{
				this.Controls.Remove(m_Ctrl);
				m_Ctrl.Dispose();
				m_Ctrl = null;
				m_CmdTarget = null;
			}
		}

		public event EventHandler PositionChanged;

		public event EventHandler LineClicked;

		public event EventHandler LineDoubleClicked;

		public event EventHandler MinimumSizeChanged;

		public event EventHandler LinesChanged;

		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

		#endregion
	}
}
