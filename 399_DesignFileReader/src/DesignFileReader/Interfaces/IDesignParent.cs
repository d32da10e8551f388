/*
 * Declares a container that has a place in the tree and a wrap mode for its children.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignParent : IDesignContainer, IDesignPath
    {
        WrapType WrapMode { get; }
    }
}
