using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Common.Controls;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class OneContentBox : UserControl, ILayoutControl
	{
		private Label m_Label;

		public OneContentBox()
		{
			m_Label = new Label();
			m_Label.AutoSize = true;
			m_Label.Text = "<A Section Content>";
			Controls.Add(m_Label);

			AutoSize = true;
		}

		public string CellChildName
		{
			get
			{
				return "oneContent";
			}
		}

		public string CustomAttributeFromValue
		{
			get
			{
				return null;
			}
		}

		public void Initialize(Packages.Patterns.Objects.PatternInstanceElement elem)
		{
			// Copies whatever Tag holds at this point into the content attribute, so the value set
			// on Tag before Initialize becomes the section the label later shows.
			elem.Attributes.SetPropertyValue("content", Tag);
		}

		public void LoadItem(Packages.Patterns.Objects.PatternInstanceElement item)
		{
			Tag = item;
			m_Label.Text = GetText(item);
		}

		public static string GetText(Packages.Patterns.Objects.PatternInstanceElement item)
		{
			return "<" + item.Attributes.GetPropertyValueString("content") + ">";
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(System.Drawing.Color color)
		{

		}
	}
}
