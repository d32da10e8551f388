/*
 * An Event subtype that also carries the name of the changed data and its old and new values.
 * These are read through the lazy-loading base, like the other event fields.
 */
using System;

namespace GXflow.API{
	public class DataChangeEvent: Event{
	#region attributes
		string _dataName;
		string _oldValue;
		string _newValue;
	#endregion

	#region properties


		public DataChangeEvent() : base(){
		}

		public DataChangeEvent(GeneXus.Application.IGxContext context) : base(context){
		}

		internal DataChangeEvent(GeneXus.Application.IGxContext context, long id) : base(context, id){
		}

		public string DataName{
			get{
				LoadIfNeeded();
				return _dataName;
			}
		}

		public string OldValue{
			get{
				LoadIfNeeded();
				return _oldValue;
			}
		}

		public string NewValue{
			get{
				LoadIfNeeded();
				return _newValue;
			}
		}
	#endregion

	#region methods

		internal override bool Load(){
		GXInterop.EventLoad(this);
		// Sets _loaded directly and returns true, without going through base.Load.
		return _loaded = true;
		}

		/// <summary>
		/// Declared with new, so it hides Event.Load(long) only when the reference is typed as
		/// DataChangeEvent. Through an Event reference, the base version runs.
		/// </summary>
		public new void Load(long id){
			base.Load(id);
			GXInterop.EventLoad(this);
			_loaded = true;
		}

		internal void Load(long id,
			DateTime timestamp,
			short type, 
			string source,
			short targetType,
			string argument,
			string userId,
			string dataName,
			string oldValue,
			string newValue){
			// The shared event fields go through Event's internal Load first, and the three
			// data-change fields are set after it.
			Load(id, timestamp, type, source, targetType, argument, userId);
			_dataName = dataName;
			_newValue = newValue;
			_oldValue = oldValue;
		} 
	#endregion

	}
}
