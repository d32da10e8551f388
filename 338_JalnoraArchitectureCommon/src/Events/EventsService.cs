using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Joins participants to the event broker (their EventPublication events and EventSubscription
	/// methods) and parts them from it. Events is the service of the whole process; a knowledge
	/// base keeps its own, whose participants get only the event arguments its MatchEventArgument
	/// accepts. While EventsSuspended is set, no subscription is called.
	/// </summary>
	public class EventsService
	{
		private static readonly EventsService s_Events = new EventsService();
		private static readonly Dictionary<object, EventsService> s_Participants = new Dictionary<object, EventsService>();

		public static EventsService Events
		{
			get { return s_Events; }
		}

		public bool EventsSuspended { get; set; }

		public void Participate(object participant)
		{
			lock (s_Participants)
				s_Participants[participant] = this;
			EventInspector.Register(participant);
		}

		public void Revoke(object participant)
		{
			EventInspector.Unregister(participant);
			lock (s_Participants)
				s_Participants.Remove(participant);
		}

		public IParticipation ScopedParticipation(object participant)
		{
			Participate(participant);
			return new Participation(this, participant);
		}

		protected virtual bool MatchEventArgument(EventArgs argument)
		{
			return true;
		}

		/// <summary>
		/// Whether the broker calls a subscription of the subscriber with this argument: never while
		/// the process's events are suspended, else as the service the subscriber joined through says.
		/// </summary>
		public static bool Delivers(object subscriber, EventArgs argument)
		{
			if (s_Events.EventsSuspended)
				return false;
			EventsService service;
			lock (s_Participants)
				if (!s_Participants.TryGetValue(subscriber, out service))
					return true;
			return !service.EventsSuspended && service.MatchEventArgument(argument);
		}

		private class Participation : IParticipation
		{
			private readonly EventsService m_Service;
			private readonly object m_Participant;

			public Participation(EventsService service, object participant)
			{
				m_Service = service;
				m_Participant = participant;
			}

			public void Dispose()
			{
				m_Service.Revoke(m_Participant);
			}
		}
	}
}
