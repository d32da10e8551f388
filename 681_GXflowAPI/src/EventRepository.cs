/*
 * An event repository tied to the session's SessionId. Through GXInterop it reads and sets whether
 * events are enabled and lists events with an optional ordering, storing the returned code as the
 * error.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

namespace GXflow.API{
	public class EventRepository: Session{
		/// <summary>
		/// Filled by interop on each EnableEvents read, and no other member of this class reads it.
		/// </summary>
		bool _enable;

	#region properties

		public EventRepository() : base(){
		}

		public EventRepository(GeneXus.Application.IGxContext context) : base(context){
		}

		internal EventRepository(GeneXus.Application.IGxContext context, string session) : base(context, session){
		}

		public bool EnableEvents{
			get{
				GXInterop.ERGetEnableEvents(SessionId, out _enable);
				return _enable;
			}
			set{
				GXInterop.ERSetEnableEvents(SessionId, value);
				// The setter does not read an interop result and records code 0.
				_error = new Error(GXContext,0);
			}
		}
	#endregion

	#region methods

		public List<Event> ListEvents(Filter  filter){
			return ListEventsOrderBy(filter, 
			GXInterop.OrderNone);
		}

		public List<Event> ListEventsOrderBy(Filter  filter, short order){
			try{
				Collection<Event> collOut;
				short code = GXInterop.ERListEvents(SessionId, filter, order, out collOut);
				_error = new Error(GXContext,code);
				return collOut.ToList();
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}
	#endregion

	}

}
