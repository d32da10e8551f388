/*
 * Event that records a priority change, keeping the old and new priority as short values. The
 * internal Load fills the shared fields via Event.Load and then the two priorities. The Load
 * override and Load(id) instead call GXInterop.EventLoad and set the inherited _loaded flag
 * directly.
 */
using System;
using GeneXus.Application;

namespace GXflow.API
{
	public class PriorityChangeEvent : Event
	{
		private short _oldPriority;
		private short _newPriority;

		public PriorityChangeEvent()
		{
		}

		public PriorityChangeEvent( IGxContext context) : base( context)
		{
		}

		internal PriorityChangeEvent( IGxContext context, long id) : base( context, id)
		{
		}

		public short OldPriority
		{
			get
			{
				LoadIfNeeded();
				return _oldPriority;
			}
		}

		public short NewPriority
		{
			get
			{
				LoadIfNeeded();
				return _newPriority;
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
											 short oldPriority, short newPriority)
		{
			Load( id, timestamp, type, source, targetType, argument, userId);

			_newPriority = newPriority;
			_oldPriority = oldPriority;			
		}
	}
}
