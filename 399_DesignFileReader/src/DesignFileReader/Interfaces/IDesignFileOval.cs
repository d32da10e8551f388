// Written from its implementers (620's Oval, 439's EllipseNode) and 485's visitors.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileOval : IDesignFileShapePath
    {
    }
}
