/*
 * Copies the combo's selected index into parent.currentIdx whenever focus is lost; gaining focus
 * does nothing.
 */
using com.elderen.uifactory;

using NetCF = Microsoft.WindowsCE.Forms;
namespace com.elderen.ui
{
	public class ComboFocusListener:IFocusListener
	{
		private GXComboBox parent;
		public ComboFocusListener(GXComboBox p)
		{
			parent=p;
		}

		public void focusGained(IFocusEvent e)
		{
		}

		public void focusLost(IFocusEvent e)
		{
			parent.currentIdx = parent.choice.getSelectedIndex();
		}
	}
}
