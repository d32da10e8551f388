/*
 * Session-scoped access to events: a switch to enable events, plus queries that return event
 * lists. ListEventsOrderBy stores the GXInterop status in _error and returns the events as a list.
 * It rethrows a GXInterop.Exception as a plain Exception with the same message.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;

namespace GXflow.API
{
	public class EventRepository : Session
	{
		private bool _enable;

		public EventRepository()
		{
		}

		public EventRepository( IGxContext context) : base( context)
		{
		}

		internal EventRepository( IGxContext context, string session) : base( context, session)
		{
		}

		public bool EnableEvents
		{
			get {
				// Each read asks GXInterop for the current value; _enable serves only as the out
				// buffer.
				GXInterop.ERGetEnableEvents( SessionId, out _enable);
				return _enable;
			}
			set {
				GXInterop.ERSetEnableEvents( SessionId, value);
				_error = new Error( GXContext, 0);
			}
		}

		public List<Event> ListEvents( Filter filter)
		{
			return ListEventsOrderBy( filter, GXInterop.OrderNone);
		}

		public List<Event> ListEventsOrderBy( Filter filter, short order)
		{
			try {
				Collection<Event> events;
				short gxretval = GXInterop.ERListEvents( SessionId, filter, order, out events);
				_error = new Error( GXContext, gxretval);
				return events.ToList();
			}
			catch (GXInterop.Exception ex) {
				throw new Exception( ex.Message);
			}
		}
	}
}
