namespace Jalnora.Architecture.UI.Framework.Commands
{
    public interface ICommandManager
    {
        /// <summary>
        /// Asks for the state of every command at once, rather than querying them one at a time.
        /// </summary>
        void QueryAllCommands();
        /// <summary>
        /// While true, commands are not queried for their state.
        /// </summary>
        bool QuerySuspended { get; set; }
    }
}
