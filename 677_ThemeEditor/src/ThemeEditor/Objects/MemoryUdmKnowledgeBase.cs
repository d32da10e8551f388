/*
 * Subclass of UdmKnowledgeBase that declares no members, so it keeps inherited behavior unchanged.
 */
using Jalnora.Udm.Framework;

namespace ThemeEditor.Objects
{
	internal class MemoryUdmKnowledgeBase : UdmKnowledgeBase
	{
	}
}
