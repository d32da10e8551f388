/*
 * Registers two string template functions, setguid and generate, bound to one model and bot.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.StringTemplate;

namespace Elderen.Packages.BotGenerator.Generators
{
    class STConversationalFunctions : StringTemplateFunctions
    {
 
        public STConversationalFunctions(KBModel model, QualifiedName botName)
        {
            this.Add("setguid", new SetGuidFunction(model, botName));
            this.Add("generate", new GenerateFunction(model, botName));
        }
    }


    public class SetGuidFunction : STFunctionBase
    {
        private KBModel Model;

        public SetGuidFunction(KBModel model, QualifiedName botName)
        {
            Model = model;
            BotName = botName;
        }

        private QualifiedName BotName { get; set; }
        /// <summary>
        /// A template lookup with a key returns that key's GUID as text, either an existing
        /// object's GUID or a fresh random one from ConversationalGuids.
        /// </summary>
        public override string this[string key]
        {
            get
            {
                return ConversationalGuids.getInstance(Model).SetConversationalGuid(Model, BotName, key).ToString();

            }
        }
    }
}
