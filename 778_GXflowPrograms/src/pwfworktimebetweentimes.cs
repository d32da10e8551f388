/*
 * Counts the working time between two timestamps under a calendar loaded by pwfloadcalendar. With
 * no work schedules, the answer is the plain DateTimeUtil.TDiff of end and start. Otherwise it
 * walks every date from the start date to the end date inclusive. For each schedule whose Daybegin
 * equals that date's day of week, it builds a time window for the day, clipped to the start time
 * on the first date and to the end time on the last, and lets S111 add the window's overlap with
 * the schedule's hours. The loop and S111 share the window, the current schedule and the per-call
 * count through instance fields, and S111 delegates each subtraction to pwftimediff or
 * pwftimediff2.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.GXOData;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class pwfworktimebetweentimes : GXProcedure
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema+"." ;
            else
            return String.Empty;
         }
      }

      public pwfworktimebetweentimes( )
      {
         // Stand-alone use: own context and data stores, with connections closed in cleanup
         // because IsMain is set.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfworktimebetweentimes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_WFCalId ,
                           DateTime aP1_startTime ,
                           DateTime aP2_endTime ,
                           out long aP3_workSeconds )
      {
         this.AV9WFCalId = aP0_WFCalId;
         this.AV19startTime = aP1_startTime;
         this.AV21endTime = aP2_endTime;
         // The result is seeded with 0; executePrivate overwrites it on both of its paths.
         this.AV18workSeconds = 0 ;
         initialize();
         executePrivate();
         aP3_workSeconds=this.AV18workSeconds;
      }

      public long executeUdp( short aP0_WFCalId ,
                              DateTime aP1_startTime ,
                              DateTime aP2_endTime )
      {
         this.AV9WFCalId = aP0_WFCalId;
         this.AV19startTime = aP1_startTime;
         this.AV21endTime = aP2_endTime;
         this.AV18workSeconds = 0 ;
         initialize();
         executePrivate();
         aP3_workSeconds=this.AV18workSeconds;
         return AV18workSeconds ;
      }

      public void executeSubmit( short aP0_WFCalId ,
                                 DateTime aP1_startTime ,
                                 DateTime aP2_endTime ,
                                 out long aP3_workSeconds )
      {
         pwfworktimebetweentimes objpwfworktimebetweentimes;
         // The queued run works on its own instance, and this call returns before any time is
         // counted.
         objpwfworktimebetweentimes = new pwfworktimebetweentimes();
         objpwfworktimebetweentimes.AV9WFCalId = aP0_WFCalId;
         objpwfworktimebetweentimes.AV19startTime = aP1_startTime;
         objpwfworktimebetweentimes.AV21endTime = aP2_endTime;
         objpwfworktimebetweentimes.AV18workSeconds = 0 ;
         objpwfworktimebetweentimes.context.SetSubmitInitialConfig(context);
         objpwfworktimebetweentimes.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfworktimebetweentimes);
         aP3_workSeconds=this.AV18workSeconds;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfworktimebetweentimes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors on the pool thread are logged and then rethrown.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The calendar comes back through the out value, replacing the object created in
         // initialize.
         new pwfloadcalendar(context ).execute(  AV9WFCalId, out  AV13calendar) ;
         if ( AV13calendar.gxTpr_Workschedules.Count == 0 )
         {
            // With no schedules every second counts, so the result is the raw difference and is
            // negative when end precedes start.
            AV18workSeconds = DateTimeUtil.TDiff(AV21endTime, AV19startTime);
            cleanup();
            return  ;
         }
         else
         {
            AV18workSeconds = 0;
            // The loop compares only dates, so a start and end on the same date give one pass; if
            // the end date precedes the start date, the loop never runs and the result stays 0.
            AV24currDate = DateTimeUtil.ResetTime( AV19startTime ) ;
            AV25currTime = AV19startTime;
            AV34startDate = DateTimeUtil.ResetTime( AV19startTime ) ;
            // Start and end are turned into time strings once, using the language's time format
            // (12-hour when time_fmt is "12"), because S111 works on time strings through
            // pwftimediff.
            AV36startT = context.localUtil.TToC( AV19startTime, 0, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
            AV28endDate = DateTimeUtil.ResetTime( AV21endTime ) ;
            AV30entT = context.localUtil.TToC( AV21endTime, 0, 8, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ");
            while ( AV24currDate <= AV28endDate )
            {
               AV40GXV1 = 1;
               // The schedule collection is 1-based, and every schedule is checked against each
               // date, so several schedules for the same weekday each add their own overlap.
               while ( AV40GXV1 <= AV13calendar.gxTpr_Workschedules.Count )
               {
                  AV23worksch = ((SdtWFSDTCalendar_WorkSchedule)AV13calendar.gxTpr_Workschedules.Item(AV40GXV1));
                  AV35day = (short)(DateTimeUtil.Dow(AV24currDate));
                  if ( AV23worksch.gxTpr_Daybegin == AV35day )
                  {
                     // Dates after the start date open at midnight; only the start date is clipped
                     // to the actual start time.
                     if ( AV34startDate < AV24currDate )
                     {
                        AV32tfrom = "00:00:00";
                     }
                     else
                     {
                        AV32tfrom = AV36startT;
                     }
                     // Dates before the end date run to 23:59:59. For example, Monday 15:00 to
                     // Wednesday 10:00 gives the windows 15:00–23:59:59, 00:00:00–23:59:59 and
                     // 00:00:00–10:00.
                     if ( AV28endDate > AV24currDate )
                     {
                        AV33tto = "23:59:59";
                     }
                     else
                     {
                        AV33tto = AV30entT;
                     }
                     /* Execute user subroutine: 'TIMEDIFFERENCE' */
                     S111 ();
                     // When returnInSub is set, the procedure stops with the seconds counted so
                     // far, after running cleanup.
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV18workSeconds += AV26countSecs;
                  }
                  AV40GXV1 = (int)(AV40GXV1+1);
               }
               // Advance one day; the inner loop restarts from the first schedule.
               AV24currDate = DateTimeUtil.DAdd( AV24currDate ,1);
               AV25currTime = DateTimeUtil.ResetTime( AV24currDate ) ;
            }
            cleanup();
            return  ;
         }
      }

      /// <summary>
      /// Leaves its result in AV26countSecs, which is reset to 0 so that a schedule with no overlap
      /// adds nothing.
      /// </summary>
      protected void S111( )
      {
         /* 'TIMEDIFFERENCE' Routine */
         AV26countSecs = 0;
         // A schedule whose Daybegin and Dayend differ is flagged, and the flag is passed only to
         // the pwftimediff2 calls, as their third argument.
         if ( AV23worksch.gxTpr_Daybegin != AV23worksch.gxTpr_Dayend )
         {
            AV37dayChanged = 1;
         }
         else
         {
            AV37dayChanged = 0;
         }
         GXt_int1 = AV27tdiff;
         new pwftimediff(context ).execute(  AV33tto,  AV23worksch.gxTpr_Hourbegin, out  GXt_int1) ;
         AV27tdiff = GXt_int1;
         // Only a window that ends after the schedule begins is considered. For example, a window
         // ending "08:00:00" against Hourbegin "09:00:00" gives a negative difference, so the
         // schedule adds 0.
         if ( AV27tdiff > 0 )
         {
            GXt_int1 = AV27tdiff;
            new pwftimediff2(context ).execute(  AV33tto,  AV23worksch.gxTpr_Hourend,  AV37dayChanged, out  GXt_int1) ;
            AV27tdiff = GXt_int1;
            // When comparing the window end with Hourend does not give a negative value, the
            // counted span ends at Hourend; otherwise it ends at the window end.
            if ( ! ( AV27tdiff < 0 ) )
            {
               GXt_int1 = AV27tdiff;
               new pwftimediff(context ).execute(  AV23worksch.gxTpr_Hourbegin,  AV32tfrom, out  GXt_int1) ;
               AV27tdiff = GXt_int1;
               // A window that starts at or before Hourbegin counts from Hourbegin; otherwise it
               // counts from the window start.
               if ( ! ( AV27tdiff < 0 ) )
               {
                  GXt_int1 = AV27tdiff;
                  new pwftimediff2(context ).execute(  AV23worksch.gxTpr_Hourend,  AV23worksch.gxTpr_Hourbegin,  AV37dayChanged, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
               else
               {
                  GXt_int1 = AV27tdiff;
                  new pwftimediff2(context ).execute(  AV23worksch.gxTpr_Hourend,  AV32tfrom,  AV37dayChanged, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
            }
            else
            {
               GXt_int1 = AV27tdiff;
               new pwftimediff(context ).execute(  AV23worksch.gxTpr_Hourbegin,  AV32tfrom, out  GXt_int1) ;
               AV27tdiff = GXt_int1;
               // Same choice of start, but the span ends at the window end. For example, a window
               // "00:00:00"–"12:00:00" with Hourbegin "09:00:00" gives a non-negative 09:00:00
               // minus 00:00:00, so the count is 12:00:00 minus 09:00:00, or three hours.
               if ( ! ( AV27tdiff < 0 ) )
               {
                  GXt_int1 = AV27tdiff;
                  new pwftimediff(context ).execute(  AV33tto,  AV23worksch.gxTpr_Hourbegin, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
               else
               {
                  GXt_int1 = AV27tdiff;
                  // Here the window lies after the schedule begins and ends at the window end, so
                  // the whole window is counted.
                  new pwftimediff(context ).execute(  AV33tto,  AV32tfrom, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
            }
            // Zero or negative spans are dropped, so a mismatch never reduces the total.
            if ( AV27tdiff > 0 )
            {
               AV26countSecs = (long)(AV26countSecs+AV27tdiff);
            }
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // These are fresh objects per run; pwfloadcalendar replaces the calendar, and each
         // collection item replaces worksch.
         AV13calendar = new SdtWFSDTCalendar(context);
         AV24currDate = (DateTime)(DateTime.MinValue);
         AV25currTime = (DateTime)(DateTime.MinValue);
         AV34startDate = (DateTime)(DateTime.MinValue);
         AV36startT = "";
         AV28endDate = (DateTime)(DateTime.MinValue);
         AV30entT = "";
         AV23worksch = new SdtWFSDTCalendar_WorkSchedule(context);
         AV32tfrom = "";
         AV33tto = "";
         /* GeneXus formulas. */
         Gx_err = 0;
      }

      private static String _GXflowDataStore;
      private static String _GXflowDBSchema;
      private static String _GXFlowDeclareRI;
      private short AV9WFCalId ;
      private short AV35day ;
      private short AV37dayChanged ;
      private int AV40GXV1 ;
      private long AV18workSeconds ;
      private long AV26countSecs ;
      private long AV27tdiff ;
      private long GXt_int1 ;
      private string AV36startT ;
      private string AV30entT ;
      private string AV32tfrom ;
      private string AV33tto ;
      private DateTime AV19startTime ;
      private DateTime AV21endTime ;
      private DateTime AV25currTime ;
      private DateTime AV24currDate ;
      private DateTime AV34startDate ;
      private DateTime AV28endDate ;
      private bool returnInSub ;
      private long aP3_workSeconds ;
      private SdtWFSDTCalendar AV13calendar ;
      private SdtWFSDTCalendar_WorkSchedule AV23worksch ;
   }

}
