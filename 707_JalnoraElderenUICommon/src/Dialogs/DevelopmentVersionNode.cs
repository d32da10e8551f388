/*
 * Builds the diagram node for a development version: a rounded gradient shape with a single-line
 * wrapping label. Subscribers to a published event pick the label colour before the node is added,
 * and the label is bolded for trunk versions.
 */
namespace Jalnora.Elderen.UI.Common.Dialogs
{
    using System;
    using System.Drawing;
    using Northwoods.Go;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Events;
    using Microsoft.Practices.CompositeUI.EventBroker;

    public sealed class DevelopmentVersionNode : VersionNode
    {
        public DevelopmentVersionNode(IKBVersion version, VersionDiagramView parent)
            : base(version, parent)
        {
            // All appearance changes below are batched while updates are suspended, and updates
            // resume at the end of the constructor.
            this.SuspendsUpdates = true;
            this.Port.FromSpot = 128;

            this.Shape = new PathGradientRoundedRectangle { FringeColor = Color.FromArgb(169, 182, 211) };
            LabelSpot = 1;
            this.Label.Wrapping = true;
            this.Label.Multiline = false;
            Port.ToSpot = 32;

            // The event is raised while this node takes part in an events scope. The args are
            // seeded with the label's current colour, so if there is no handler, or the handlers
            // leave LabelColor alone, the colour stays unchanged.
            using (EventsService.Events.ScopedParticipation(this))
            {
                var handler = this.VersionNodeLabelColor;
                var color = new VersionNodeColorEventArgs(version) { LabelColor = this.Label.TextColor };
                if (handler != null) { handler(this, color); }
                this.Label.TextColor = color.LabelColor;
            }
            // Bold is applied after the colour step, so handlers cannot clear it.
            if (version.IsTrunk) { this.Label.Bold = true; }
            this.SuspendsUpdates = false;
        }

        protected override int GetSpotOtherLocation()
        {
            return 128;
        }

        [EventPublication("event://UI/BeforeAddVersionNode")]
        private event EventHandler<VersionNodeColorEventArgs> VersionNodeLabelColor;
    }

}
