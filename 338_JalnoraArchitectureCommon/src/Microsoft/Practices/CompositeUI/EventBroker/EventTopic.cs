using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Jalnora.Architecture.Common.Events;

namespace Microsoft.Practices.CompositeUI.EventBroker
{
	/// <summary>
	/// One named topic: the publishers' events fire it, and it calls every subscription.
	/// </summary>
	public class EventTopic
	{
		private readonly string name;
		private readonly List<KeyValuePair<object, MethodInfo>> subscriptions = new List<KeyValuePair<object, MethodInfo>>();
		private readonly Dictionary<MethodInfo, ThreadOption> threads = new Dictionary<MethodInfo, ThreadOption>();

		public EventTopic(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}

		public void AddPublication(object publisher, EventInfo eventInfo)
		{
			// Publications may be private events, so their accessors are reached non-publicly.
			eventInfo.GetAddMethod(true).Invoke(publisher, new object[] { Handler(eventInfo) });
		}

		public void RemovePublication(object publisher, EventInfo eventInfo)
		{
			eventInfo.GetRemoveMethod(true).Invoke(publisher, new object[] { Handler(eventInfo) });
		}

		private Delegate Handler(EventInfo eventInfo)
		{
			return Delegate.CreateDelegate(eventInfo.EventHandlerType, this, typeof(EventTopic).GetMethod("Fire"));
		}

		public void AddSubscription(object subscriber, MethodInfo method, ThreadOption thread)
		{
			lock (subscriptions)
			{
				subscriptions.Add(new KeyValuePair<object, MethodInfo>(subscriber, method));
				threads[method] = thread;
			}
		}

		public void RemoveSubscriptions(object subscriber)
		{
			lock (subscriptions)
				subscriptions.RemoveAll(s => ReferenceEquals(s.Key, subscriber));
		}

		public void Fire(object sender, EventArgs e)
		{
			List<KeyValuePair<object, MethodInfo>> current;
			lock (subscriptions)
				current = new List<KeyValuePair<object, MethodInfo>>(subscriptions);
			foreach (KeyValuePair<object, MethodInfo> s in current)
			{
				object[] args = new object[] { sender, e };
				if (!s.Value.GetParameters()[1].ParameterType.IsInstanceOfType(e) || !EventsService.Delivers(s.Key, e))
					continue;
				if (threads[s.Value] == ThreadOption.Background)
				{
					KeyValuePair<object, MethodInfo> call = s;
					ThreadPool.QueueUserWorkItem(delegate { call.Value.Invoke(call.Key, args); });
					continue;
				}
				try
				{
					s.Value.Invoke(s.Key, args);
				}
				catch (TargetInvocationException ex)
				{
					ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				}
			}
		}
	}
}
