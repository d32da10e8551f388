/*
 * Holds three strings describing one conversational component, all set together through the
 * constructor.
 */
namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    class ConversationalComponentAux
    {
        public string ComponentName { get; set; }
        public string ComponentSDName { get; set; }
        public string ComponentProc { get; set; }

        public ConversationalComponentAux(string componentName, string componentSDName, string componentProc)
        {
            ComponentName = componentName;
            ComponentSDName = componentSDName;
            ComponentProc = componentProc;
        }
    }
}
