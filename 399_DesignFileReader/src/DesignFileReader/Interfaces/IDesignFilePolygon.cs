// Written from its implementers (620's Polygon, 439's StarNode and RegularPolygonNode) and IVisitor.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFilePolygon : IDesignFileObject
    {
    }
}
