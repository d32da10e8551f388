/*
 * Acts as a placeholder box for an action group in the layout. It shows an auto-sized label
 * reading "<Action Group>" until LoadItem replaces that with the element's control name in angle
 * brackets.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class ActionGroupBlockBox : UserControl , ILayoutControl
	{
		private Label m_Label;

		public ActionGroupBlockBox()
		{
			m_Label = new Label();
			m_Label.AutoSize = true;
			m_Label.Text = "<Action Group>";
			this.Controls.Add(m_Label);
			AutoSize = true;
		}

		#region ILayoutControl Members

		public string CellChildName
		{
			get { return "actiongroup"; }
		}

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		public void Initialize(PatternInstanceElement elem)
		{
			// A string left in Tag before Initialize becomes the new element's "controlName".
			// LoadItem later overwrites Tag with the element itself.
			if (Tag is string)
				elem.Attributes.SetPropertyValue("controlName", (string)Tag);
		}

		public void LoadItem(PatternInstanceElement item)
		{
			Tag = item;
			m_Label.Text = GetText(item);
		}

		public static string GetText(PatternInstanceElement item)
		{
			string controlName = item.Attributes.GetPropertyValueString("controlName");
			// A control name of "Group1" gives "<Group1>", and an empty name gives "<>".
			return string.Format("<{0}>", controlName);
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{

		}

		#endregion
	}
}
