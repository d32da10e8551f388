/*
 * Declares a data type that is identified by an integer type id.
 */
namespace Jalnora.Architecture.Datatypes
{
    public interface IExtendedDataType
    {
        int TypeId { get; }
    }
}
