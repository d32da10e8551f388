/*
 * Clears the shared output window when run; Do always returns true, and Undo does nothing and
 * always returns false.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.Elderen.UI.Commands
{
	public class ClearOutputCommand : IGxCommand
	{
		public ClearOutputCommand()
		{
		}

		public CommandKey Key => CommandKeys.IxroRen.ClearOutput;

		public bool Do()
		{
			CommonServices.Output.Clear();
			return true;
		}

		public bool Undo()
		{
			return false;
		}
	}
}
