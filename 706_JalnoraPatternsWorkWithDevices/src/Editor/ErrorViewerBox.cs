/*
 * Placeholder control for an error viewer in the layout designer: an auto-sized label showing the
 * element's controlName. Unlike EmbeddedPageBox, it exposes no custom properties.
 */
using Jalnora.Packages.Patterns.Objects;
using System.Windows.Forms;
using System.ComponentModel;
using Newtonsoft.Json.Linq;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class ErrorViewerBox : UserControl, ILayoutControl
	{
		private Label m_Label;

		public ErrorViewerBox()
		{
			m_Label = new Label();
			m_Label.AutoSize = true;
			m_Label.Text = "<ErrorViewer>";
			Controls.Add(m_Label);
			AutoSize = true;
		}

		public string CellChildName
		{
			get { return "errorviewer"; }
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
			Tag = item;
			m_Label.Text = GetText(item);
		}

		public static string GetText(PatternInstanceElement item)
		{
			string controlName = item.Attributes.GetPropertyValueString("controlName");
			// There is no separate branch for a missing name; a null or empty value gives
			// "<ErrorViewer: >".
			return $"<ErrorViewer: {controlName}>";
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
