/*
 * Contract for converting a pattern instance using its raw XML document, returning a flag.
 */
using Jalnora.Packages.Patterns.Objects;
using System.Xml;

namespace Elderen.Patterns.Conversational.Versions
{
    interface IConversationalInstanceVersionAdapter
    {
        bool ConvertInstance(PatternInstance instance, XmlDocument rawData);
    }
}
