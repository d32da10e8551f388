/*
 * Declares bit flags for where a drop line goes; All combines 1, 2 and 4 into 7.
 */
using System;

namespace Jalnora.Core.UI.ToolWindows
{
	[Flags]
	public enum DropLinePositionEnum
	{
		None = 0,
		OnNode = 1,
		AboveNode = 2,
		BelowNode = 4,
		All = OnNode | AboveNode | BelowNode
	}
}
