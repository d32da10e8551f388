using System;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
	/// <summary>
	/// Joins an object to the topics named by its EventPublication events and EventSubscription
	/// methods, and parts it from them again.
	/// </summary>
	public static class EventInspector
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		private static readonly Dictionary<string, EventTopic> topics = new Dictionary<string, EventTopic>();

		public static EventTopic GetTopic(string name)
		{
			lock (topics)
			{
				EventTopic topic;
				if (!topics.TryGetValue(name, out topic))
					topics.Add(name, topic = new EventTopic(name));
				return topic;
			}
		}

		public static void Register(object item)
		{
			Inspect(item, true);
		}

		public static void Unregister(object item)
		{
			Inspect(item, false);
		}

		private static void Inspect(object item, bool register)
		{
			for (Type type = item.GetType(); type != null; type = type.BaseType)
			{
				foreach (EventInfo ev in type.GetEvents(Members))
					foreach (EventPublicationAttribute pub in ev.GetCustomAttributes(typeof(EventPublicationAttribute), false))
					{
						if (register)
							GetTopic(pub.Topic).AddPublication(item, ev);
						else
							GetTopic(pub.Topic).RemovePublication(item, ev);
					}
				foreach (MethodInfo method in type.GetMethods(Members))
					foreach (EventSubscriptionAttribute sub in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), false))
					{
						if (register)
							GetTopic(sub.Topic).AddSubscription(item, method, sub.Thread);
						else
							GetTopic(sub.Topic).RemoveSubscriptions(item);
					}
			}
		}
	}
}
