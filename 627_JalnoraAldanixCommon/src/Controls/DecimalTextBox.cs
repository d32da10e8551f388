/*
 * A TextBox that accepts only digits and at most one decimal point. Typed characters are checked
 * in OnKeyPress, and pasted text is checked in WndProc before the paste reaches the base control.
 * A decimal point is accepted only when AllowDecimalPart is true.
 */
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Jalnora.Aldanix.Common.Controls
{
    public class DecimalTextBox : System.Windows.Forms.TextBox
    {
        private const int EM_UNDO = 0x00C7;
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;
        private const int WM_PASTE = 0x0302;
        private const int WM_CONTEXTMENU = 0x007B;

        public DecimalTextBox()
        {
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.')
            {
                // AllowDecimalPart defaults to false, so '.' is rejected unless it is turned on.
                if (this.Text.Contains('.') || !AllowDecimalPart)
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        public bool ContextMenuIsDropped { get; set; }
        public bool ContextMenuPaste { get; private set; }

        public bool AllowDecimalPart { get; set; }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case WM_CONTEXTMENU :
                    this.ContextMenuIsDropped = true;
                    break;
                case WM_PASTE:
                    if (this.ContextMenuIsDropped)
                    {
                        this.ContextMenuIsDropped = false;
                        ContextMenuPaste = true;
                    }
                    if (Clipboard.ContainsText())
                    {
                        // Builds the text the paste would produce by replacing the current
                        // selection with the clipboard text.
                        string aux = this.Text.Remove(this.SelectionStart, this.SelectionLength)
                            .Insert(this.SelectionStart, Clipboard.GetText());

                        if (!this.AllowDecimalPart && aux.Contains('.'))
                            return;

                        // The pattern can match an empty string, so it always matches at index 0,
                        // and comparing lengths makes it cover the whole text. "12.5" passes.
                        // "1.2.3" matches only "1.2", 3 of 5 characters, and "abc" matches 0 of 3,
                        // so both are refused.
                        Match digits = Regex.Match(aux, @"\d*\.?\d*");
                        if (!digits.Success || digits.Length != aux.Length)
                        {
                            // Returning without calling base.WndProc drops the paste message, so
                            // the text is left unchanged.
                            return; //can not paste
                        }
                    }
                    break;
            }

            base.WndProc(ref m);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.ContextMenuIsDropped = false;
        }
    }
}
