/*
 * Lists two thread choices; Publisher is zero, the value of any unset ThreadOption.
 */
namespace Microsoft.Practices.CompositeUI.EventBroker
{
	public enum ThreadOption
	{
		Publisher,
		Background
	}
}
