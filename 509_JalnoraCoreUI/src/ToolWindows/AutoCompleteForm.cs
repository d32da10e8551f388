using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.ToolWindows
{
	/// <summary>
	/// The popup under the auto-complete box: the objects whose names match and the search results,
	/// each shown with the display name of its namespace. Double-click or Enter opens the item's
	/// object (OpenObject).
	/// </summary>
	internal class AutoCompleteForm : Form
	{
		private const string TipText = "Searching...";
		private readonly ListBox m_List;
		private Dictionary<string, string> m_Namespaces = new Dictionary<string, string>();

		public AutoCompleteForm()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			Height = 160;
			m_List = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
			m_List.DoubleClick += (s, e) => OpenSelected();
			m_List.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) OpenSelected(); };
			Controls.Add(m_List);
		}

		public event EventHandler<KBObjectEventArgs> OpenObject;

		/// <summary>Namespace name and the display name shown beside the objects of that namespace.</summary>
		public IEnumerable<KeyValuePair<string, string>> Namespaces
		{
			get { return m_Namespaces; }
			set { m_Namespaces = value.GroupBy(ns => ns.Key).ToDictionary(g => g.Key, g => g.First().Value); }
		}

		/// <summary>Shows only the tip that a search is running.</summary>
		public void ShowTip()
		{
			m_List.Items.Clear();
			m_List.Items.Add(TipText);
		}

		public void Clear()
		{
			m_List.Items.Clear();
		}

		public void BeginUpdate()
		{
			m_List.BeginUpdate();
			m_List.Items.Remove(TipText);
		}

		public void EndUpdate()
		{
			m_List.EndUpdate();
		}

		/// <summary>Selects the first item and gives the list the keyboard (Down from the box).</summary>
		public void SelectFirst()
		{
			if (m_List.Items.Count > 0)
				m_List.SelectedIndex = 0;
			m_List.Focus();
		}

		public void AddObject(KBObject obj)
		{
			m_List.Items.Add(new Item(obj, Describe(obj.Name, obj.TypeDescriptor != null ? obj.TypeDescriptor.Namespace : null)));
		}

		public void AddSearch(IResultItem result)
		{
			m_List.Items.Add(new Item(result, Describe(result.ObjectName, result.ObjectTypeName)));
		}

		private string Describe(string name, string ns)
		{
			string display;
			if (ns != null && m_Namespaces.TryGetValue(ns, out display))
				return string.Format("{0} ({1})", name, display);
			return ns != null ? string.Format("{0} ({1})", name, ns) : name;
		}

		private void OpenSelected()
		{
			Item item = m_List.SelectedItem as Item;
			if (item == null)
				return;
			KBObject obj = item.Value as KBObject;
			IResultItem result = item.Value as IResultItem;
			if (obj == null && result != null && UIServices.KB.CurrentModel != null)
				obj = UIServices.KB.CurrentModel.Objects.Get(result.Id) as KBObject;
			if (obj != null)
				OpenObject?.Invoke(this, new KBObjectEventArgs(obj));
		}

		private sealed class Item
		{
			public Item(object value, string text) { Value = value; Text = text; }
			public object Value { get; }
			public string Text { get; }
			public override string ToString() { return Text; }
		}
	}
}
