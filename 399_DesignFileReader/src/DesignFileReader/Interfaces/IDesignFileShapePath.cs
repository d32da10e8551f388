// Written from its implementers (620's ShapePath, 439's VectorNode, LineNode) and 485's visitors: a
// design object drawn by a path.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileShapePath : IDesignFileObject
    {
    }
}
