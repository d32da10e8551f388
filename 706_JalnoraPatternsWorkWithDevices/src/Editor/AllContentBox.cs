/*
 * Editor placeholder control for an "allContent" layout cell: it shows a fixed label, keeps the
 * loaded pattern element in Tag and accepts any dropped object.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Common.Controls;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class AllContentBox : UserControl, ILayoutControl
	{
		public AllContentBox()
		{
			Label m_Label = new Label();
			m_Label.AutoSize = true;
			// GetText ignores its argument and returns a constant, so passing null here is
			// harmless and the label text never changes after construction.
			m_Label.Text = GetText(null);
			Controls.Add(m_Label);
			AutoSize = true;
		}

		public string CellChildName
		{
			get
			{
				return "allContent";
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
		}

		public void LoadItem(Packages.Patterns.Objects.PatternInstanceElement item)
		{
			Tag = item;
		}

		public static string GetText(Packages.Patterns.Objects.PatternInstanceElement item)
		{
			return "<All Sections Content>";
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
