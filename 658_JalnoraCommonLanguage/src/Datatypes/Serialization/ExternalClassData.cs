/*
 * Delegate type receiving one ExternalClassData and returning nothing.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    public delegate void ExternalClassDataDeserializedHandler(ExternalClassData externalClassData);
}
