/*
 * A workflow event keyed by a long id. Its timestamp, type, source, target and user are read
 * through the lazy-loading base and are filled either by GXInterop.EventLoad or by the internal
 * Load. The internal Load turns the target type and argument into an Object wrapper and the user
 * id into a User wrapper.
 */
using System;

namespace GXflow.API{
	public class Event: LazyLoading{
	#region attributes
		long _id;
		DateTime _timestamp;
		short _type;
		string _source;
		Object _target;
		short _targetType;
		User _user;
		string _userId;
	#endregion

	#region properties

		public Event() : base(){
		}

		public Event(GeneXus.Application.IGxContext context) : base(context){
		}

		internal Event(GeneXus.Application.IGxContext context, long id) : base(context){
			_id = id;
		}

		public long Id{
			get{
				return _id;
			}
		}

		public DateTime TimeStamp{
			get{
				LoadIfNeeded();
				return _timestamp; 
			}
		}

		public short Type{
			get{
				LoadIfNeeded();
				return _type; 
			}
		}

		public string Source{
			get{
				LoadIfNeeded();
				return _source;
			}
		}

		public short TargetType{
			get{
				LoadIfNeeded();
				return _targetType;
			}
		}

		public Object Target{
			get{
				LoadIfNeeded();	
				return _target; 
			}
		}

		public User User{
			get{
				LoadIfNeeded();	
				return _user;
			}
		}

	#endregion

	#region methods
		internal override bool Load(){
			GXInterop.EventLoad(this);
			return base.Load();
		}

		/// <summary>
		/// Sets the id and loads straight away through interop, without waiting for a property
		/// read, then calls base.Load.
		/// </summary>
		public new void Load(long id){
			_id = id;
			GXInterop.EventLoad(this);
			base.Load();
		}

		internal void Load(long id,
			DateTime timestamp,
			short type, 
			string source,
			short targetType,
			string argument,
			string userId){
				_id = id;
				_timestamp = timestamp;
				_type = type;
				_source = source;
				_targetType = targetType;			
				// The target is built from the type and argument together, so the same argument
				// under a different targetType gives a different Object.
				_target = new Object(GXContext, targetType, argument);
				_userId = userId;
				_user = new User(GXContext, userId);
				base.Load();
			} 
	#endregion
	}
}
