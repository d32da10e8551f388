using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Events;
using Microsoft.Practices.CompositeUI.EventBroker;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// The events service of 338: participants join the broker's topics through it, hear nothing
	/// while events are suspended, leave at the end of a scoped participation, and a service of
	/// their own (a knowledge base's) hands them only the arguments it matches.
	/// </summary>
	public class EventsServiceTests
	{
		private class Publisher
		{
			[EventPublication("event://Test/EventsService/Raised")]
			public event EventHandler<EventArgs> Raised;

			public void Raise(EventArgs e) { Raised(this, e); }
		}

		private class Listener
		{
			public readonly List<EventArgs> Heard = new List<EventArgs>();

			[EventSubscription("event://Test/EventsService/Raised")]
			public void OnRaised(object sender, EventArgs e) { Heard.Add(e); }
		}

		private class OnlyService : EventsService
		{
			public EventArgs Accepted;

			protected override bool MatchEventArgument(EventArgs argument) { return argument == Accepted; }
		}

		[Fact]
		public void ScopedParticipantHearsEventsExceptWhileSuspendedAndNotAfterTheScope()
		{
			Publisher publisher = new Publisher();
			Listener listener = new Listener();
			EventArgs first = new EventArgs(), suspended = new EventArgs(), after = new EventArgs();
			EventsService.Events.Participate(publisher);
			try
			{
				using (IParticipation participation = EventsService.Events.ScopedParticipation(listener))
				{
					publisher.Raise(first);
					EventsService.Events.EventsSuspended = true;
					try { publisher.Raise(suspended); }
					finally { EventsService.Events.EventsSuspended = false; }
				}
				publisher.Raise(after);
			}
			finally
			{
				EventsService.Events.Revoke(publisher);
			}

			Assert.Equal(new[] { first }, listener.Heard);
		}

		[Fact]
		public void ParticipantOfItsOwnServiceHearsOnlyTheArgumentsItMatches()
		{
			Publisher publisher = new Publisher();
			Listener listener = new Listener();
			OnlyService service = new OnlyService { Accepted = new EventArgs() };
			EventsService.Events.Participate(publisher);
			service.Participate(listener);
			try
			{
				publisher.Raise(new EventArgs());
				publisher.Raise(service.Accepted);
			}
			finally
			{
				service.Revoke(listener);
				EventsService.Events.Revoke(publisher);
			}

			Assert.Equal(new[] { service.Accepted }, listener.Heard);
		}
	}
}
