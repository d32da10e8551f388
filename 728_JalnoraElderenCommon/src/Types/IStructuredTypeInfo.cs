/*
 * Identifies a structured type by a StructureTypeReference key.
 */
namespace Jalnora.Elderen.Common.Types
{
    public interface IStructuredTypeInfo
    {
        StructureTypeReference Key { get; }
    }

}
