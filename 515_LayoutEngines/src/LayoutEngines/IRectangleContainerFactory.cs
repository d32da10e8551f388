/*
 * LayoutConverter calls this factory for three things: turning a container into a table, wrapping
 * grouped rectangles in a new container, and deciding which containers skip table and percent
 * conversion.
 */
using System.Collections.Generic;

namespace LayoutEngines
{
    public interface IRectangleContainerFactory
    {
        IRectangleTableContainer ConvertToTableContainer(IRectangleContainer from, IUnit x, IUnit y, IUnit width, IUnit height);
        IRectangleContainer CreateContainer(IUnit x, IUnit y, IUnit width, IUnit height, IRectangleContainer parent, IList<IRectangle> rectangles);
        bool ShouldSkipContainer(IRectangleContainer container);
    }
}
