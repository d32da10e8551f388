/*
 * Carries a command's data inside HandledEventArgs, so a build handler can mark the command
 * handled.
 */
using System.ComponentModel;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.Elderen.UI.Managers
{
	public class BuildHandlerEventArgs : HandledEventArgs
	{
		internal BuildHandlerEventArgs(CommandData cmdData)
		{
			CommandData = cmdData;
		}

		public CommandData CommandData { get; }
	}
}
