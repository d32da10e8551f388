/*
 * Wraps a workflow calendar object from the GXflow API so generated code can query it as a
 * GxUserType. Every public method and getter first creates the underlying GXflow.API.Calendar with
 * the instance's context if none exists yet. It then forwards its arguments unchanged and returns
 * the Calendar's result as is. That single lazily created object is the only per-instance state,
 * so load, loadbyname and later queries all act on the same Calendar unless ExternalInstance
 * replaces it. TypeInfo and the JSON name map are static and shared by every instance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GeneXus.Programs.pridazo
{
	/// <summary>
	/// Implements IGxExternalObject, so callers can read or swap the wrapped Calendar through
	/// ExternalInstance.
	/// </summary>
	[Serializable]
	public class SdtWorkflowCalendar : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Leaves context unset. A Calendar created lazily afterwards receives whatever context
		/// holds at that moment, unless one is assigned through ExternalInstance first.
		/// </summary>
		public SdtWorkflowCalendar( )
		{
		}

		/// <summary>
		/// Stores the context that every lazily created Calendar is built with; initialize does
		/// nothing in this class.
		/// </summary>
		public SdtWorkflowCalendar( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      /// <summary>
      /// Shared by all instances and created empty on the first JsonMap call. Nothing in this class
      /// adds entries, so JsonMap returns null for every name.
      /// </summary>
      static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];  ;
		}

		/// <summary>
		/// Forwards the date to isHoliday. The first call on an instance also creates the Calendar,
		/// so the cost and any failure of that construction land on whichever member runs first.
		/// </summary>
		public bool isholiday( DateTime gxTp_date )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         bool intValue;
          intValue = false;
         intValue = PridaZo_WorkflowCalendar_externalReference.isHoliday(gxTp_date);
          return intValue ;
		}

		/// <summary>
		/// Same lazy-create-then-forward pattern as isholiday, passing the date to isWeekend.
		/// </summary>
		public bool isweekend( DateTime gxTp_date )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         bool intValue;
          intValue = false;
         intValue = PridaZo_WorkflowCalendar_externalReference.isWeekend(gxTp_date);
          return intValue ;
		}

		/// <summary>
		/// Forwards to isWorkday; the wrapper adds no rule of its own about how holidays and
		/// weekends combine.
		/// </summary>
		public bool isworkday( DateTime gxTp_date )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         bool intValue;
          intValue = false;
         intValue = PridaZo_WorkflowCalendar_externalReference.isWorkday(gxTp_date);
          return intValue ;
		}

		/// <summary>
		/// Month and year pass through as shorts with no range check here, so any validation of a
		/// value such as month 13 is left to FirstWorkdayInMonth.
		/// </summary>
		public DateTime firstworkdayinmonth( short gxTp_month ,
		                                     short gxTp_year )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         DateTime intValue;
          intValue = DateTime.MinValue;
         intValue = PridaZo_WorkflowCalendar_externalReference.FirstWorkdayInMonth(gxTp_month, gxTp_year);
          return intValue ;
		}

		/// <summary>
		/// Mirror of firstworkdayinmonth, returning the Calendar's LastWorkdayInMonth for the same
		/// month and year arguments.
		/// </summary>
		public DateTime lastworkdayinmonth( short gxTp_month ,
		                                    short gxTp_year )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         DateTime intValue;
          intValue = DateTime.MinValue;
         intValue = PridaZo_WorkflowCalendar_externalReference.LastWorkdayInMonth(gxTp_month, gxTp_year);
          return intValue ;
		}

		public DateTime nextworkday( DateTime gxTp_date )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         DateTime intValue;
          intValue = DateTime.MinValue;
         intValue = PridaZo_WorkflowCalendar_externalReference.NextWorkday(gxTp_date);
          return intValue ;
		}

		/// <summary>
		/// The day count is a short, so offsets stay within -32768..32767 before they reach
		/// Workday.
		/// </summary>
		public DateTime workday( DateTime gxTp_date ,
		                         short gxTp_days )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         DateTime intValue;
          intValue = DateTime.MinValue;
         intValue = PridaZo_WorkflowCalendar_externalReference.Workday(gxTp_date, gxTp_days);
          return intValue ;
		}

		/// <summary>
		/// The offset is given in seconds as a long and passed with the start date to Worktime.
		/// </summary>
		public DateTime worktime( DateTime gxTp_date ,
		                          long gxTp_seconds )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         DateTime intValue;
          intValue = DateTime.MinValue;
         intValue = PridaZo_WorkflowCalendar_externalReference.Worktime(gxTp_date, gxTp_seconds);
          return intValue ;
		}

		/// <summary>
		/// Returns the Calendar's WorkdayDuration for the date as a long; the unit comes from the
		/// Calendar, not from this wrapper.
		/// </summary>
		public long workdayduration( DateTime gxTp_date )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         long intValue;
          intValue = 0;
         intValue = PridaZo_WorkflowCalendar_externalReference.WorkdayDuration(gxTp_date);
          return intValue ;
		}

		/// <summary>
		/// Start and end are passed in that order, and the short result comes straight from
		/// WorkdaysBetweenDates.
		/// </summary>
		public short workdaysbetweendates( DateTime gxTp_startDate ,
		                                   DateTime gxTp_endDate )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
         short intValue;
          intValue = 0;
         intValue = PridaZo_WorkflowCalendar_externalReference.WorkdaysBetweenDates(gxTp_startDate, gxTp_endDate);
          return intValue ;
		}

		/// <summary>
		/// Runs Load on the same Calendar object that the query methods and the Id, Name and
		/// Description getters read from; the wrapper keeps no copy of the id.
		/// </summary>
		public void load( short gxTp_id )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
          PridaZo_WorkflowCalendar_externalReference.Load(gxTp_id);
		    return  ;
		}

		/// <summary>
		/// By-name counterpart of load, acting on the same shared Calendar instance.
		/// </summary>
		public void loadbyname( string gxTp_name )
		{
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
          PridaZo_WorkflowCalendar_externalReference.LoadByName(gxTp_name);
		    return  ;
		}

		/// <summary>
		/// Read-only. On a fresh wrapper, reading it first constructs a new Calendar, so Id
		/// reflects whatever that new object reports.
		/// </summary>
		public short gxTpr_Id
		{
		    get {
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
		        return PridaZo_WorkflowCalendar_externalReference.Id ;
			}
		}

		public string gxTpr_Name
		{
		    get {
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
		        return PridaZo_WorkflowCalendar_externalReference.Name ;
			}
		}

		public string gxTpr_Description
		{
		    get {
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
		        return PridaZo_WorkflowCalendar_externalReference.Description ;
			}
		}

		/// <summary>
		/// The getter creates the Calendar if needed. The setter stores the given object itself, so
		/// the wrapper and the caller then share it. A value of another type throws
		/// InvalidCastException, and null makes the next member call build a fresh Calendar.
		/// </summary>
		public Object ExternalInstance
		{
		    get {
           if (PridaZo_WorkflowCalendar_externalReference == null )
           {
              PridaZo_WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
           }
		        return PridaZo_WorkflowCalendar_externalReference;
			}
			set {
				PridaZo_WorkflowCalendar_externalReference = (GXflow.API.Calendar)(value);
			}
		}

	 	/// <summary>
	 	/// Backed by a static field, so setting TypeInfo on one instance changes it for all
	 	/// instances of this class.
	 	/// </summary>
	 	protected override GXTypeInfo TypeInfo
	 	{
		 	get{ return  _typeProps ; }
		 	set{ _typeProps = value ; }
	 	}

      /// <summary>
      /// SoapIgnore and XmlIgnore keep this shared type metadata out of SOAP and XML serialization.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

		/// <summary>
		/// The wrapped Calendar. It stays null until first use or until it is assigned through
		/// ExternalInstance.
		/// </summary>
		protected GXflow.API.Calendar PridaZo_WorkflowCalendar_externalReference = null ;
	 public void initialize( )
		{
			return  ;
		}

	}

}
