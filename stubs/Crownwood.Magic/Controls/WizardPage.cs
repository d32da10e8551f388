// Stand-in for Crownwood.Magic.Controls.WizardPage of the Crownwood.Magic library: one page of a
// WizardControl, with the titles the control shows above it.
using System.Windows.Forms;

namespace Crownwood.Magic.Controls
{
    public class WizardPage : Panel
    {
        public string Title { get; set; } = string.Empty;
        public string SubTitle { get; set; } = string.Empty;
        public string CaptionTitle { get; set; } = string.Empty;
        public System.Drawing.Color ColorTab { get; set; } = System.Drawing.SystemColors.Control;
        public bool FullPage { get; set; }
        public bool Selected { get; set; }
    }
}
