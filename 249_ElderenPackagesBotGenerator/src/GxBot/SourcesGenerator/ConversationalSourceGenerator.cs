/*
 * Picks the source generator for an intent's referenced knowledge-base object through a single
 * shared instance that is created on first access. The check runs in a fixed order: Transaction,
 * Procedure, Data Provider, Web Panel, SD Panel, Query. Any other object, including null, falls
 * back to the generic generator.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.GXplorer.Common.Objects;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    class ConversationalSourceGenerator
    {
        private static ConversationalSourceGenerator s_Instance = null;

        private ConversationalSourceGenerator()
        {
        }

        public static ConversationalSourceGenerator GetInstance
        {
            get
            {
                if (s_Instance == null)
                    s_Instance = new ConversationalSourceGenerator();
                return s_Instance;
            }
        }

        /// <summary>
        /// Each call returns a new generator, so render state such as the output object is never
        /// shared between intents.
        /// </summary>
        public IConversationalSourceGenerator GetSourceGenerator(KBObject kbObject, string action)
        {
            if (kbObject is Transaction)
            {
                return new ConversationalSourceTransaction();
            }
            else if (kbObject is Procedure)
            {
                return new ConversationalSourceProcedure();
            }
            else if (kbObject is DataProvider)
            {
                return new ConversationalSourceDataProvider();
            }
            else if (kbObject is WebPanel)
            {
                return new ConversationalSourceWP();
            }
            else if (kbObject is SDPanel)
            {
                return new ConversationalSourceSDPanel();
            }
            else if (kbObject is QueryObject)
            {
                return new ConversationalSourceQuery();
            }

            return new ConversationalSourceGeneric();

        }
    }
}
