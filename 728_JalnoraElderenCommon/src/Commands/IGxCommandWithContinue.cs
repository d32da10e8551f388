/*
 * A command that exposes the handler through which it continues.
 */
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Elderen.Common.Commands
{
	public interface IGxCommandWithContinue : Jalnora.Common.Framework.Commands.IGxCommand
	{
		IContinueHandler ContinueHandle{get;}
	}
}
