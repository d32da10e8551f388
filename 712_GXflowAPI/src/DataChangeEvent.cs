/*
 * Event that records a change to one data item, holding its name and its old and new values as
 * strings. The internal Load sets the shared event fields through Event.Load and then these three.
 * The other Load paths refill the instance through GXInterop.EventLoad.
 */
using System;
using GeneXus.Application;

namespace GXflow.API
{
	public class DataChangeEvent : Event
	{
		private string _dataName;
		private string _oldValue;
		private string _newValue;

		public DataChangeEvent()
		{
		}

		public DataChangeEvent( IGxContext context) : base( context)
		{
		}

		internal DataChangeEvent( IGxContext context, long id) : base( context, id)
		{
		}

		public string DataName
		{
			get
			{
				LoadIfNeeded();
				return _dataName;
			}
		}

		public string OldValue
		{
			get
			{
				LoadIfNeeded();
				return _oldValue;
			}
		}

		public string NewValue
		{
			get
			{
				LoadIfNeeded();
				return _newValue;
			}
		}

		internal override bool Load()
		{
			GXInterop.EventLoad( this);
			return _loaded = true;
		}

		/// <summary>
		/// Event.Load(id) sets the id and runs GXInterop.EventLoad. EventLoad is then run here on
		/// this instance before _loaded is set.
		/// </summary>
		public new void Load( long id)
		{
			base.Load( id);
			GXInterop.EventLoad( this);
			_loaded = true;
		}

		internal void Load( long id, DateTime timestamp, short type, string source, short targetType,
											 string argument, string userId,
											 string dataName, string oldValue, string newValue)
		{
			Load( id, timestamp, type, source, targetType, argument, userId);

			_dataName = dataName;
			_newValue = newValue;
			_oldValue = oldValue;			
		}
	}
}
