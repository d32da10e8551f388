// Written from its implementers (620's Page, 439's CanvasNode) and 485's visitors, which read its children.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFilePage : IDesignFileContainer
    {
    }
}
