/*
 * Supplies the layout engine with containers built from this model: it converts canvases into
 * tables, builds wrapper canvases around groups of rectangles, and passes the skip decision to
 * ControlFactory. A wrapper's constraints are derived axis by axis from the children at its outer
 * edges, so the wrapper carries the pinning of the children it bounds.
 */
using DesignFileReader.Interfaces;
using DesignToGxml.Models.ElderenModel.Utils;
using DesignToGxml.Services.UnitConversionService;
using EldeRen.DesignOps.LayoutEngines;
using System;
using System.Collections.Generic;
using System.Linq;
using Generic = EldeRen.DesignOps.DesignModel.Generic;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class LayoutContainerFactory : IRectangleContainerFactory
    {

        /// <summary>
        /// Containers that are not a Canvas reach Table.FromCanvas as null through the as-cast.
        /// </summary>
        public IRectangleTableContainer ConvertToTableContainer(IRectangleContainer container, IUnit x, IUnit y, IUnit width, IUnit height)
            => Table.FromCanvas(container as Canvas, x, y, width, height, null);
        /// <summary>
        /// Wraps rectangles in a new canvas named WrapContainer, plus an underscore and the first
        /// rectangle's name when there is one, and it carries the parent's Tag, so parent must be a
        /// Control. Constraints come from the children. With no children, a zero-sized wrapper pins
        /// left and top and stretches on both axes, and any other empty wrapper copies the parent's
        /// constraints.
        /// </summary>
        public IRectangleContainer CreateContainer(IUnit x, IUnit y, IUnit width, IUnit height, IRectangleContainer parent, IList<IRectangle> rectangles)
        {
            var container = new Canvas(x, y, width, height, parent, rectangles)
            {
                Name = "WrapContainer" + (rectangles.Count == 0 ? string.Empty : "_" + rectangles[0].Name),
                ThemeClass = $"{BaseStyle.ExternalDesignTable}",
                Constraints = rectangles.Count > 0 ? GetContainerConstraints(rectangles) : width.Value == 0 && height.Value == 0
                               ? Constraints.PinLeft | Constraints.StretchLeftRight | Constraints.PinTop | Constraints.StretchTopBottom
                               : parent.Constraints,
                Tag = (parent as Control).Tag
            };
            container.HorizontalAlignment = ControlFactory.GetCellHorizontalAlignment(container);
            container.VerticalAlignment = ControlFactory.GetCellVerticalAlignment(container);
            // Only Control items are added as children; other rectangles still count toward the
            // constraints above.
            foreach (var item in rectangles)
            {
                if (item is Control control)
                {
                    container.AddControl(control);
                }
            }
            return container;
        }

        /// <summary>
        /// Combines the horizontal and vertical results, which use disjoint pin and stretch flags.
        /// </summary>
        private Constraints GetContainerConstraints(IList<IRectangle> children)
        {
            var horizontalConstraints = GetConstraintsAxis(children, isHorizontal: true);
            var verticalConstraints = GetConstraintsAxis(children, isHorizontal: false);
            return horizontalConstraints | verticalConstraints;

        }

        /// <summary>
        /// On one axis, the children starting at the smallest position give their begin pin and
        /// stretch flags, but only the longest of them do. Likewise, only the longest of the
        /// children reaching the furthest end give their end pin and stretch flags. An empty list
        /// gives None.
        /// </summary>
        private Constraints GetConstraintsAxis(IList<IRectangle> controls, bool isHorizontal)
        {
            if (controls.Count == 0)
            {
                return Constraints.None;
            }

            Func<IRectangle, int> getPosition;
            Func<IRectangle, int> getLenght;

            Constraints pinBegin, pinEnd, sideBegin, sideEnd;
            if (isHorizontal)
            {
                getPosition = (c) => c.X.Value;
                getLenght = (c) => c.Width.Value;

                pinBegin = Constraints.PinLeft;
                pinEnd = Constraints.PinRight;
                sideBegin = Constraints.StretchLeftRight;
                sideEnd = Constraints.StretchLeftRight;
            }
            else
            {
                getPosition = (c) => c.Y.Value;
                getLenght = (c) => c.Height.Value;

                pinBegin = Constraints.PinTop;
                pinEnd = Constraints.PinBottom;
                sideBegin = Constraints.StretchTopBottom;
                sideEnd = Constraints.StretchTopBottom;
            }

            int minBeg = controls.Min(ctrl => getPosition(ctrl));
            var controlsMinBeg = controls.Where(ctrl => getPosition(ctrl) == minBeg);
            int maxSizeBeg = controlsMinBeg.Max(ctrl => getLenght(ctrl));
            Constraints constraintsBeg = controlsMinBeg.Where(ctrl => getLenght(ctrl) == maxSizeBeg)
                                                       .Aggregate(Constraints.None, (c, r) => c | r.Constraints) & (pinBegin | sideBegin);

            int maxEnd = controls.Max(ctrl => getPosition(ctrl) + (getLenght(ctrl)));
            var controlsMaxEnd = controls.Where(ctrl => getPosition(ctrl) + getLenght(ctrl) == maxEnd);
            int maxSizeEnd = controlsMaxEnd.Max(ctrl => getLenght(ctrl));
            Constraints constraintsEnd = controlsMaxEnd.Where(ctrl => getLenght(ctrl) == maxSizeEnd)
                                                       .Aggregate(Constraints.None, (c, r) => c | r.Constraints) & (sideEnd | pinEnd);

            // Pinning both ends drops the stretch flag. For example, A at X 0, width 100 with
            // PinLeft and StretchLeftRight, plus B at X 100, width 200 with PinRight, first
            // combine to all three flags and end as PinLeft | PinRight.
            Constraints constraints = constraintsBeg | constraintsEnd;
            if (constraints.HasFlag(pinBegin | pinEnd))
            {
                constraints &= ~sideEnd;
            }
            return constraints;
        }

        /// <summary>
        /// Defers to ControlFactory; a container that is not a Control reaches it as null.
        /// </summary>
        public bool ShouldSkipContainer(IRectangleContainer container)
        {
            return ControlFactory.ShouldSkipContainer(container as Control);
        }

    }
}
