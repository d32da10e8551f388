/*
 * Declares a virtual part for conversational instances, shown as the "Try Live" test chatbot, with
 * no content of its own; the GUID attribute on its own type is passed to the base as the part
 * identifier.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.Runtime.InteropServices;

namespace Elderen.Patterns.Conversational.Parts
{
	[Guid("92F41BDE-82FC-421C-ABA6-F11116CF694F")]
	[Jalnora.Architecture.Common.Descriptors.KBObjectPartDescriptor("TestChatbot", "Jalnora.Genexus.Common.Resources.Images, LayoutPart", typeof(ConversationalInstance), Description = "Try Live")]
	public class VirtualTestChatbotPart : VirtualKBObjectPart
	{
		public VirtualTestChatbotPart(KBObject kbObject)
			: base(kbObject, typeof(VirtualTestChatbotPart).GUID)
		{
		}
	}
}
