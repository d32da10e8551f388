// Stand-in for Crownwood.Magic.Controls.TabPage of the Crownwood.Magic library: one page of a
// TabControl, a panel with the title its tab shows.
using System;
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    public class TabPage : Panel
    {
        string m_Title = string.Empty;

        public TabPage() { }

        public TabPage(string title) { m_Title = title ?? string.Empty; }

        /// <summary>The text of the page's tab; a change redraws the tabs of the control holding it.</summary>
        public string Title
        {
            get { return m_Title; }
            set
            {
                m_Title = value ?? string.Empty;
                TitleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler TitleChanged;
    }
}
