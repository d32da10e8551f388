// Written from IVisitor and 485's visitors, which name it and call no member of it; no reader
// implements it.
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileSymbolContainer
    {
    }
}
