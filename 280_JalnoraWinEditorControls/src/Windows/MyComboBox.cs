/*
 * A ComboBox with an added TextAlign setting held as an auto-property.
 */
using System.Windows.Forms;

namespace Jalnora.WinEditor.Controls.Windows
{
    public class MyComboBox : ComboBox
    {
        public HorizontalAlignment TextAlign
        {
            get;
            set;
        }
    }
}
