/*
 * Event data for a command: holds a CommandData fixed at construction, which is null with the
 * parameterless constructor, plus a Target that callers may set afterwards.
 */
using System;
using Jalnora.Common.Framework.Commands;

namespace Microsoft.Practices.CompositeUI.Commands
{
    public class CommandEventArgs : EventArgs
    {
        private readonly CommandData m_CommandData;

        public CommandEventArgs()
        {
        }

        public CommandEventArgs(CommandData commandData)
        {
            m_CommandData = commandData;
        }

        public CommandData CommandData
        {
            get
            {
                return m_CommandData;
            }
        }

        public ICommandTarget Target { get; set; }
    }
}
