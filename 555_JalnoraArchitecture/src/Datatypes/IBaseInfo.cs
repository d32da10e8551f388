/*
 * Declares the name, namespace and full name that the descriptor interfaces share.
 */
namespace Jalnora.Architecture.Datatypes
{
    public interface IBaseInfo
    {
        string Name { get; }
        string Namespace { get; }
        string FullName { get; }
    }
}
