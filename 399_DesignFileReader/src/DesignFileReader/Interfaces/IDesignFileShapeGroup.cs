// Written from its implementers (620's ShapeGroup) and 485's visitors, which read its children.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileShapeGroup : IDesignFileContainer
    {
    }
}
