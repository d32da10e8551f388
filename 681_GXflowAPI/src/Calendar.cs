/*
 * Wraps a workflow calendar identified by a short id and answers date questions about it by
 * passing itself to GXInterop. An instance is filled in one of three ways: directly through the
 * internal three-argument Load, by id through Load(short), or by name through LoadByName, which
 * asks the server for a matching calendar and keeps only its id. Description is read through the
 * lazy-loading base, while Id and Name return the stored fields as they are.
 */
using System;

namespace GXflow.API{
	public class Calendar: LazyLoading{

	#region attributes
		short _id;
		string _name;
		string _description;
	#endregion

	#region properties

		public Calendar() : base(){
		}

		public Calendar(GeneXus.Application.IGxContext context) : base(context){
		}


		internal Calendar(GeneXus.Application.IGxContext context, short  id) : base(context){
			_id = id;
		}

		public short Id{
			get{
				return _id;
			}
		}

		public string Name{
			get{
				return _name;
			}
		}

		public string Description{
			get{
				LoadIfNeeded();
				return _description;
			}
		}

	#endregion

	#region methods

		internal override bool Load(){
		   GXInterop.CalendarLoad(this);
		   return base.Load();
		}

		internal void Load(short id, string name, string description){
			_id = id;
			_name = name;
			_description = description;
			base.Load();
		}

		/// <summary>
		/// Sets the id, fills the fields through interop, records code 0 in the shared error field,
		/// and then invalidates the lazy-loading state.
		/// </summary>
		public void Load(short id){
			_id = id;
			GXInterop.CalendarLoad(this);
			_error = new Error(GXContext,0);
			Invalidate();
		}

		public void LoadByName(string  name){
			Calendar l;
			// The out calendar supplies only its Id. Its name and description are not copied onto
			// this instance, and the server's return code becomes the error.
			short code = GXInterop.ServerGetCalendarByName("", name, out l);
			_error = new Error(GXContext,code);
			_id = l.Id;
			Invalidate();
		}

		/// <summary>
		/// Each query from here down passes this instance and its arguments straight to GXInterop
		/// and returns the result unchanged, recording no error code.
		/// </summary>
		public bool isHoliday(DateTime date){
			return GXInterop.CalendarIsHoliday(this, date);
		}

		public bool isWeekend(DateTime date){
			return GXInterop.CalendarIsWeekend(this, date);
		}

		public bool isWorkday(DateTime date){
			return GXInterop.CalendarIsWorkday(this, date);
		}

		public DateTime FirstWorkdayInMonth(short month, short year){
			return GXInterop.CalendarFirstWorkdayInMonth(this, month, year);
		}

		public DateTime LastWorkdayInMonth(short month, short year){
			return GXInterop.CalendarLastWorkdayInMonth(this, month, year);
		}

		public DateTime NextWorkday(DateTime date){
			return GXInterop.CalendarNextWorkday(this, date);
		}

		public DateTime Workday(DateTime date, short days){
			return GXInterop.CalendarWorkday(this, date, days);
		}

		public DateTime Worktime(DateTime date, long seconds){
			return GXInterop.CalendarWorktime(this, date, seconds);
		}

		public long WorkdayDuration(DateTime date){
			return GXInterop.CalendarWorkdayDuration(this, date);
		}

		public short WorkdaysBetweenDates(DateTime startDate, DateTime endDate){
			return GXInterop.CalendarWorkdaysBetweenDates(this, startDate, endDate);
		}

	#endregion

	}
}
