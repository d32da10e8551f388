using System;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
	/// <summary>
	/// Marks a method (object sender, TEventArgs e) called when the topic is fired.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
	public class EventSubscriptionAttribute : Attribute
	{
		private readonly string topic;

		public EventSubscriptionAttribute(string topic)
			: this(topic, ThreadOption.Publisher)
		{
		}

		public EventSubscriptionAttribute(string topic, ThreadOption thread)
		{
			this.topic = topic;
			Thread = thread;
		}

		public string Topic
		{
			get { return topic; }
		}

		public ThreadOption Thread { get; set; }
	}
}
