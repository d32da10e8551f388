/*
 * The settings-side counterpart: an element knows its settings and its parent, and can clone
 * itself.
 */
namespace Elderen.Patterns.Conversational
{
    public interface IConversationalSettingsElement
    {
        ConversationalSettings Settings { get; }
        IConversationalSettingsElement Parent { get; }

        IConversationalSettingsElement Clone();
    }
}
