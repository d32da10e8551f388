/*
 * Clears a stored Dialogflow token whenever the property this handler watches is set or reset.
 * Reset simply delegates to the set handler. The set handler finds the owning pattern element and
 * builds a Google file data store whose folder name combines a fixed prefix, the knowledge base
 * name, the instance name and a fixed suffix. It then clears that store on a thread-pool task it
 * does not wait for, so the handler returns before the store is empty.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using System;
using System.Threading.Tasks;

namespace Elderen.Patterns.Conversational.Resolvers
{
    class ConversationalDialogflowPropertiesResolver: ConversationalInstanceModifiers, IAfterSetValueHandler
    {
        const string FileDataStore = "DialogflowToken";
        const string ChatbotSuffix = "Chatbot";
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            OnAfterSetValueHandler(properties, e);
        }

        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            PropertyManager manager = properties as PropertyManager;
            if (manager == null) return;
            PatternInstanceElementAttributes patternAttributes = manager.Owner as PatternInstanceElementAttributes;
            PatternInstanceElement m_Element = patternAttributes.Element;
            // For a knowledge base "KB1" and an instance "Bot", the folder name is
            // "DialogflowTokenKB1BotChatbot".
            var fileDataStore = new Google.Apis.Util.Store.FileDataStore(FileDataStore + m_Element.Instance.KB.Name + m_Element.Instance.Name + ChatbotSuffix);
            Task.Run(async () =>
            {
                await fileDataStore.ClearAsync().ConfigureAwait(false);
            });
        }
    }
}
