/*
 * Event that records a change of state, holding the old and new state as strings. The internal
 * Load fills the common event fields through Event.Load and then the two states. The Load override
 * and Load(id) repopulate the instance through GXInterop.EventLoad and set _loaded themselves.
 */
using System;
using GeneXus.Application;

namespace GXflow.API
{
	public class StateChangeEvent : Event
	{
		private string _oldState;
		private string _newState;

		public StateChangeEvent()
		{
		}

		public StateChangeEvent( IGxContext context) : base( context)
		{
		}

		internal StateChangeEvent( IGxContext context, long id) : base( context, id)
		{
		}

		public string OldState
		{
			get
			{
				LoadIfNeeded();
				return _oldState;
			}
		}

		public string NewState
		{
			get
			{
				LoadIfNeeded();
				return _newState;
			}
		}

		internal override bool Load()
		{
			GXInterop.EventLoad( this);
			return _loaded = true;
		}

		public new void Load( long id)
		{
			base.Load( id);
			GXInterop.EventLoad( this);
			_loaded = true;
		}

		internal void Load( long id, DateTime timestamp, short type, string source, short targetType,
											 string argument, string userId,
											 string oldState, string newState)
		{
			Load( id, timestamp, type, source, targetType, argument, userId);

			_newState = newState;
			_oldState = oldState;			
		}
	}
}
