using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
   [Serializable]
   public class SdtWorkflowCalendar : GxUserType, IGxExternalObject
   {
      /// <summary>
      /// One static table shared by all calendar wrappers. It is created empty on the first JsonMap
      /// call and never filled here.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Stays null until a member needs the calendar or ExternalInstance is assigned. After that,
      /// every call goes to this one object.
      /// </summary>
      protected GXflow.API.Calendar WorkflowCalendar_externalReference=null;
      public SdtWorkflowCalendar( )
      {
         initialize();
      }

      /// <summary>
      /// The context is stored before initialize runs, so lazy creation in any member passes it on.
      /// The parameterless constructor never assigns it, so lazy creation there uses whatever the
      /// inherited field holds.
      /// </summary>
      public SdtWorkflowCalendar( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      /// <summary>
      /// Since the table has no entries, the result is null for any key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]);
      }

      /// <summary>
      /// This check and the two after it hand the date to the API unchanged and return its flag as
      /// is. No date is trimmed or adjusted in this wrapper.
      /// </summary>
      public  bool isholiday( DateTime gxTp_date )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         bool returnbool;
         returnbool = WorkflowCalendar_externalReference.isHoliday(gxTp_date);
         return returnbool ;
      }

      public  bool isweekend( DateTime gxTp_date )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         bool returnbool;
         returnbool = WorkflowCalendar_externalReference.isWeekend(gxTp_date);
         return returnbool ;
      }

      public  bool isworkday( DateTime gxTp_date )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         bool returnbool;
         returnbool = WorkflowCalendar_externalReference.isWorkday(gxTp_date);
         return returnbool ;
      }

      /// <summary>
      /// Month and year are passed as shorts, month first, and the API result is turned into
      /// DateTime by an explicit cast. lastworkdayinmonth below follows the same pattern.
      /// </summary>
      public  DateTime firstworkdayinmonth( short gxTp_month ,
                                            short gxTp_year )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         DateTime returndatetime;
         returndatetime = (DateTime)(WorkflowCalendar_externalReference.FirstWorkdayInMonth(gxTp_month, gxTp_year));
         return returndatetime ;
      }

      public  DateTime lastworkdayinmonth( short gxTp_month ,
                                           short gxTp_year )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         DateTime returndatetime;
         returndatetime = (DateTime)(WorkflowCalendar_externalReference.LastWorkdayInMonth(gxTp_month, gxTp_year));
         return returndatetime ;
      }

      /// <summary>
      /// Only the date is forwarded. Which day counts as the next workday is decided entirely by
      /// the wrapped calendar.
      /// </summary>
      public  DateTime nextworkday( DateTime gxTp_date )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         DateTime returndatetime;
         returndatetime = (DateTime)(WorkflowCalendar_externalReference.NextWorkday(gxTp_date));
         return returndatetime ;
      }

      /// <summary>
      /// The day count is a short, so callers can pass only values from -32768 to 32767. A wider
      /// count must be narrowed before the call.
      /// </summary>
      public  DateTime workday( DateTime gxTp_date ,
                                short gxTp_days )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         DateTime returndatetime;
         returndatetime = (DateTime)(WorkflowCalendar_externalReference.Workday(gxTp_date, gxTp_days));
         return returndatetime ;
      }

      /// <summary>
      /// Unlike workday's short day count, the seconds count here is a long. It is passed along
      /// with the date exactly as given.
      /// </summary>
      public  DateTime worktime( DateTime gxTp_date ,
                                 long gxTp_seconds )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         DateTime returndatetime;
         returndatetime = (DateTime)(WorkflowCalendar_externalReference.Worktime(gxTp_date, gxTp_seconds));
         return returndatetime ;
      }

      /// <summary>
      /// The API's long result is returned without conversion.
      /// </summary>
      public  long workdayduration( DateTime gxTp_date )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         long returnlong;
         returnlong = WorkflowCalendar_externalReference.WorkdayDuration(gxTp_date);
         return returnlong ;
      }

      /// <summary>
      /// The start date goes first and the end date second, and the API's short count comes back as
      /// is.
      /// </summary>
      public  short workdaysbetweendates( DateTime gxTp_startDate ,
                                          DateTime gxTp_endDate )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         short returnshort;
         returnshort = WorkflowCalendar_externalReference.WorkdaysBetweenDates(gxTp_startDate, gxTp_endDate);
         return returnshort ;
      }

      /// <summary>
      /// Both loaders change the wrapped calendar in place instead of returning a new wrapper. Any
      /// code holding a reference to this instance therefore sees the loaded calendar afterwards.
      /// </summary>
      public  void load( short gxTp_id )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         WorkflowCalendar_externalReference.Load(gxTp_id);
         return  ;
      }

      public  void loadbyname( string gxTp_name )
      {
         if ( ( WorkflowCalendar_externalReference == null ) )
         {
            WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
         }
         WorkflowCalendar_externalReference.LoadByName(gxTp_name);
         return  ;
      }

      /// <summary>
      /// These properties are read-only. Id, Name and Description change only through load,
      /// loadbyname or by attaching another calendar through ExternalInstance.
      /// </summary>
      public short gxTpr_Id
      {
         get {
            if ( ( WorkflowCalendar_externalReference == null ) )
            {
               WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
            }
            return WorkflowCalendar_externalReference.Id ;
         }

      }

      public string gxTpr_Name
      {
         get {
            if ( ( WorkflowCalendar_externalReference == null ) )
            {
               WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
            }
            return WorkflowCalendar_externalReference.Name ;
         }

      }

      public string gxTpr_Description
      {
         get {
            if ( ( WorkflowCalendar_externalReference == null ) )
            {
               WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
            }
            return WorkflowCalendar_externalReference.Description ;
         }

      }

      public  Object ExternalInstance
      {
         get {
            if ( ( WorkflowCalendar_externalReference == null ) )
            {
               WorkflowCalendar_externalReference = new GXflow.API.Calendar(context);
            }
            return WorkflowCalendar_externalReference ;
         }

         // An object that is not a GXflow.API.Calendar makes the cast throw InvalidCastException.
         // Null is accepted and causes a new calendar to be created on the next access.
         set {
            WorkflowCalendar_externalReference = (GXflow.API.Calendar)(value);
         }

      }

      /// <summary>
      /// Both constructors call this, and it does nothing.
      /// </summary>
      public  void initialize( )
      {
         return  ;
      }

   }

}
