using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Publishes a knowledge base event on its topic; its subscribers are the same
	/// EventSubscription methods that the broker joins to an EventPublication.
	/// </summary>
	public class KBEventPublicationAttribute : EventPublicationAttribute
	{
		public KBEventPublicationAttribute(string topic)
			: base(topic)
		{
		}
	}
}
