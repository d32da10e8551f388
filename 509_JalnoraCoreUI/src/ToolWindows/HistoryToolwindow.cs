using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Core.UI.Managers;
using Jalnora.Core.UI.Resources;
using Jalnora.FrameworkDE;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// The revisions of one object or version, one grid row each. The entity's history controller
	/// gives the rows, hides the columns that do not apply and runs the commands on the selected
	/// rows. Closing the window takes it out of its history manager.
	/// </summary>
	internal class HistoryToolwindow : AbstractToolWindow
	{
		private readonly Entity m_Entity;
		private readonly HistoryManager m_Manager;
		private readonly HistoryController m_Controller;
		private readonly UltraGrid m_Grid;
		private readonly Guid m_Id = Guid.NewGuid();

		public HistoryToolwindow(KBObject obj) : this(obj, HistoryManager.Instance)
		{
		}

		public HistoryToolwindow(Entity entity, HistoryManager manager)
		{
			m_Entity = entity;
			m_Manager = manager;
			m_Controller = HistoryController.GetHistoryController(entity);
			m_Grid = new UltraGrid { Dock = DockStyle.Fill };
			m_Grid.AfterSelectChange += (sender, e) => SetSelection(m_Controller != null ? m_Controller.GetSelection(m_Grid) : null, null);
			Controls.Add(m_Grid);
			ToolName = Messages.FormatHistoryFor(entity.Name);
		}

		/// <summary>
		/// Each window has its own id, as several entities' histories may be open at once.
		/// </summary>
		public override Guid Id
		{
			get { return m_Id; }
		}

		public override bool RemoveOnClose
		{
			get { return true; }
		}

		/// <summary>
		/// Reads the revisions again and shows them.
		/// </summary>
		public void LoadHistory()
		{
			IEnumerable<Entity> revisions = m_Controller != null ? m_Controller.GetRevisions() : null;
			m_Grid.DataSource = revisions != null ? revisions.Select(revision => new Jalnora.Core.UI.HistoryListItem(revision)).ToList() : new List<Jalnora.Core.UI.HistoryListItem>();
			if (m_Controller != null)
				m_Controller.HideColumns(m_Grid);
		}

		public override void OnClose()
		{
			base.OnClose();
			m_Manager.RemoveHistoryWindow(m_Entity.Key);
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return (m_Controller != null && m_Controller.QueryState(cmdKey, commandData, ref status)) || base.QueryState(cmdKey, commandData, ref status);
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return (m_Controller != null && m_Controller.Exec(cmdKey, commandData, m_Grid)) || base.Exec(cmdKey, commandData);
		}
	}
}
