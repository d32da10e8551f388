using System;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
	/// <summary>
	/// Marks an event whose raising is published on the topic.
	/// </summary>
	[AttributeUsage(AttributeTargets.Event, AllowMultiple = true)]
	public class EventPublicationAttribute : Attribute
	{
		private readonly string topic;
		private readonly PublicationScope scope;

		public EventPublicationAttribute(string topic)
			: this(topic, PublicationScope.Global)
		{
		}

		public EventPublicationAttribute(string topic, PublicationScope scope)
		{
			this.topic = topic;
			this.scope = scope;
		}

		public string Topic
		{
			get { return topic; }
		}

		public PublicationScope Scope
		{
			get { return scope; }
		}
	}
}
