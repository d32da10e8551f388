/*
 * Delegate type receiving one ExternalModifierData and returning nothing.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    public delegate void ExternalModifierDataDeserializedHandler(ExternalModifierData externalModifierData);
}
