/*
 * Base class for workflow events, holding id, timestamp, type, source, target and user. The id is
 * the key, and every other getter calls LoadIfNeeded. The override Load fills the instance through
 * GXInterop.EventLoad, and the public Load(id) does the same after setting a new id. The internal
 * Load sets fields from raw values and builds Target and User objects. Subclasses call it before
 * setting their own fields.
 */
using System;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class Event : LazyLoading
	{
		private long _id;
		private DateTime _timestamp;
		private short _type;
		private string _source;
		private GXflow.API.Object _target;
		private short _targetType;
		private User _user;
		private string _userId;

		public Event()
		{
		}

		public Event( IGxContext context) : base( context)
		{
		}

		internal Event( IGxContext context, long id) : base( context)
		{
			_id = id;
		}

		public long Id
		{
			get
			{
				return _id;
			}
		}
		public DateTime TimeStamp
		{
			get
			{
				LoadIfNeeded();
				return _timestamp;
			}
		}

		public short Type
		{
			get
			{
				LoadIfNeeded();
				return _type;
			}
		}

		public string Source
		{
			get
			{
				LoadIfNeeded();
				return _source;
			}
		}

		public short TargetType
		{
			get
			{
				LoadIfNeeded();
				return _targetType;
			}
		}

		public GXflow.API.Object Target
		{
			get
			{
				LoadIfNeeded();
				return _target;
			}
		}

		public User User
		{
			get
			{
				LoadIfNeeded();
				return _user;
			}
		}

		internal override bool Load()
		{
			GXInterop.EventLoad( this);
			return base.Load();
		}

		public void Load( long id)
		{
			_id = id;
			GXInterop.EventLoad( this);
			base.Load();
		}

		internal void Load( long id, DateTime timestamp, short type, string source, short targetType, string argument, string userId)
		{
			_id = id;
			_timestamp = timestamp;
			_type = type;
			_source = source;
			_targetType = targetType;
			// The argument string becomes the target's id. The Object conversion methods later
			// interpret it according to targetType.
			_target = new GXflow.API.Object( GXContext, targetType, argument);
			_userId = userId;
			_user = new User( GXContext, userId);
			base.Load();
		}		
	}
}
