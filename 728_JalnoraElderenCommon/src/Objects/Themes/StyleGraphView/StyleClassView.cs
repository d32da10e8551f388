/*
 * Shows the properties of a style graph node. SetStyle fills the list with the node's property
 * keys, plus a Custom Properties entry when the node has any. Picking an entry renders that
 * group's properties as text lines. When the user closes the window it is hidden instead, so one
 * instance can be given new nodes.
 */
using Jalnora.Elderen.Common.Objects.Themes.Generation;
using System;
using System.Text;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.Objects.Themes.StyleGraphView
{
	public partial class StyleClassView: Form
	{
		StyleGraphNode m_node;
		const string CUSTOM_PROPERTIES = "Custom Properties";
		
		public StyleClassView()
		{
			InitializeComponent();
			listBox1.SelectedIndexChanged+= new EventHandler(ListBox1_SelectedIndexChanged);
			FormClosing += new FormClosingEventHandler(StyleClassView_FormClosing);
		}

		void StyleClassView_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only closes started by the user are turned into a hide; closes from code or from
			// shutdown go through normally.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Hide();
			}
		}

		void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_node != null & listBox1.SelectedItem != null)
			{
				string subClass = (string)listBox1.SelectedItem;
				textBox1.Text = GetCssProperties(m_node, subClass);
			}
		}


		private string GetCssProperties(StyleGraphNode m_node, string subClass)
		{
			StringBuilder sb = new StringBuilder();
			
			if (subClass.Equals(CUSTOM_PROPERTIES))
			{
				foreach (StyleGraphNodeProperty prop in m_node.CustomProperties)
				{
					sb.AppendLine(prop.Name + ":" + prop.Value + ";");
				}
				return sb.ToString();
			}

			foreach (StyleGraphNodeProperty prop in m_node.Properties[subClass])
			{
				try
				{
				  sb.AppendLine(prop.Name + ":" + prop.Value);
				}
				catch
				{
				}
			}
			return sb.ToString();
		}


		public void SetStyle(StyleGraphNode node)
		{
			// Cleared first so that the selection events raised while the list is rebuilt find no
			// node and leave the text box alone.
			m_node = null;
			this.Text = node.Name;
			listBox1.Items.Clear();
			textBox1.Clear();
			foreach (string key in node.Properties.Keys)
			{
				listBox1.Items.Add(key);
			}
			if (node.CustomProperties.Count > 0)
			{
				listBox1.Items.Add(CUSTOM_PROPERTIES);
			}
			m_node = node;
		}
	}
}
