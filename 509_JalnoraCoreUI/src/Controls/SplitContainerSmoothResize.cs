/*
 * Replaces the built-in SplitContainer drag with a manual one that can enforce optional maximum
 * panel sizes. A press sets IsSplitterFixed, which stops the base control from moving the
 * splitter. Mouse moves then set SplitterDistance themselves while the flag is set. A release
 * clears the flag again.
 */
using System.Windows.Forms;

namespace Jalnora.Core.UI.Controls
{
    /// <summary>
    /// SplitContainer that allows to resize panels considering maximum sizes of panels. Quoted from 
    /// https://social.msdn.microsoft.com/forums/windows/en-us/c79a3cd1-9923-4953-a3b3-513846bde28b/splitcontainer-setting-limits-on-sizes
    /// and modified to consider maximum panel size, others fixed.
    /// </summary>
    /// 
    public class SplitContainerSmoothResize : System.Windows.Forms.SplitContainer
    {
        /// <summary>
        /// Null means no limit, because a comparison with a null int? is false.
        /// </summary>
        public int? Panel1MaximumSize { get; set; }
        public int? Panel2MaximumSize { get; set; }
               
        public SplitContainerSmoothResize()
        : base()
        {
            this.MouseDown += new MouseEventHandler(splitCont_MouseDown);
            this.MouseMove += new MouseEventHandler(splitCont_MouseMove);
            this.MouseUp += new MouseEventHandler(splitCont_MouseUp);
        }

        private void splitCont_MouseDown(object sender, MouseEventArgs e)
        {
            ((SplitContainer)sender).IsSplitterFixed = true;
        }

        private void splitCont_MouseUp(object sender, MouseEventArgs e)
        {
            ((SplitContainer)sender).IsSplitterFixed = false;
        }

        private void splitCont_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs only during a drag that this class started in MouseDown.
            if (((SplitContainer)sender).IsSplitterFixed)
            {
                if (e.Button.Equals(MouseButtons.Left))
                {
                    if (((SplitContainer)sender).Orientation.Equals(Orientation.Vertical))
                    {
                        // Rejects positions at or beyond either edge and any position that
                        // ExceedsMaxPanelSizes flags; in those cases the splitter simply stays
                        // where it was.
                        if (e.X > 0 && e.X < ((SplitContainer)sender).Width && !ExceedsMaxPanelSizes(e.X))
                        {
                            ((SplitContainer)sender).SplitterDistance = e.X;
                            ((SplitContainer)sender).Refresh();
                        }
                    }
                    else
                    {
                        if (e.Y > 0 && e.Y < ((SplitContainer)sender).Height && !ExceedsMaxPanelSizes(e.Y))
                        {
                            ((SplitContainer)sender).SplitterDistance = e.Y;
                            ((SplitContainer)sender).Refresh();
                        }
                    }
                }
                else
                {
                    ((SplitContainer)sender).IsSplitterFixed = false;
                }
            }
        }

        /// <summary>
        /// Compares the splitter position itself against both maxima. Example: with
        /// Panel1MaximumSize 200, a position of 250 returns true and the move is skipped, while 180
        /// passes.
        /// </summary>
        private bool ExceedsMaxPanelSizes(int newSplitterPosition)
        {
            return newSplitterPosition > Panel1MaximumSize
                    || newSplitterPosition > Panel2MaximumSize;
        }
    }
}
