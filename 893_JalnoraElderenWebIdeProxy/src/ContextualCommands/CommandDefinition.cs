/*
 * Holds one contextual command as plain settable data. Type takes one of the CommandType names,
 * and Items nests child commands so that a menu forms a tree.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.ContextualCommands
{
    public class CommandDefinition
    {
        /// <summary>
        /// Created with the instance and exposed without a setter, so callers add children to this
        /// list rather than replace it.
        /// </summary>
        private List<CommandDefinition> m_items = new List<CommandDefinition>();

        public string Id { get; set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public string Icon { get; set; }
        public bool EnableTogle { get; set; }
        public bool Pressed { get; set; }
        public bool Disabled { get; set; }
        public string Type { get; set; }
        public List<CommandDefinition> Items { get { return m_items; } }
    }
}
