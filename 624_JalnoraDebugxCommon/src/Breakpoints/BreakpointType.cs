/*
 * Two breakpoint kinds: Break is 0, the default, and Trace is 1.
 */
namespace Jalnora.Debugx.Common.Breakpoints
{
	public enum BreakpointType
	{
		Break,
		Trace
	}
}
