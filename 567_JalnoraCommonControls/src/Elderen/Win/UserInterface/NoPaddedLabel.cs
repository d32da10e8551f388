using System.Windows.Forms;

namespace Elderen.Win.UserInterface
{
    /// <summary>
    /// Provides a control for an expandable label (whose width grows as their caption grows). This label does not
    /// have internal padding.
    /// </summary>
    public class NoPaddedLabel : Label
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        public NoPaddedLabel()
            : base()
        {
            // With the System flat style the label is drawn by the operating system rather than by
            // Windows Forms.
            this.FlatStyle = FlatStyle.System;
        } //void NoPaddetLabel()

    } //class NoPaddedLabel
} //namespace
