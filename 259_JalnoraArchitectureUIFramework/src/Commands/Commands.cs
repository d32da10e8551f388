using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Commands
{
	/// <summary>
	/// Runs the IDE's own commands (those of CommandKeys) through the command dispatcher.
	/// </summary>
	public static class Commands
	{
		public static class Core
		{
			/// <summary>Opens the knowledge base at that location.</summary>
			public static void OpenKnowledgeBase(string location)
			{
				UIServices.CommandDispatcher.Dispatch(CommandKeys.Core.OpenKnowledgeBase, new CommandData(location));
			}
		}
	}
}
