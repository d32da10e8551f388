/*
 * Shows an HTML or form container in the layout editor as a label built from the element's
 * formType and controlName attributes. It starts with the Html multi-form handler and switches to
 * the Layout handler in LoadItem when the element is a web layout element.
 */
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Elderen.Common.Parts.WebForm;
	using Jalnora.Patterns.WorkWithDevices.Helpers;

	[System.ComponentModel.Designer(typeof(TableChildControlDesigner))]
	public class HtmlBox : UserControl, ILayoutControl
	{
		Label m_Label;
		IMultiFormHandler m_Handler;

		public HtmlBox()
		{
			m_Label = new Label();
			m_Label.AutoSize = true;
			m_Label.Text = "<A Html Container>";
			m_Handler = Jalnora.Elderen.Common.Parts.WebForm.MultiForm.Html;
			this.Controls.Add(m_Label);
			this.AutoSize = true;
		}

		public IMultiFormHandler Handler
		{
			get { return m_Handler;	}
		}

		public string CellChildName { get { return "html"; } }
		public string CustomAttributeFromValue { get { return null; } }

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement item)
		{
			this.Tag = item;
			if (LayoutReferenceHelper.IsWebLayoutElement(item))
				m_Handler = Jalnora.Elderen.Common.Parts.WebForm.MultiForm.Layout;
			m_Label.Text = GetText(item);
		}

		public static string GetText(PatternInstanceElement item)
		{
			string type = item.Attributes.GetPropertyValue<string>("formType");
			string name = item.Attributes.GetPropertyValueString("controlName");
			// Null attribute values format as empty text, e.g. type "X" with no control name gives
			// "<X: >".
			return string.Format("<{0}: {1}>", type, name);
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}
	}
}
