/*
 * Placeholder control that the layout designer shows for an embedded page. It is a single
 * auto-sized label showing the element's controlName, or a generic tag when none is set. It
 * accepts any dropped object and ignores initialization and parent color changes.
 */
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using System.Windows.Forms;
using System.ComponentModel;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class EmbeddedPageBox : UserControl, ILayoutControl, ILayoutCustomProperties
	{
		private Label m_Label;

		public EmbeddedPageBox()
		{
			m_Label = new Label();
			m_Label.AutoSize = true;
			m_Label.Text = "<EmbeddedPage>";
			Controls.Add(m_Label);
			AutoSize = true;
		}

		public string CellChildName
		{
			get { return "embeddedpage"; }
		}

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement item)
		{
			// Keeps the pattern element in Tag before updating the label text.
			Tag = item;
			m_Label.Text = GetText(item);
		}

		public static string GetText(PatternInstanceElement item)
		{
			string controlName = item.Attributes.GetPropertyValue<string>("controlName");
			if (controlName == null)
			{
				return "<EmbeddedPage>";
			}
			else
			{
				return "<EmbeddedPage: " + controlName + ">";
			}
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(System.Drawing.Color color)
		{
		}

		public object Properties
		{
			// Builds a new ControlProperties on each read, with a fixed, non-localized name.
			get { return new ControlProperties("Embedded Page", this); }
		}
	}
}
