/*
 * Builds the diagram node for a frozen version: a plain rectangle with a black-backed, single-line
 * wrapping label. It has an invisible fixed-size port that is re-pinned to the node after every
 * layout.
 */
namespace Jalnora.Elderen.UI.Common.Dialogs
{
    using System.Drawing;
    using Northwoods.Go;
    using Jalnora.Architecture.Common.Objects;

    public sealed class FrozenVersionNode : VersionNode
    {
        public FrozenVersionNode(IKBVersion version, VersionDiagramView parent)
            : base(version, parent)
        {
            this.SuspendsUpdates = true;

            this.Shape = new GoRectangle { Brush = new SolidBrush(Color.FromArgb(228, 218, 182)) };
            this.LabelSpot = 1;
            this.Label.BackgroundColor = Color.Black;
            this.Label.Wrapping = true;
            this.Label.Multiline = false;

            // The port is invisible and stays 5x5 because auto-rescaling is off.
            this.Port.Style = GoPortStyle.None;
            this.Port.AutoRescales = false;
            this.Port.Size = new SizeF(5, 5);
            this.Port.FromSpot = 1;
            this.Port.ToSpot = 256;

            this.SuspendsUpdates = false;
        }

        /// <summary>
        /// Base layout can move or resize children, so the port is anchored again to the same spot
        /// on the node after each layout.
        /// </summary>
        public override void LayoutChildren(GoObject childchanged)
        {
            base.LayoutChildren(childchanged);
            if (this.Port != null)
            {
                this.Port.SetSpotLocation(1, this, 1);
            }
        }

        protected override int GetSpotOtherLocation()
        {
            return 64;
        }
    }
}
