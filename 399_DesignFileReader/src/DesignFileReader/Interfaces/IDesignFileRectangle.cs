// Written from its implementers (620's Rectangle, 439's RectangleNode) and 485's visitors, which read
// its corner radii.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileRectangle : IDesignFileShapePath, IDesignRectangle
    {
    }
}
