/*
 * Lists the four exception-handling choices of the event broker; Default is zero.
 */
namespace Microsoft.Practices.CompositeUI.EventBroker
{
	public enum ExceptionHandling
	{
		Default,
		Ignore,
		Notify,
		Abort
	}
}
