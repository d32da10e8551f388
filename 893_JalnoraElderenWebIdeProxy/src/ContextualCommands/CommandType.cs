/*
 * Names the string values used for a command's Type, with each property returning its own name as
 * a fixed string.
 */
namespace Jalnora.Elderen.WebIdeProxy.ContextualCommands
{
    public class CommandType
    {
        public static string Fill { get { return "Fill"; } }
        public static string Edit { get { return "Edit"; } }
        public static string Separator { get { return "Separator"; } }
        public static string Button { get { return "Button"; } }
        public static string Menu { get { return "Menu"; } }
    }
}
