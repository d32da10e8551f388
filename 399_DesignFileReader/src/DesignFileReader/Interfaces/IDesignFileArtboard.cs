// Written from its implementers (620's Artboard, 439's PanelNode) and 485's visitors, which read its children.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileArtboard : IDesignFileContainer
    {
    }
}
