using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// The knowledge base information window: the current knowledge base, its model and how many
	/// objects of each type the model holds. It is filled again each time it is shown.
	/// </summary>
	// Made for this build; nothing in the tree gives it.
	[Guid("6A90C6F3-546F-4136-98B6-80728F08F3AC")]
	public class StatisticsDialog : AbstractToolWindow
	{
		private readonly ListView m_List;

		public StatisticsDialog()
		{
			Text = "Knowledge Base Information";
			m_List = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
			m_List.Columns.Add("Item", 240);
			m_List.Columns.Add("Value", 240);
			Controls.Add(m_List);
			VisibleChanged += (s, e) => { if (Visible) Fill(); };
		}

		private void Fill()
		{
			m_List.BeginUpdate();
			m_List.Items.Clear();
			KnowledgeBase kb = UIServices.KB.CurrentKB;
			KBModel model = UIServices.KB.CurrentModel;
			if (kb != null && model != null)
			{
				m_List.Items.Add(new ListViewItem(new[] { "Knowledge Base", kb.Name }));
				m_List.Items.Add(new ListViewItem(new[] { "Location", kb.Location }));
				m_List.Items.Add(new ListViewItem(new[] { "Model", model.Name }));
				var byType = model.Objects.GetAll()
					.GroupBy(obj => obj.TypeDescriptor != null ? obj.TypeDescriptor.Name : obj.Type.ToString())
					.OrderBy(group => group.Key, StringComparer.CurrentCultureIgnoreCase);
				int total = 0;
				foreach (var group in byType)
				{
					int count = group.Count();
					total += count;
					m_List.Items.Add(new ListViewItem(new[] { group.Key, count.ToString() }));
				}
				m_List.Items.Add(new ListViewItem(new[] { "Objects", total.ToString() }));
			}
			m_List.EndUpdate();
		}
	}
}
