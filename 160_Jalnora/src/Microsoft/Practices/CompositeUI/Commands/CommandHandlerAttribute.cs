using System;

namespace Microsoft.Practices.CompositeUI.Commands
{
    /// <summary>
    /// Marks a method as a command handler for the command registered 
    /// with an <see cref="ICommand"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CommandHandlerAttribute : Attribute
    {
        private string commandName;

        /// <summary>
        /// Initializes a new instance of <see cref="CommandHandlerAttribute"/>. with a given default command name
        /// </summary>
        /// <param name="commandName"></param>
        public CommandHandlerAttribute(string commandName)
        {
            // AllowMultiple lets one method carry several of these, one per command name. The name
            // is stored as given, and null is not rejected.
            this.commandName = commandName;
        }

        /// <summary>
        /// The name of the command that will run this method.
        /// </summary>
        public string CommandName
        {
            get { return commandName; }
        }
    }
}
