/*
 * Keeps one shared TaskPaneManager that owns the main custom task pane, its hosted control and a
 * table of pages keyed by TaskPanePageId. ActivatePage shows the pane and swaps the control's
 * current page only while a session is started; otherwise it hides the pane. CreatePages fills the
 * page table, so it must run before ActivatePage or Shutdown read it. Shutdown unhooks the
 * session-ended handler and shuts every page down. That handler only hides the pane.
 */
using Jalnora.GXquery.Clients.Excel.AddIn.UI.TaskPanes;
using Microsoft.Office.Tools;
using System;
using System.Collections.Generic;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	internal class TaskPaneManager : IManager
	{
		/// <summary>
		/// Created on the first read of Instance and reused after that; the check and assignment
		/// are not locked.
		/// </summary>
		private static TaskPaneManager s_Instance;

		private MainTaskPane m_MainTaskPaneControl;
		private CustomTaskPane m_MainTaskPane;
		private Dictionary<TaskPanePageId, ITaskPanePage> m_Pages;

		private TaskPaneManager()
			: base()
		{
		}


		public static TaskPaneManager Instance
		{
			get
			{
				if (s_Instance == null)
				{
					s_Instance = new TaskPaneManager();
				}
				return s_Instance;
			}
		}

		public MainTaskPane MainTaskPaneControl
		{
			get { return this.m_MainTaskPaneControl; }
		}

		public CustomTaskPane MainTaskPane
		{
			get { return this.m_MainTaskPane; }
		}

		public void ActivatePage(TaskPanePageId id)
		{
			if (SessionManager.Instance.Started)
			{
				this.m_MainTaskPane.Visible = true;
				// The outgoing page is deactivated before the new one is installed, so at most one
				// page is active at a time.
				ITaskPanePage oldPage = this.m_MainTaskPaneControl.Page;
				if (oldPage != null)
					oldPage.Deactivate();
				// The indexer throws KeyNotFoundException for an id that CreatePages did not add;
				// only Queries is added.
				ITaskPanePage newPage = this.m_Pages[id];
				this.m_MainTaskPaneControl.Page = newPage;
				newPage.Activate();
			}
			else
			{
				// With no session started, the pane is hidden but the control keeps its current
				// page.
				this.m_MainTaskPane.Visible = false;
			}
		}

		private void CreatePages()
		{
			this.m_Pages = new Dictionary<TaskPanePageId, ITaskPanePage>();

			// Queries.
			ITaskPanePage queriesPage = new QueriesPage();
			queriesPage.Initialize();
			this.m_Pages.Add(TaskPanePageId.Queries, queriesPage);
		}

		public void Shutdown()
		{
			// Session events.
			SessionManager.Instance.SessionEnded -= new EventHandler(this.SessionManager_SessionEnded);

			// Invoke shutdown for each page.
			foreach (ITaskPanePage page in this.m_Pages.Values)
			{
				page.ShutDown();
			}
		}

		private void SessionManager_SessionEnded(object sender, EventArgs e)
		{
			// Setting Visible on a pane that is already disposed throws ObjectDisposedException;
			// it is ignored so this handler never throws.
			try
			{
				this.m_MainTaskPane.Visible = false;
			}
			catch (ObjectDisposedException)
			{}
		}
	}
}
