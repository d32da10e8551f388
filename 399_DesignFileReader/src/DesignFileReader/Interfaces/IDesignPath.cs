/*
 * Declares tree placement for a node: parent, z-order, name and full path.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignPath
    {
        string FullPath { get; }
        IDesignParent Parent { get; set; }
        int ZOrder { get; set; }
        string Name { get; set; }
    }
}
