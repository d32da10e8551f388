/*
 * Describes a parameter: its type, and whether it is a collection or optional.
 */
namespace Jalnora.Architecture.Datatypes
{
    public interface IParameterInfo : IBaseInfo
    {
        ITypedObjectInfo Type { get; }
        bool IsCollection { get; }
        bool IsOptional { get; }
    }
}
