/*
 * Callback that receives a structure type reference after it is deserialized.
 */
namespace Jalnora.Elderen.Common.Types
{
    public delegate void StructureTypeReferenceDeserializedHandler(StructureTypeReference structureTypeReference);
}
