/*
 * Links an element to its instance and parent, and lets it be cloned.
 */
namespace Elderen.Patterns.Conversational
{
	public interface IConversationalInstanceElement
	{
		ConversationalInstance Instance { get; }
		IConversationalInstanceElement Parent { get; }

		IConversationalInstanceElement Clone();
        }
}
