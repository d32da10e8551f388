using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE;

namespace Jalnora.Core.UI.Controls
{
	/// <summary>
	/// A tool window that lists the items of its data source. A right click shows the owner
	/// package's context menu of the given name for the item under the mouse; commands go to the
	/// command target given, when there is one.
	/// </summary>
	public class ListView : AbstractToolWindow, IListView
	{
		private readonly Guid m_Id;
		private readonly string m_ContextMenu;
		private readonly ICommandTarget m_CommandTarget;
		private readonly System.Windows.Forms.ListView m_List;
		private object m_DataSource;

		public ListView(Guid listViewId, Icon icon, string contextMenu)
			: this(listViewId, icon, contextMenu, null)
		{
		}

		public ListView(Guid listViewId, Icon icon, string contextMenu, ICommandTarget commandTarget)
		{
			m_Id = listViewId;
			m_ContextMenu = contextMenu;
			m_CommandTarget = commandTarget;
			if (icon != null)
				Icon = icon;
			m_List = new System.Windows.Forms.ListView { Dock = DockStyle.Fill, View = View.List, FullRowSelect = true };
			m_List.MouseUp += List_MouseUp;
			Controls.Add(m_List);
		}

		public override Guid Id
		{
			get { return m_Id; }
		}

		public Guid Owner { get; set; }

		public object DataSource
		{
			get { return m_DataSource; }
			set
			{
				m_DataSource = value;
				m_List.BeginUpdate();
				m_List.Items.Clear();
				IEnumerable items = value as IEnumerable;
				if (items != null && !(value is string))
				{
					foreach (object item in items)
						m_List.Items.Add(new ListViewItem(Convert.ToString(item)) { Tag = item });
				}
				else if (value != null)
					m_List.Items.Add(new ListViewItem(Convert.ToString(value)) { Tag = value });
				m_List.EndUpdate();
			}
		}

		private void List_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right || string.IsNullOrEmpty(m_ContextMenu))
				return;
			ListViewItem item = m_List.GetItemAt(e.X, e.Y);
			UIServices.Menu.ShowContextMenu(Owner, m_ContextMenu, m_List.PointToScreen(e.Location), item != null ? item.Tag : null);
		}

		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			return m_CommandTarget != null ? m_CommandTarget.Exec(cmdKey, commandData) : base.Exec(cmdKey, commandData);
		}

		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			return m_CommandTarget != null ? m_CommandTarget.QueryState(cmdKey, commandData, ref status) : base.QueryState(cmdKey, commandData, ref status);
		}
	}
}
