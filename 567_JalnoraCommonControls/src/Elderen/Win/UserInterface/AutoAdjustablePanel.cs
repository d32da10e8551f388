using System.Windows.Forms;

namespace Elderen.Win.UserInterface
{
    /// <summary>
    /// A panel that a layout may widen or heighten to fit.
    /// </summary>
    public class AutoAdjustablePanel : Panel
    {
        /// <summary>
        /// Whether the layout sets the panel's width.
        /// </summary>
        public bool AutoWidth { get; set; }

        /// <summary>
        /// Whether the layout sets the panel's height.
        /// </summary>
        public bool AutoHeigth { get; set; }
    }
}
