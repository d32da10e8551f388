/*
 * Subclasses CommandDelegator with an empty constructor and adds no members of its own.
 */
using System.Windows.Forms;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;

namespace Jalnora.GXplorer.UI
{
	class CommandManager: CommandDelegator
	{
		public CommandManager()
		{
		}
	}
}
