/*
 * Delegate type receiving one ExternalPropertyData and returning nothing.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    public delegate void ExternalPropertyDataDeserializedHandler(ExternalPropertyData externalPropertyData);
}
