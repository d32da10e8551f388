/*
 * Delegate type receiving a single ExternalMethodData argument and returning nothing; any method
 * with that shape can be bound to it.
 */
using System.Xml.Serialization;
using System.CodeDom.Compiler;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Common.Language.Datatypes.Serialization
{
    public delegate void ExternalMethodDataDeserializedHandler(ExternalMethodData externalMethodData);
}
