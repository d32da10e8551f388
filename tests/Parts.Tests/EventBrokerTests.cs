using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// The event broker of 338: an event marked [KBEventPublication]/[EventPublication] reaches
	/// the [EventSubscription] methods of the objects joined to the same topic by EventInspector.
	/// Each test uses its own topic names, since the topics are shared by the whole process.
	/// </summary>
	public class EventBrokerTests
	{
		private class Publisher
		{
			[KBEventPublication(ArchitectureEvents.AfterOpenKB)]
			public event EventHandler<KBEventArgs> Opened;

			[EventPublication("event://Test/Thrown")]
			public event EventHandler<EventArgs> Thrown;

			public void RaiseOpened(KBEventArgs e) { Opened(this, e); }

			public void RaiseThrown() { Thrown(this, EventArgs.Empty); }
		}

		private class OpenService : AbstractService
		{
			public readonly List<object> Calls = new List<object>();

			public override void OnAfterOpenKB(object sender, KBEventArgs e)
			{
				Calls.Add(sender);
				Calls.Add(e);
			}

			[EventSubscription(ArchitectureEvents.AfterOpenKB)]
			public void OnOpened(object sender, KBEventArgs e)
			{
				Calls.Add("direct");
			}

			[EventSubscription("event://Test/Thrown")]
			private void OnThrown(object sender, EventArgs e)
			{
				throw new InvalidOperationException("from subscriber");
			}

			[EventSubscription("event://Test/Thrown")]
			private void OnOtherArgs(object sender, KBEventArgs e)
			{
				Calls.Add("wrong args");
			}
		}

		/// <summary>
		/// The service's OnAfterOpenKB is subscribed by its base class AbstractService, OnOpened by
		/// the service itself; both hear the knowledge base opening until the service leaves.
		/// </summary>
		[Fact]
		public void PublishedEventReachesSubscribersUntilUnregistered()
		{
			Publisher publisher = new Publisher();
			OpenService service = new OpenService();
			EventInspector.Register(publisher);
			EventInspector.Register(service);
			KBEventArgs args = new KBEventArgs(null);

			publisher.RaiseOpened(args);
			EventInspector.Unregister(service);
			publisher.RaiseOpened(args);

			Assert.Equal(new object[] { "direct", publisher, args }, service.Calls);
		}

		[Fact]
		public void SubscriberExceptionReachesPublisherAndOtherArgsAreSkipped()
		{
			Publisher publisher = new Publisher();
			OpenService service = new OpenService();
			EventInspector.Register(publisher);
			EventInspector.Register(service);

			InvalidOperationException ex = Assert.Throws<InvalidOperationException>(() => publisher.RaiseThrown());
			EventInspector.Unregister(service);

			Assert.Equal("from subscriber", ex.Message);
			Assert.Empty(service.Calls);
		}
	}
}
