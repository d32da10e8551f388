/*
 * Declares an item identified only by the command key it runs.
 */
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	public interface IMenuItem
	{
		CommandKey CommandKey {get;}
	}
}
