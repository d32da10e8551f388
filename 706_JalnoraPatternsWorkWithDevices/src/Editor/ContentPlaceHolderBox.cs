/*
 * Editor placeholder for a "contentholder" cell: a fixed "<ContentPlaceHolder>" label, no
 * initialization, the loaded element kept in Tag, and every dropped object accepted.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Jalnora.Common.Controls;
using Jalnora.Architecture.Common.Objects;
using System.Drawing;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[Designer(typeof(TableChildControlDesigner))]
	public class ContentPlaceHolderBox : UserControl, ILayoutControl
	{
		private Label m_Label;

		public ContentPlaceHolderBox()
		{
			m_Label = new Label();
			m_Label.AutoSize = true;
			m_Label.Text = "<ContentPlaceHolder>";
			Controls.Add(m_Label);

			AutoSize = true;
		}

		public string CellChildName
		{
			get
			{ 
				return "contentholder";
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
			// The element in Tag is the only state here; the label does not depend on it.
			Tag = item;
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
