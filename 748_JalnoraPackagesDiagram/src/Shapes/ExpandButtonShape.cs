/*
 * Toggle image button for expanding and collapsing a node, switching between the expand and shrink
 * images from the UI resources. It defaults to the origin and the off state, and construction adds
 * a hand cursor and a tooltip from the resource messages.
 */
namespace Jalnora.Packages.Diagram.Shapes
{
    using Nevron.Diagram;
    using Nevron.GraphicsCore;

    using Jalnora.Common.Helpers.GDI;
    using Jalnora.Elderen.UI.Resources;

    public class ExpandButtonShape : ToggleImageButtonShape
    {
        public ExpandButtonShape() : this(new NPointF(0,0))
        {
        }
        public ExpandButtonShape(NPointF location) : this(location, false)
        {
        }

        public ExpandButtonShape(NPointF location, bool initialState)
            : base(location, initialState, GdiHelper.ToBitmap(Images.DiagramExpand), GdiHelper.ToBitmap(Images.DiagramShrink))
        {
            NInteractivityStyle interactivityStyle = new NInteractivityStyle(Messages.ClicktoExpandorCollapse, Nevron.GraphicsCore.CursorType.Hand);
            NStyle.SetInteractivityStyle(this, interactivityStyle);
        }
    }
}
