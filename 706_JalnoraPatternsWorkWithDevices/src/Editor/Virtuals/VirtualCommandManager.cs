/*
 * Wraps an InstanceMultipleEditorCommandManager for one pattern instance and passes its events to
 * every registered PatternFragmentEditor. Views join through AddView and leave through RemoveView,
 * and the manager takes part in the event service while at least one view is registered. A status
 * change recomputes each view's dirty flag for that view's own content element and attribute.
 * Commands, undo and redo refresh the views from the affected element and then publish a
 * layout-changed event. Exec brackets each command in a macro.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Editor;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Location;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Virtuals
{
	public class VirtualCommandManager : IPositionable
	{
		/// <summary>
		/// Holds the undo and redo history and the dirty tracking, and is built with this object as
		/// its owner.
		/// </summary>
		private readonly InstanceMultipleEditorCommandManager<VirtualCommandManager> m_CommandManager;
		private readonly List<PatternFragmentEditor> m_Views = new List<PatternFragmentEditor>();
		/// <summary>
		/// Null until Initialize runs, or when the pattern is not a PatternInstance;
		/// TriggerLayoutChanged then does nothing.
		/// </summary>
		private PatternInstance m_Instance;

		public VirtualCommandManager()
		{
			m_CommandManager = new InstanceMultipleEditorCommandManager<VirtualCommandManager>(this);
			m_CommandManager.StatusChanged += CommandManager_StatusChanged;
			m_CommandManager.AfterCommand += CommandManager_AfterCommand;

			InstanceEditorHelper._InitializeCommandManager(m_CommandManager);
		}

		public bool ReadOnly
		{
			get { return m_CommandManager.ReadOnly; }
			set { m_CommandManager.ReadOnly = value; }
		}

		public void SetSavePoint()
		{
			m_CommandManager.SetSavePoint();
		}

		internal void Initialize(PatternBase pattern)
		{
			m_Instance = pattern as PatternInstance;
			m_CommandManager.Initialize(pattern);
		}

		internal IMultipleEditorCommandManager CommandManager { get { return m_CommandManager; } }

		private void CommandManager_AfterCommand(object sender, Jalnora.Common.Events.EventArgs<PatternInstanceElement> e)
		{
			RefreshView(e.Data);
		}

		public bool Exec(PatternFragmentEditor editor, ICommandTarget target, CommandKey cmdKey, CommandData cmdData)
		{
			// The macro opens before any branch and closes in finally, so it is closed even on an
			// early return or an exception.
			m_CommandManager.BeginMacroCommand(string.Empty);

			try
			{
				// The status starts as Ignore, so undo or redo runs only if the query enables it
				// for this editor's content element and attribute; otherwise the command goes to
				// the target.
				CommandStatus status = new CommandStatus(CommandState.Ignore);
				if (cmdKey == CommandKeys.Core.Undo && QueryExecuteUndo(editor, cmdData, ref status) && status.State == CommandState.Enabled)
				{
					return ExecuteUndo(editor, cmdData);
				}
				if (cmdKey == CommandKeys.Core.Redo && QueryExecuteRedo(editor, cmdData, ref status) && status.State == CommandState.Enabled)
				{
					return ExecuteRedo(editor, cmdData);
				}

				if (target.Exec(cmdKey, cmdData))
					return true;

				return false;
			}
			finally
			{
				m_CommandManager.EndMacroCommand();
			}
		}

		public bool QueryState(PatternFragmentEditor editor, ICommandTarget target, CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (cmdKey == CommandKeys.Core.Undo)
			{
				return QueryExecuteUndo(editor, cmdData, ref status);
			}

			if (cmdKey == CommandKeys.Core.Redo)
			{
				return QueryExecuteRedo(editor, cmdData, ref status);
			}

			// A null target gives false.
			return target?.QueryState(cmdKey, cmdData, ref status) ?? false;
		}

		private void CommandManager_StatusChanged(object sender, EventArgs e)
		{
			foreach (PatternFragmentEditor view in m_Views)
			{
				// Dirtiness is computed per view, so a view whose own content has no pending
				// change is clean even when another view's content is dirty.
				view.DocumentChanged(null);
				view.DocumentPart.Dirty = m_CommandManager.IsDirty(GetContentElement(view), GetContentAttribute(view));
			}
		}

		private PatternInstanceElement GetContentElement(PatternFragmentEditor editor)
		{
			// Null when the editor offers no IPatternEditorContent service.
			return EditorServicesHelper.GetInterface<IPatternEditorContent>(editor)?.ContentElement;
		}

		private string GetContentAttribute(PatternFragmentEditor editor)
		{
			return EditorServicesHelper.GetInterface<IPatternEditorContent>(editor)?.ContentAttribute;
		}

		public bool Dirty
		{
			get
			{
				return m_CommandManager.IsAnyDirty();
			}
		}

		public void RefreshView()
		{
			RefreshView(null);
		}

		public void RefreshView(PatternInstanceElement from)
		{
			foreach(PatternFragmentEditor v in m_Views)
			{
				// A disposed view ends the whole method with return, so later views are not
				// updated and no layout event is raised.
				if (v.IsDisposed)
				{
					return;
				}

				// Passes the element to update from; the parameterless overload passes null.
				v.GetView().UpdateControl(from);
			}

			TriggerLayoutChanged();
		}
		
		[EventPublication("event://Genexus/SD.LayoutChanged")]
		public event EventHandler<KeyValuePairEventArgs<String, Object>> OnLayoutChanged;
		private void TriggerLayoutChanged()
		{
			// Raised only when the instance is known, someone subscribes and AdvancedEditor
			// returns data, with the instance as the sender.
			if ((m_Instance != null) && (OnLayoutChanged != null))
			{
				var eventargs = Jalnora.Patterns.WorkWithDevices.Editor.Advanced.AdvancedEditor.GetLayoutChangedData(m_Instance);
				if (eventargs != null)
				{
					OnLayoutChanged(m_Instance, new KeyValuePairEventArgs<String, Object>(eventargs));
				}
			}
		}

		internal void AddView(PatternFragmentEditor view)
		{
			// Event-service participation starts with the first view and is revoked when the list
			// becomes empty.
			if (m_Views.Count == 0)
			{
				EventsService.Events.Participate(this);
			}

			m_Views.Add(view);
		}
		internal void RemoveView(PatternFragmentEditor view)
		{
			m_Views.Remove(view);

			if (m_Views.Count == 0)
			{
				EventsService.Events.Revoke(this);
			}
		}

		private bool ExecuteUndo(PatternFragmentEditor editor, CommandData commandData)
		{
			return Repeat(editor, m_CommandManager.Undo);
		}

		private bool ExecuteRedo(PatternFragmentEditor editor, CommandData commandData)
		{
			return Repeat(editor, m_CommandManager.Redo);
		}

		private bool Repeat(PatternFragmentEditor editor, Func<PatternInstanceElement, string, IList<PatternInstanceElement>> what)
		{
			// Undo or redo is limited to the editor's content element and attribute; when elements
			// change, views refresh from their common root. The method returns true even when
			// nothing changed.
			IList<PatternInstanceElement> changedElements = what(GetContentElement(editor), GetContentAttribute(editor));

			if (changedElements != null && changedElements.Count > 0)
			{
				RefreshView(m_CommandManager.CommonRootOf(changedElements));
			}
			return true;
		}


		private bool QueryExecuteUndo(PatternFragmentEditor editor, CommandData commandData, ref CommandStatus status)
		{
			// Always returns true; whether the command is enabled is carried in status.
			status.Enable(m_CommandManager.CanUndo(GetContentElement(editor), GetContentAttribute(editor)));
			return true;
		}

		private bool QueryExecuteRedo(PatternFragmentEditor editor, CommandData commandData, ref CommandStatus status)
		{
			status.Enable(m_CommandManager.CanRedo(GetContentElement(editor), GetContentAttribute(editor)));
			return true;
		}

		public IPosition CurrentPosition
		{
			get
			{
				// No position is tracked: the getter gives null and the setter ignores its value.
				return null;
			}

			set
			{ }
		}
	}
}
