using System;
using Jalnora.Common.Framework.Commands;

namespace Microsoft.Practices.CompositeUI.Commands
{
    /// <summary>
    /// Joins the UI elements that invoke a command (buttons, tools) to it: an invoker's event fires
    /// the command, and a change of the command's status is shown on the invokers.
    /// </summary>
    public abstract class CommandAdapter
    {
        /// <summary>
        /// Raised when an invoker fires the command.
        /// </summary>
        public event EventHandler<CommandEventArgs> ExecuteCommand;

        /// <summary>
        /// The target this adapter's invokers run the command on; null lets the command find one.
        /// </summary>
        public ICommandTarget Target { get; set; }

        public abstract int InvokerCount { get; }

        public abstract void AddInvoker(object invoker, string eventName);

        public abstract void RemoveInvoker(object invoker, string eventName);

        public abstract bool ContainsInvoker(object invoker);

        /// <summary>
        /// Fires the command with the given data, for this adapter's target.
        /// </summary>
        protected virtual void FireCommand(CommandData commandData)
        {
            ExecuteCommand?.Invoke(this, new CommandEventArgs(commandData) { Target = Target });
        }

        /// <summary>
        /// Called when the command's status changes, so the adapter can update its invokers.
        /// </summary>
        protected virtual void OnCommandChanged(Command command)
        {
        }

        internal void CommandChanged(Command command)
        {
            OnCommandChanged(command);
        }
    }
}
