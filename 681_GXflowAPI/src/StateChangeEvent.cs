/*
 * Event that also carries the old and new state names. Its getters call LoadIfNeeded before
 * reading, and its data arrives through GXInterop.EventLoad or through the internal field-by-field
 * Load.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;

namespace GXflow.API
{
	public class StateChangeEvent : Event
	{
		private string _oldState;
		private string _newState;

		public StateChangeEvent() : base()
		{
		}

		public StateChangeEvent(IGxContext context) : base(context)
		{
		}

		internal StateChangeEvent(IGxContext context, long id) : base(context, id)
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
			this.GXInterop.EventLoad(this);
			// The assignment yields true, so this override always reports success.
			return _loaded = true;
		}

		public new void Load(long id)
		{
			base.Load(id);
			this.GXInterop.EventLoad(this);
			_loaded = true;
		}

		internal void Load(long id,
			DateTime timestamp,
			short type,
			string source,
			short targetType,
			string argument,
			string userId,
			string oldState,
			string newState)
		{
			// Shared event fields go to the base overload; only the two state names are kept here.
			Load(id, timestamp, type, source, targetType, argument, userId);
			_newState = newState;
			_oldState = oldState;
		}
	}
}
