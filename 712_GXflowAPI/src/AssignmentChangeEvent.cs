/*
 * Event that records an assignment change, carrying the previous and new user or role. The
 * internal Load first fills the common event fields through Event.Load. It then uses the numeric
 * assignment type to decide which old and new user and role references to build from the two
 * entity strings.
 */
using System;
using GeneXus.Application;

namespace GXflow.API
{
	public class AssignmentChangeEvent : Event
	{
		private short _assignmentType;
		private User _oldUser;
		private Role _oldRole;
		private User _newUser;
		private Role _newRole;

		public AssignmentChangeEvent()
		{
		}

		public AssignmentChangeEvent( IGxContext context) : base( context)
		{
		}

		internal AssignmentChangeEvent( IGxContext context, long id) : base( context, id)
		{
		}

		public short AssignmentType
		{
			get
			{
				LoadIfNeeded();
				return _assignmentType;
			}
		}

		public User OldUser
		{
			get
			{
				LoadIfNeeded();
				return _oldUser;
			}
		}

		public User NewUser
		{
			get
			{
				LoadIfNeeded();
				return _newUser;
			}
		}

		public Role OldRole
		{
			get
			{
				LoadIfNeeded();
				return _oldRole;
			}
		}

		public Role NewRole
		{
			get
			{
				LoadIfNeeded();
				return _newRole;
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
											 short assignmentType, string oldEntity, string newEntity)
		{
			Load( id, timestamp, type, source, targetType, argument, userId);

			_assignmentType = assignmentType;
			// Old entity: types below 4 become a user, types 4 to 6 a role parsed with
			// Int16.Parse, and higher types leave both old fields null. New entity: 1, 4 and 7
			// give a user, and 2, 5 and 8 give a role. For example, type 5 sets OldRole and
			// NewRole, while type 7 sets only NewUser. Non-numeric role text makes Int16.Parse
			// throw FormatException.
			if ( assignmentType < 4 )
				_oldUser = new User( GXContext, oldEntity);
			else if ( assignmentType < 7 )
				_oldRole = new Role( GXContext, Int16.Parse( oldEntity) );
			if ( assignmentType == 1 || assignmentType == 4 || assignmentType == 7 )
				_newUser = new User( GXContext, newEntity);
			if ( assignmentType == 2 || assignmentType == 5 || assignmentType == 8 )
				_newRole = new Role( GXContext, Int16.Parse( newEntity) );
		}
	}
}
