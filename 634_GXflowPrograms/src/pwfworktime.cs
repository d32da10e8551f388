/*
 * Computes the date-time reached when a number of working seconds is counted forward from a start
 * time, using the calendar's work schedules and pwfisworkday to skip non-working time. It walks
 * day by day. AV35t holds the current time of day as a string, AV19remSecs holds the working
 * seconds still to place, and AV11countSecs accumulates elapsed wall-clock seconds, gaps included.
 * On a workday, schedules that begin or end on that weekday consume working time from AV35t
 * onward. A non-workday adds 86400 seconds. The result is the start time plus AV11countSecs.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfworktime : GXProcedure
   {
      private short AV21isWorkday ;
      private short AV37ws ;
      private short AV27day ;
      private int AV40GXV1 ;
      private long AV29seconds ;
      /// <summary>
      /// Working seconds not yet placed; the day loop runs while this is above zero.
      /// </summary>
      private long AV19remSecs ;
      /// <summary>
      /// Wall-clock seconds from the start time to the result, including gaps between shifts and
      /// whole non-working days; may start negative.
      /// </summary>
      private long AV11countSecs ;
      private long AV30tdiff ;
      private long GXt_int2 ;
      /// <summary>
      /// Current time of day as an "hh:mm:ss" string, the point from which the next schedule is
      /// measured.
      /// </summary>
      private string AV35t ;
      private string GXt_char1 ;
      private DateTime AV25startTime ;
      private DateTime AV16workTime ;
      private DateTime AV36datetime ;
      private DateTime AV26currDate ;
      private DateTime aP3_workTime ;
      private SdtWFSDTCalendar AV18calendar ;
      private SdtWFSDTCalendar_WorkSchedule AV22worksch ;
      /// <summary>
      /// Data store name from the GXflowDataStore setting, cached in a static field on first use;
      /// "Default" when absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema followed by a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry point with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfworktime( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pwfworktime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public  void release( )
      {
      }

      /// <summary>
      /// Copies the inputs in, presets the result to DateTime.MinValue, runs the calculation and
      /// returns the result through aP3_workTime.
      /// </summary>
      public void execute( DateTime aP0_startTime ,
                           long aP1_seconds ,
                           SdtWFSDTCalendar aP2_calendar ,
                           out DateTime aP3_workTime )
      {
         this.AV25startTime = aP0_startTime;
         this.AV29seconds = aP1_seconds;
         this.AV18calendar = aP2_calendar;
         this.AV16workTime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP3_workTime=this.AV16workTime;
      }

      /// <summary>
      /// Repeats execute's steps inline and returns the same result directly, also storing it in
      /// aP3_workTime.
      /// </summary>
      public DateTime executeUdp( DateTime aP0_startTime ,
                                  long aP1_seconds ,
                                  SdtWFSDTCalendar aP2_calendar )
      {
         this.AV25startTime = aP0_startTime;
         this.AV29seconds = aP1_seconds;
         this.AV18calendar = aP2_calendar;
         this.AV16workTime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP3_workTime=this.AV16workTime;
         return AV16workTime ;
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool. The out value is this instance's current
      /// AV16workTime, not the queued run's result.
      /// </summary>
      public void executeSubmit( DateTime aP0_startTime ,
                                 long aP1_seconds ,
                                 SdtWFSDTCalendar aP2_calendar ,
                                 out DateTime aP3_workTime )
      {
         pwfworktime objpwfworktime;
         objpwfworktime = new pwfworktime();
         objpwfworktime.AV25startTime = aP0_startTime;
         objpwfworktime.AV29seconds = aP1_seconds;
         objpwfworktime.AV18calendar = aP2_calendar;
         objpwfworktime.AV16workTime = DateTime.MinValue ;
         objpwfworktime.context.SetSubmitInitialConfig(context);
         objpwfworktime.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfworktime);
         aP3_workTime=this.AV16workTime;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfworktime)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // With no work schedules, nothing is computed and the result stays DateTime.MinValue as
         // preset by the calling method.
         if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
         {
            cleanup();
            if (true) return;
         }
         AV19remSecs = AV29seconds;
         // Day counter starts at the start time's date with the time reset.
         AV26currDate = DateTimeUtil.ResetTime( AV25startTime ) ;
         new pwfisworkday(context ).execute( AV26currDate, AV18calendar, out  AV21isWorkday) ;
         // On a workday, counting begins at the start time itself: AV35t receives pwfdttot's
         // result for it, and the offset is 0.
         if ( AV21isWorkday == 1 )
         {
            GXt_char1 = AV35t;
            new pwfdttot(context ).execute( AV25startTime, out  GXt_char1) ;
            AV35t = GXt_char1;
            AV11countSecs = 0 ;
         }
         else
         {
            // On a non-workday, counting is rewound to that day's midnight. Starting at 10:00,
            // AV11countSecs becomes -36000. The loop then adds 86400 for that day, so the next day
            // begins at offset 50400, which is the next midnight.
            AV35t = "00:00:00" ;
            AV36datetime = DateTimeUtil.ResetTime( AV26currDate ) ;
            AV11countSecs = (long)(-DateTimeUtil.TDiff( AV25startTime, AV36datetime)) ;
         }
         AV37ws = 1 ;
         while ( AV19remSecs > 0 )
         {
            new pwfisworkday(context ).execute( AV26currDate, AV18calendar, out  AV21isWorkday) ;
            if ( AV21isWorkday == 1 )
            {
               AV40GXV1 = 1;
               while ( AV40GXV1 <= AV18calendar.gxTpr_Workschedules.Count )
               {
                  AV22worksch = ((SdtWFSDTCalendar_WorkSchedule)AV18calendar.gxTpr_Workschedules.Item(AV40GXV1));
                  // Weekday number of the current date, compared with each schedule's Daybegin and
                  // Dayend.
                  AV27day = (short)(DateTimeUtil.Dow( AV26currDate)) ;
                  if ( AV22worksch.gxTpr_Daybegin == AV27day )
                  {
                     // A shift that begins and ends today. The code uses pwftimediff(a, b) as a
                     // minus b in seconds; for example, Hourend minus Hourbegin is used as the
                     // shift length below.
                     if ( AV22worksch.gxTpr_Dayend == AV27day )
                     {
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute( AV22worksch.gxTpr_Hourbegin, AV35t, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        // AV35t is at or before the shift start. The gap up to the start is added,
                        // and then the shift is consumed. Example: start 08:00 with 10800 seconds
                        // and a 09:00–17:00 shift. The gap adds 3600. The shift's 28800 exceeds
                        // 10800, so only 10800 is added, making the total 14400 and the result
                        // 12:00.
                        if ( AV30tdiff >= 0 )
                        {
                           AV11countSecs = (long)(AV11countSecs+AV30tdiff) ;
                           GXt_int2 = AV30tdiff;
                           new pwftimediff(context ).execute( AV22worksch.gxTpr_Hourend, AV22worksch.gxTpr_Hourbegin, out  GXt_int2) ;
                           AV30tdiff = GXt_int2;
                           if ( AV30tdiff <= AV19remSecs )
                           {
                              AV19remSecs = (long)(AV19remSecs-AV30tdiff) ;
                              AV11countSecs = (long)(AV11countSecs+AV30tdiff) ;
                              AV35t = AV22worksch.gxTpr_Hourend;
                           }
                           else
                           {
                              AV11countSecs = (long)(AV11countSecs+AV19remSecs) ;
                              AV19remSecs = 0 ;
                              if (true) break;
                           }
                        }
                        else
                        {
                           // AV35t is already past the shift start, so only the part from AV35t to
                           // Hourend counts. A negative value means the shift is already over, and
                           // it adds nothing.
                           GXt_int2 = AV30tdiff;
                           new pwftimediff(context ).execute( AV22worksch.gxTpr_Hourend, AV35t, out  GXt_int2) ;
                           AV30tdiff = GXt_int2;
                           if ( AV30tdiff >= 0 )
                           {
                              if ( AV30tdiff <= AV19remSecs )
                              {
                                 AV11countSecs = (long)(AV11countSecs+AV30tdiff) ;
                                 AV19remSecs = (long)(AV19remSecs-AV30tdiff) ;
                                 AV35t = AV22worksch.gxTpr_Hourend;
                              }
                              else
                              {
                                 AV11countSecs = (long)(AV11countSecs+AV19remSecs) ;
                                 AV19remSecs = 0 ;
                                 if (true) break;
                              }
                           }
                           else
                           {
                           }
                        }
                     }
                     else
                     {
                        // The shift starts today and ends on a later weekday, so today's part runs
                        // to 23:59:59. A gap before the start is added and AV35t moves to the
                        // start.
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute( AV22worksch.gxTpr_Hourbegin, AV35t, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        if ( AV30tdiff >= 0 )
                        {
                           AV11countSecs = (long)(AV11countSecs+AV30tdiff) ;
                           AV35t = AV22worksch.gxTpr_Hourbegin;
                        }
                        else
                        {
                           // AV35t is past the start, so a clone of the schedule has its start
                           // moved to AV35t and only the remaining part of the day is measured.
                           AV22worksch = (SdtWFSDTCalendar_WorkSchedule)(AV22worksch.Clone());
                           AV22worksch.gxTpr_Hourbegin = AV35t;
                        }
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute( "23:59:59", AV22worksch.gxTpr_Hourbegin, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        // If the span fits in what remains, it is consumed and AV35t moves to
                        // 23:59:59; otherwise only AV19remSecs is added and the schedule loop
                        // ends.
                        if ( AV30tdiff <= AV19remSecs )
                        {
                           AV19remSecs = (long)(AV19remSecs-AV30tdiff) ;
                           AV11countSecs = (long)(AV11countSecs+AV30tdiff) ;
                           AV35t = "23:59:59";
                        }
                        else
                        {
                           AV11countSecs = (long)(AV11countSecs+AV19remSecs) ;
                           AV19remSecs = 0 ;
                           if (true) break;
                        }
                     }
                  }
                  else
                  {
                     // The shift began on an earlier weekday and ends today, so time from AV35t up
                     // to Hourend counts. If AV35t is past Hourend, nothing is added.
                     if ( AV22worksch.gxTpr_Dayend == AV27day )
                     {
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute( AV22worksch.gxTpr_Hourend, AV35t, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        if ( AV30tdiff >= 0 )
                        {
                           if ( AV30tdiff <= AV19remSecs )
                           {
                              AV19remSecs = (long)(AV19remSecs-AV30tdiff) ;
                              AV11countSecs = (long)(AV11countSecs+AV30tdiff) ;
                              AV35t = AV22worksch.gxTpr_Hourend;
                           }
                           else
                           {
                              AV11countSecs = (long)(AV11countSecs+AV19remSecs) ;
                              AV19remSecs = 0 ;
                              if (true) break;
                           }
                        }
                        else
                        {
                        }
                     }
                  }
                  AV40GXV1 = (int)(AV40GXV1+1);
               }
               // When working time remains after the schedules, the idle gap from AV35t to
               // 23:59:59 is added so the next day starts from its midnight.
               if ( AV19remSecs > 0 )
               {
                  GXt_int2 = AV30tdiff;
                  new pwftimediff(context ).execute( "23:59:59", AV35t, out  GXt_int2) ;
                  AV30tdiff = GXt_int2;
                  if ( AV30tdiff > 0 )
                  {
                     AV11countSecs = (long)(AV11countSecs+AV30tdiff) ;
                  }
               }
            }
            else
            {
               // A whole non-working day adds 86400 seconds.
               AV11countSecs = (long)(AV11countSecs+86400) ;
            }
            // Advance to the next date and restart the time of day at midnight.
            AV26currDate = DateTimeUtil.DAdd( AV26currDate, 1) ;
            AV35t = "00:00:00" ;
         }
         // Adds the counted seconds, converted to int, to the start time.
         AV16workTime = DateTimeUtil.TAdd( AV25startTime, (int)(AV11countSecs)) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
          exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working values and creates the schedule holder before each run.
      /// </summary>
      public override void initialize( )
      {
         AV26currDate = DateTime.MinValue;
         AV35t = "";
         GXt_char1 = "";
         AV36datetime = DateTime.MinValue;
         AV22worksch = new SdtWFSDTCalendar_WorkSchedule(context);
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
