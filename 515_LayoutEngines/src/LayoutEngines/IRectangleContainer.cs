/*
 * A rectangle that holds child rectangles and has resolved pixel geometry in its Computed
 * properties. LayoutConverter uses those sizes as bounds and swaps children through
 * SubstituteRectangle.
 */
using System.Collections.Generic;

namespace LayoutEngines
{
    public interface IRectangleContainer : IRectangle
    {
        int ComputedX { get; }
        int ComputedY { get; }
        int ComputedWidth { get; }
        int ComputedHeight { get; }
        IList<IRectangle> Rectangles { get; }
        void SubstituteRectangle(IRectangle oldRectangle, IRectangle newRectangle);
    }
}
