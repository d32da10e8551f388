/*
 * Finds the provider name for any pattern element by climbing its Parent chain to the element
 * named instance.
 */
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational.Resolvers;

namespace Elderen.Patterns.Conversational.Custom
{
    internal class ConversationalTypeEditorHelper 
    {
        public static string GetProvider(ref PatternInstanceElement element)
        {
            if (!element.Name.Equals(ConversationalInstanceModifiers.m_ConversationalElements.instance.ToString()))
            {
                // Follows Parent links until the name matches, leaving the ref argument pointing
                // at that ancestor.
                while (!element.Name.Equals(ConversationalInstanceModifiers.m_ConversationalElements.instance.ToString()))
                {
                    element = element.Parent;
                }
            }
            // The attribute value is cast to string, so a stored value of another type throws
            // InvalidCastException.
            return (string)element.Attributes.GetPropertyValue(ConversationalInstanceModifiers.m_ConversationalAttributes.provider.ToString());
        }
    }
}
