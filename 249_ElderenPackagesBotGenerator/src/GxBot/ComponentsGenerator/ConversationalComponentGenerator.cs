/*
 * Chooses which component generator to build for a knowledge-base object, through one factory
 * instance that is created lazily.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    class ConversationalComponentGenerator
    {
        private static ConversationalComponentGenerator s_Instance;
        private ConversationalComponentGenerator() { }

        /// <summary>
        /// The instance is created on the first read and reused for every later read.
        /// </summary>
        public static ConversationalComponentGenerator GetInstance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new ConversationalComponentGenerator();
                }
                return s_Instance;
            }
        }

        /// <summary>
        /// Data providers, transactions and procedures each get their own renderer, and any other
        /// object type yields null, which callers have to check.
        /// </summary>
        public IConversationalComponentGenerator GetSourceGenerator(KBObject kbObject, Response response)
        {
            if (kbObject.Type == ObjClass.DataProvider)
            {
                return new ConversationalComponentDataProvider(response);
            }
            else if (kbObject.Type == ObjClass.Transaction)
            {
                return new ConversationalComponentTransaction(response);
            }
            else if (kbObject.Type == ObjClass.Procedure)
            {
                return new ConversationalComponentProcedure(response);
            }
            return null;
        }
    }
}
