/*
 * Declares a container that defines a symbol, identified by its symbol ID.
 */
namespace DesignFileReader.Interfaces
{
    public interface IDesignFileSymbolMaster : IDesignFileContainer
    {
        string SymbolID { get; }
    }
}
