// Written from its implementers (620's Group, 439's FrameNode, GroupNode and ComponentSetNode) and 485's visitors, which read its children.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileGroup : IDesignFileContainer
    {
    }
}
