using System;
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;

namespace Microsoft.Practices.CompositeUI.Commands
{
    /// <summary>
    /// A command of the environment: its key and status, the adapters of the UI elements that
    /// invoke it, and the target that last claimed it. Firing it raises ExecuteAction, which the
    /// command manager routes to a target.
    /// </summary>
    public class Command
    {
        private readonly List<CommandAdapter> m_Adapters = new List<CommandAdapter>();
        private CommandStatus m_Status = new CommandStatus(CommandState.Enabled);

        public event EventHandler<CommandEventArgs> ExecuteAction;

        public CommandKey Key { get; set; }

        /// <summary>
        /// The context the command's data is built from (e.g. the selection).
        /// </summary>
        public string Context { get; set; }

        /// <summary>
        /// The caption the invokers had when they were added.
        /// </summary>
        public string OriginalCaption { get; set; }

        /// <summary>
        /// The target whose QueryState last claimed the command, or null.
        /// </summary>
        public ICommandTarget CurrentTarget { get; set; }

        /// <summary>
        /// Makes the adapters for the invokers added.
        /// </summary>
        public CommandAdapterMapService MapService { get; set; }

        public IList<CommandAdapter> Adapters
        {
            get { return m_Adapters; }
        }

        /// <summary>
        /// Setting the status shows it on every invoker.
        /// </summary>
        public CommandStatus Status
        {
            get { return m_Status; }
            set
            {
                m_Status = value;
                foreach (CommandAdapter adapter in m_Adapters.ToArray())
                {
                    adapter.CommandChanged(this);
                }
            }
        }

        /// <summary>
        /// Joins an invoker: its eventName event fires the command for ownerTarget (null: for the
        /// target the command finds). The invoker shows the current status at once.
        /// </summary>
        public void AddInvoker(object invoker, string eventName, ICommandTarget ownerTarget)
        {
            CommandAdapter adapter = MapService.CreateAdapter(invoker.GetType());
            adapter.Target = ownerTarget;
            adapter.AddInvoker(invoker, eventName);
            adapter.ExecuteCommand += AdapterExecuteCommand;
            m_Adapters.Add(adapter);
            adapter.CommandChanged(this);
        }

        public void RemoveInvoker(object invoker, string eventName)
        {
            foreach (CommandAdapter adapter in m_Adapters.ToArray())
            {
                if (adapter.ContainsInvoker(invoker))
                {
                    adapter.RemoveInvoker(invoker, eventName);
                    if (adapter.InvokerCount == 0)
                    {
                        adapter.ExecuteCommand -= AdapterExecuteCommand;
                        m_Adapters.Remove(adapter);
                    }
                }
            }
        }

        public void Execute(CommandData commandData)
        {
            OnExecuteAction(new CommandEventArgs(commandData));
        }

        /// <summary>
        /// Fires the command for the given target only.
        /// </summary>
        public void ExecuteOn(ICommandTarget target, CommandData commandData)
        {
            OnExecuteAction(new CommandEventArgs(commandData) { Target = target });
        }

        private void AdapterExecuteCommand(object sender, CommandEventArgs e)
        {
            OnExecuteAction(e);
        }

        protected virtual void OnExecuteAction(CommandEventArgs e)
        {
            ExecuteAction?.Invoke(this, e);
        }
    }
}
