/*
 * Lists three publication scopes; Global is zero, so an unset field means Global.
 */
namespace Microsoft.Practices.CompositeUI.EventBroker
{
	public enum PublicationScope
	{
		Global,
		WorkItem,
		Descendants
	}
}
