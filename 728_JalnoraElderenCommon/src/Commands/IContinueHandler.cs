/*
 * A cancelable command that can also be told to continue.
 */
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Elderen.Common.Commands
{
	public interface IContinueHandler : Jalnora.Common.Framework.Commands.ICancelableCommand, IGxCommand
	{
		void Continue();
	}
}
