/*
 * Declares a subclass of UdmKnowledgeBase that adds no members of its own.
 */
using Jalnora.Udm.Framework;

namespace ThemeEditor.Objects
{
    internal class MemoryUdmKnowledgeBase : UdmKnowledgeBase
    {
    }
}
