using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.Elderen.UI.Commands
{
	/// <summary>
	/// Written from its caller (DomainsNode): runs the package's commands through the command dispatcher.
	/// </summary>
	public static class IxroRen
	{
		/// <summary>Shows the domains of that module (the command's handler takes the module as its first parameter).</summary>
		public static void ShowDomains(Module module)
		{
			UIServices.CommandDispatcher.Dispatch(CommandKeys.IxroRen.ShowDomains, new CommandData(module));
		}
	}
}
