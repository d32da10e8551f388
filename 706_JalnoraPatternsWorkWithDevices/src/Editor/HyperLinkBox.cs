/*
 * Shows a hyperlink in the layout editor as a blue underlined label whose text comes from the
 * element's text attribute, or "HyperLink" when that is null or empty.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[System.ComponentModel.Designer(typeof(TableChildControlDesigner))]
	public class HyperLinkBox : UserControl, ILayoutControl, ILayoutCustomProperties
	{
		/// <summary>
		/// Shared by all instances: built once from the first label's font with underline added,
		/// then assigned to every label.
		/// </summary>
		static Font m_Font;
		Label m_Label;

		public HyperLinkBox()
		{
			m_Label = new Label();
			m_Label.AutoSize = true;
			m_Label.Text = "<HyperLink>";
			m_Label.ForeColor = Color.Blue;
			this.Controls.Add(m_Label);
			this.AutoSize = true;
			if (m_Font == null)
				m_Font = new Font(m_Label.Font, FontStyle.Underline);
			m_Label.Font = m_Font;
		}

		public string CellChildName { get { return "hyperlink"; } }
		public string CustomAttributeFromValue { get { return null; } }

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement item)
		{
			this.Tag = item;
			m_Label.Text = GetText(item);
		}

		public static string GetText(PatternInstanceElement item)
		{
			string text = item.Attributes.GetPropertyValue<string>("text");
			// Null and empty text both fall back, so the label never shows an empty string.
			if (string.IsNullOrEmpty(text))
				return "HyperLink";
			return text;
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		public object Properties
		{
			get
			{
				return new ControlProperties(Strings.HyperLink, this);
			}
		}
	}
}
