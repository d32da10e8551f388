// Stand-in for Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit (Infragistics4.Win.UltraWinMaskedEdit.dll): a text box
// that takes only what its input mask allows ("nnnnnnn": up to seven digits; "{double:9.4}": up to 9 integer and 4
// fractional digits with the culture's decimal separator), on top of the Windows Forms text box.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class UltraMaskedEdit : TextBox
    {
        int m_IntegerDigits = int.MaxValue;
        int m_FractionDigits;

        public string InputMask
        {
            get { return m_InputMask; }
            set
            {
                m_InputMask = value;
                m_IntegerDigits = value.Length;
                m_FractionDigits = 0;
                if (value.StartsWith("{double:"))
                {
                    string[] digits = value.Substring(8, value.Length - 9).Split('.');
                    m_IntegerDigits = int.Parse(digits[0]);
                    m_FractionDigits = digits.Length > 1 ? int.Parse(digits[1]) : 0;
                }
            }
        }

        string m_InputMask;

        /// <summary>The text as typed (a value given is written with the current culture).</summary>
        public object Value
        {
            get { return Text; }
            set { Text = Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                string text = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                e.Handled = !Allows(text);
            }
            base.OnKeyPress(e);
        }

        bool Allows(string text)
        {
            string[] parts = text.Split(new[] { CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);
            if (parts.Length > (m_FractionDigits > 0 ? 2 : 1)) return false;
            foreach (char c in string.Concat(parts))
                if (!char.IsDigit(c)) return false;
            return parts[0].Length <= m_IntegerDigits && (parts.Length == 1 || parts[1].Length <= m_FractionDigits);
        }
    }
}
