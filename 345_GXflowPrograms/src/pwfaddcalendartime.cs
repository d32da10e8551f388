/*
 * Computes an end time by adding an amount of time in a given unit to a start time. Without a
 * calendar it adds plain elapsed seconds; with a calendar id it counts through that calendar's
 * working days or working time. execute copies the arguments into fields, resets state in
 * initialize and runs ExecutePrivate, and executeUdp wraps it to return the value. ExecutePrivate
 * hands unit conversion to pwfcalctime and calendar arithmetic to pwfloadcalendar, pwfworkday and
 * pwfworktime, all sharing this procedure's context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfaddcalendartime : GXProcedure
   {
      /// <summary>
      /// Read from configuration on first use and cached in a static field shared by every
      /// instance; falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Yields the schema name plus a dot, so schema "wf" gives "wf.". With no schema configured
      /// it yields an empty string, so table names can be prefixed directly.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }
      /// <summary>
      /// Standalone use creates and owns its own context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pwfaddcalendartime( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use runs inside the caller's context; IsMain false keeps cleanup from closing
      /// connections the caller still needs.
      /// </summary>
      public pwfaddcalendartime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The end time starts at DateTime.MinValue and is only overwritten by ExecutePrivate, so the
      /// out value is whatever the chosen branch computed.
      /// </summary>
      public void execute( short aP0_WFCalId ,
                           DateTime aP1_startTime ,
                           string aP2_timeUnit ,
                           decimal aP3_t ,
                           out DateTime aP4_endTime )
      {
         this.AV14WFCalId = aP0_WFCalId;
         this.AV18startTime = aP1_startTime;
         this.AV15timeUnit = aP2_timeUnit;
         this.AV16t = aP3_t;
         this.AV17endTime = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP4_endTime=this.AV17endTime;
      }

      /// <summary>
      /// Passes the field aP4_endTime as the out target and returns AV17endTime, which holds the
      /// same value after execute.
      /// </summary>
      public DateTime executeUdp( short aP0_WFCalId ,
                                  DateTime aP1_startTime ,
                                  string aP2_timeUnit ,
                                  decimal aP3_t )
      {
         execute(aP0_WFCalId, aP1_startTime, aP2_timeUnit, aP3_t, out aP4_endTime);
         return AV17endTime ;
      }

      public void executeSubmit( short aP0_WFCalId ,
                                 DateTime aP1_startTime ,
                                 string aP2_timeUnit ,
                                 decimal aP3_t ,
                                 out DateTime aP4_endTime )
      {
         this.AV14WFCalId = aP0_WFCalId;
         this.AV18startTime = aP1_startTime;
         this.AV15timeUnit = aP2_timeUnit;
         this.AV16t = aP3_t;
         this.AV17endTime = DateTime.MinValue ;
         SubmitImpl();
         aP4_endTime=this.AV17endTime;
      }

      protected override void ExecutePrivate( )
      {
         // Calendar id 0 means no calendar: the amount is converted to seconds and added as
         // continuous time, ignoring working hours.
         if ( 0 == AV14WFCalId )
         {
            // The GXt_ temporary receives the out value, so the field is assigned only after the
            // call returns.
            GXt_int1 = AV10seconds;
            new pwfcalctime(context ).execute(  AV15timeUnit,  AV16t, out  GXt_int1) ;
            AV10seconds = GXt_int1;
            AV17endTime = DateTimeUtil.TAdd( AV18startTime, (int)(AV10seconds));
         }
         else
         {
            new pwfloadcalendar(context ).execute(  AV14WFCalId, out  AV19calendar) ;
            // Days are counted as working days: the time of day is stripped, the working day is
            // found, then the original clock time is put back.
            if ( StringUtil.StrCmp(AV15timeUnit, "D") == 0 )
            {
               AV20startDate = DateTimeUtil.ResetTime( AV18startTime);
               // Formatting the decimal with no decimal places and parsing it back turns the
               // amount into a whole number of days.
               AV21days = (short)(NumberUtil.Val( StringUtil.Str( AV16t, 4, 0), "."));
               GXt_date2 = AV22workDay;
               new pwfworkday(context ).execute(  AV20startDate,  AV21days,  AV19calendar, out  GXt_date2) ;
               AV22workDay = GXt_date2;
               // Joins the working day's date with the start time's hours and minutes (time length
               // 5), using the language's date format and 12/24-hour setting. Seconds are dropped,
               // so a start at 14:30:45 ends at 14:30 on the returned day.
               AV23strTime = context.localUtil.DToC( AV22workDay, (int)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty("date_fmt"))), "/")+" "+context.localUtil.TToC( AV18startTime, 0, 5, (short)(0==StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12") ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty("date_fmt"))), "/", ":", " ");
               // Parses the text back with the same date format that built it, so the date and
               // time survive the round trip.
               AV17endTime = context.localUtil.CToT( AV23strTime, DateTimeUtil.MapDateFormat( context.GetLanguageProperty("date_fmt")));
            }
            else
            {
               // Other units go through seconds and pwfworktime, which advances the start across
               // the loaded calendar's working time.
               GXt_int1 = AV10seconds;
               new pwfcalctime(context ).execute(  AV15timeUnit,  AV16t, out  GXt_int1) ;
               AV10seconds = GXt_int1;
               GXt_dtime3 = AV17endTime;
               new pwfworktime(context ).execute(  AV18startTime,  AV10seconds,  AV19calendar, out  GXt_dtime3) ;
               AV17endTime = GXt_dtime3;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then exits; ExecutePrivate
      /// calls it as its last step.
      /// </summary>
      public override void cleanup( )
      {

         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the outputs and temporaries and creates an empty calendar object before each run,
      /// so no value carries over from a previous call on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV17endTime = (DateTime)(DateTime.MinValue);
         AV19calendar = new SdtWFSDTCalendar(context);
         AV20startDate = (DateTime)(DateTime.MinValue);
         AV22workDay = (DateTime)(DateTime.MinValue);
         GXt_date2 = (DateTime)(DateTime.MinValue);
         AV23strTime = "";
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private short AV14WFCalId ;
      private short AV21days ;
      private long AV10seconds ;
      private long GXt_int1 ;
      private decimal AV16t ;
      private string AV15timeUnit ;
      private string AV23strTime ;
      private DateTime AV18startTime ;
      private DateTime AV17endTime ;
      private DateTime GXt_dtime3 ;
      private DateTime AV20startDate ;
      private DateTime AV22workDay ;
      private DateTime GXt_date2 ;
      private SdtWFSDTCalendar AV19calendar ;
      private DateTime aP4_endTime ;
   }

}
