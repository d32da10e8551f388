/*
 * Declares a collection descriptor that gives the typed descriptor of its items.
 */
namespace Jalnora.Architecture.Datatypes
{
    public interface ICollectionInfo
    {
        ITypedObjectInfo ItemType { get; }
    }
}
