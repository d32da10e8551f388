/*
 * Hosts a CallBrowserControl in a tool window that shows the references of one knowledge-base
 * object, and keeps a back/forward history of the objects viewed. The history is a SortedList
 * keyed by position, with m_HistoryPosition marking the current entry. Objects the control
 * navigates to are appended, while the Back and Forward commands move the position and reload by
 * key. Knowledge-base save, delete and import events arrive through the event broker and are
 * marshalled to the UI thread. They refresh the shown object, or reset and close the window when
 * that object was deleted. m_SuspendHistory is set around these assignments so they are not
 * recorded as navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Jalnora.Architecture.Common.Packages;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.ToolWindows
{
	public class CallBrowserToolWindow : AbstractToolWindow, IVirtualDocument, IToolChange
	{
		#region ToolWindow implementation

		/// <summary>
		/// Each instance gets a new id, and Reset closes the window by it.
		/// </summary>
		public override Guid Id { get; } = Guid.NewGuid();
		private string m_Name = Messages.ReferencesToolName;
		private readonly CallBrowserControl m_Control;
		private readonly SortedList<int, EntityKey> m_History = new SortedList<int, EntityKey>();
		private int m_HistoryPosition;
		private bool m_SuspendHistory;
		private IContainer components;

		public CallBrowserToolWindow()
		{
			InitializeComponent();
			m_Control = new CallBrowserControl();
			m_Control.Dock = DockStyle.Fill;
			m_Control.SelectedEntityChanged += new EventHandler(CallBrowserControlSelectedEntityChanged);
			m_Control.ObjectChanged += new EventHandler(ControlObjectChanged);
			this.Controls.Add(m_Control);
			Icon = Images.CrossReference;
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			// Events raised while an import is in progress are skipped.
			if (BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB))
			{
				return;
			}
			// Off the UI thread, the same handler is queued on it and this call returns.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke<object, KBObjectEventArgs>(OnAfterSaveKBObject, sender, args);
				return;
			}
			// Reassigning the current object makes the control reload it. History is suspended so
			// the refresh is not recorded as a visit.
			m_SuspendHistory = true;
			Object = Object;
			m_SuspendHistory = false;
		}

		[EventSubscription("event://KnowledgeBase/AfterDeleteKBObject")]
		public void OnAfterDeleteKBObject(object sender, KBObjectEventArgs args)
		{
			if (BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB))
			{
				return;
			}
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke<object, KBObjectEventArgs>(OnAfterDeleteKBObject, sender, args);
				return;
			}
			// Deleting the shown object resets and closes the window. Any other deletion reloads
			// the shown object by key, which can yield null if it no longer exists, then refreshes
			// it and swallows errors from the refresh.
			if (args != null && args.Key != null && Object != null && args.Key == Object.Key)
			{
				Reset();
			}
			else
			{
				if (Object != null)
				{
					Object = KBObject.Get(Object.Model, Object.Key);
				}
				try
				{
					this.OnAfterSaveKBObject(sender, args);
				}
				catch
				{
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterImport")]
		public void OnAfterImport(object sender, KMImportEventArgs args)
		{
			if (BLServices.KnowledgeManager.GetIsImporting(UIServices.KB.CurrentKB))
			{
				return;
			}
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke<object, KMImportEventArgs>(OnAfterImport, sender, args);
				return;
			}
			if (Object != null)
			{
				Object = KBObject.Get(Object.Model, Object.Key);
			}
			try
			{
				this.OnAfterSaveKBObject(sender, null);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Records navigation done inside the control. While m_SuspendHistory is set, the change
		/// comes from this window's own assignments and is ignored.
		/// </summary>
		private void ControlObjectChanged(object sender, EventArgs e)
		{
			if (m_SuspendHistory == false)
			{
				if (m_Control.Object != null)
				{
					AddToHistory(m_Control.Object.Key);
					ToolName = Messages.FormatReferencesToolNameWithObject(m_Control.Object.Name);
				}
			}
		}

		/// <summary>
		/// Moves one step back and reloads that key from the current object's model, clamping the
		/// position if the list has shrunk below it. If the key no longer resolves, the position
		/// still moves but the shown object stays.
		/// </summary>
		private void DoBack()
		{
			if (m_HistoryPosition > 0)
			{
				m_HistoryPosition--;
				if ((m_History.Count - 1) < m_HistoryPosition)
				{
					m_HistoryPosition = m_History.Count - 1;
				}
				KBObject obj = KBObject.Get(Object.Model, m_History[m_HistoryPosition]);
				if (obj != null)
				{
					m_SuspendHistory = true;
					Object = obj;
					m_SuspendHistory = false;
				}
			}
		}

		private void DoForward()
		{
			if (m_HistoryPosition < m_History.Count - 1)
			{
				m_HistoryPosition++;
				KBObject obj = KBObject.Get(Object.Model, m_History[m_HistoryPosition]);
				if (obj != null)
				{
					m_SuspendHistory = true;
					Object = obj;
					m_SuspendHistory = false;
				}
			}
		}

		/// <summary>
		/// Appends after the current position and drops every later entry. Example: with [A, B, C]
		/// at position 0, adding D sets the position to 1, overwrites B and removes C, giving [A,
		/// D]. The very first entry is stored at 0 and leaves the position at 0.
		/// </summary>
		private void AddToHistory(EntityKey key)
		{
			if (m_History.Count == 0)
			{
				m_History[0] = key;
			}
			else
			{
				m_HistoryPosition++;
				m_History[m_HistoryPosition] = key;
				for (int i = m_History.Count - 1; i > m_HistoryPosition; i--)
				{
					m_History.Remove(i);
				}
			}
		}

		private void CallBrowserControlSelectedEntityChanged(object sender, EventArgs e)
		{
			List<Entity> auxEntities = m_Control.SelectedEntities;
			SetSelection(auxEntities, auxEntities);
		}

		#endregion

		#region AbstractToolWindow implementation

		/// <summary>
		/// Clears the control and the history, then closes this window by its Id.
		/// </summary>
		public override void Reset()
		{
			m_Control.Object = null;
			m_History.Clear();
			m_HistoryPosition = 0;
			UIServices.ToolWindows.CloseToolWindow(Id);
		}

		public KBObject Object
		{
			get
			{
				return m_Control.Object;
			}
			set
			{
				m_Control.Object = value;
				// A null object clears the control but keeps the current tool name.
				if (value != null)
				{
					ToolName = Messages.FormatReferencesToolNameWithObject(KBObjectReferenceHelper.GetName(value));
				}
			}
		}

		public override string ToolName
		{
			get
			{
				return m_Name;
			}
			set
			{
				string prev = m_Name;
				// OnToolNameChanged fires only on an actual change and receives the previous name.
				if (prev != value)
				{
					m_Name = value;
					OnToolNameChanged(prev);
				}
			}
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			// Cut and Paste are always disabled, Copy is enabled only with a selection, and Back
			// and Forward follow the history position.
			if (cmdKey == CommandKeys.Core.Copy)
			{
				status.Enable(m_Control.SelectedEntities.Count > 0);
				return true;
			}
			if (cmdKey == CommandKeys.Core.Cut || cmdKey == CommandKeys.Core.Paste)
			{
				status.State = CommandState.Disabled;
				return true;
			}
			else if (cmdKey.Name == "Back")
			{
				status.State = m_HistoryPosition > 0 ? CommandState.Enabled : CommandState.Disabled;
				return true;
			}
			else if (cmdKey.Name == "Forward")
			{
				status.State = m_HistoryPosition < m_History.Count - 1 ? CommandState.Enabled : CommandState.Disabled;
				return true;
			}
			return base.QueryState(cmdKey, commandData, ref status);
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			// Copy places only the first selected entity on the clipboard and reports failure when
			// nothing is selected.
			if (cmdKey == CommandKeys.Core.Copy)
			{
				if (m_Control.SelectedEntities.Count > 0)
				{
					UIServices.Clipboard.SetData(m_Control.SelectedEntities[0]);
					return true;
				}
				else
				{
					return false;
				}
			}
			else if (cmdKey.Name == "Back")
			{
				DoBack();
				return true;
			}
			else if (cmdKey.Name == "Forward")
			{
				DoForward();
				return true;
			}
			return base.Exec(cmdKey, commandData);
		}
		#endregion

		/// <summary>
		/// Clears state and revokes this window's event-broker subscriptions, so the knowledge-base
		/// handlers above stop firing for it.
		/// </summary>
		public bool Closing()
		{
			m_Control.Object = null;
			m_History.Clear();
			m_HistoryPosition = 0;
			EventsService.Events.Revoke(this);
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CallBrowserToolWindow));
			this.SuspendLayout();
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Name = "CallBrowserToolWindow";
			this.ResumeLayout(false);
		}
	}
}
