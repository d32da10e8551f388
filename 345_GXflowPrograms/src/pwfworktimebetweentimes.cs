/*
 * Counts the working seconds between two date-times under a workflow calendar. When the calendar
 * has no work schedules, the plain DateTimeUtil.TDiff of end and start is returned. Otherwise
 * ExecutePrivate walks each date from the start date to the end date inclusive. For every schedule
 * whose Daybegin equals that date's weekday, it builds a from/to time window and lets S111 add the
 * overlap with the schedule's hours. The time comparisons are delegated to pwftimediff and
 * pwftimediff2, and only positive overlaps are added.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Db;
using GeneXus.Diagnostics;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GXflow.Programs {
   public class pwfworktimebetweentimes : GXProcedure
   {
      /// <summary>
      /// Reads the setting once into a static field shared by all instances, defaulting to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Appends a dot to a non-empty schema, so "wf" gives "wf."; an empty schema gives an empty
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain lets cleanup close its connections.
      /// </summary>
      public pwfworktimebetweentimes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open in cleanup.
      /// </summary>
      public pwfworktimebetweentimes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFCalId ,
                           DateTime aP1_startTime ,
                           DateTime aP2_endTime ,
                           out long aP3_workSeconds )
      {
         this.AV9WFCalId = aP0_WFCalId;
         this.AV19startTime = aP1_startTime;
         this.AV21endTime = aP2_endTime;
         this.AV18workSeconds = 0 ;
         initialize();
         ExecutePrivate();
         aP3_workSeconds=this.AV18workSeconds;
      }

      /// <summary>
      /// Returns the same value that execute writes to its out argument.
      /// </summary>
      public long executeUdp( short aP0_WFCalId ,
                              DateTime aP1_startTime ,
                              DateTime aP2_endTime )
      {
         execute(aP0_WFCalId, aP1_startTime, aP2_endTime, out aP3_workSeconds);
         return AV18workSeconds ;
      }

      public void executeSubmit( short aP0_WFCalId ,
                                 DateTime aP1_startTime ,
                                 DateTime aP2_endTime ,
                                 out long aP3_workSeconds )
      {
         this.AV9WFCalId = aP0_WFCalId;
         this.AV19startTime = aP1_startTime;
         this.AV21endTime = aP2_endTime;
         this.AV18workSeconds = 0 ;
         SubmitImpl();
         aP3_workSeconds=this.AV18workSeconds;
      }

      protected override void ExecutePrivate( )
      {
         new GXflow.Programs.pwfloadcalendar(context ).execute( AV9WFCalId, out  AV13calendar) ;
         // With no schedules every second counts, so the raw difference is returned without
         // walking the days.
         if ( AV13calendar.gxTpr_Workschedules.Count == 0 )
         {
            AV18workSeconds = DateTimeUtil.TDiff( AV21endTime, AV19startTime);
            cleanup();
            if (true) return;
         }
         AV18workSeconds = 0 ;
         AV24currDate = DateTimeUtil.ResetTime( AV19startTime ) ;
         AV25currTime = AV19startTime ;
         AV34startDate = DateTimeUtil.ResetTime( AV19startTime ) ;
         // The start time is rendered as text using the language settings, with the 12-hour flag
         // set when time_fmt is "12". That text is passed to the time-diff procedures just as the
         // "00:00:00" literal is.
         AV36startT = context.localUtil.TToC( AV19startTime, 0, 8, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ") ;
         AV28endDate = DateTimeUtil.ResetTime( AV21endTime ) ;
         AV30entT = context.localUtil.TToC( AV21endTime, 0, 8, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ") ;
         // Dates are compared without their time part, so both the start date and the end date get
         // a pass. An end date before the start date skips the loop and yields 0.
         while ( DateTimeUtil.ResetTime( AV24currDate) <= DateTimeUtil.ResetTime( AV28endDate) )
         {
            AV38GXV1 = 1;
            // Schedules are matched by weekday, and several schedules on the same weekday each add
            // their own overlap.
            while ( AV38GXV1 <= AV13calendar.gxTpr_Workschedules.Count )
            {
               AV23worksch = ((SdtWFSDTCalendar_WorkSchedule)AV13calendar.gxTpr_Workschedules.Item(AV38GXV1));
               AV35day = DateTimeUtil.Dow( AV24currDate) ;
               if ( AV23worksch.gxTpr_Daybegin == AV35day )
               {
                  // Only the first day starts at the given start time; later days start at
                  // "00:00:00". For example, start Monday 10:00 and end Wednesday 15:00 give
                  // Monday from the start text to "23:59:59", Tuesday a full day, and Wednesday
                  // from "00:00:00" to the end text.
                  if ( DateTimeUtil.ResetTime( AV34startDate ) < DateTimeUtil.ResetTime( AV24currDate ) )
                  {
                     AV32tfrom = "00:00:00";
                  }
                  else
                  {
                     AV32tfrom = AV36startT;
                  }
                  // Days before the end date run to "23:59:59", and the end date stops at the end
                  // time. When start and end fall on the same day, both bounds come from the
                  // inputs.
                  if ( DateTimeUtil.ResetTime( AV28endDate ) > DateTimeUtil.ResetTime( AV24currDate ) )
                  {
                     AV33tto = "23:59:59";
                  }
                  else
                  {
                     AV33tto = AV30entT;
                  }
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // S111 resets AV26countSecs on every call, so only this schedule's overlap is
                  // added.
                  AV18workSeconds = (long)(AV18workSeconds+AV26countSecs);
               }
               AV38GXV1 = (int)(AV38GXV1+1);
            }
            AV24currDate = DateTimeUtil.DAdd( AV24currDate, 1);
            AV25currTime = DateTimeUtil.ResetTime( AV24currDate ) ;
         }
         cleanup();
      }

      /// <summary>
      /// Computes one schedule's overlap with the window tfrom..tto into AV26countSecs, starting
      /// from 0. dayChanged is 1 when the schedule's Daybegin and Dayend differ, and it is passed
      /// to pwftimediff2 in every comparison involving Hourend.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV26countSecs = 0 ;
         if ( AV23worksch.gxTpr_Daybegin != AV23worksch.gxTpr_Dayend )
         {
            AV37dayChanged = 1;
         }
         else
         {
            AV37dayChanged = 0;
         }
         GXt_int1 = AV27tdiff;
         new GXflow.Programs.pwftimediff(context ).execute( AV33tto, AV23worksch.gxTpr_Hourbegin, out  GXt_int1) ;
         AV27tdiff = GXt_int1;
         // When this first check is not positive, nothing is added for this schedule.
         if ( AV27tdiff > 0 )
         {
            GXt_int1 = AV27tdiff;
            // The sign of this result picks the upper bound of the final difference: Hourend when
            // it is non-negative, otherwise tto.
            new GXflow.Programs.pwftimediff2(context ).execute( AV33tto, AV23worksch.gxTpr_Hourend, AV37dayChanged, out  GXt_int1) ;
            AV27tdiff = GXt_int1;
            if ( AV27tdiff >= 0 )
            {
               GXt_int1 = AV27tdiff;
               // The sign of this result picks the lower bound: Hourbegin when it is non-negative,
               // otherwise tfrom. The other branch below makes the same choice.
               new GXflow.Programs.pwftimediff(context ).execute( AV23worksch.gxTpr_Hourbegin, AV32tfrom, out  GXt_int1) ;
               AV27tdiff = GXt_int1;
               if ( AV27tdiff >= 0 )
               {
                  GXt_int1 = AV27tdiff;
                  // Both bounds come from the schedule: the difference is taken between Hourend
                  // and Hourbegin.
                  new GXflow.Programs.pwftimediff2(context ).execute( AV23worksch.gxTpr_Hourend, AV23worksch.gxTpr_Hourbegin, AV37dayChanged, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
               else
               {
                  GXt_int1 = AV27tdiff;
                  // The difference is taken between Hourend and the window start tfrom.
                  new GXflow.Programs.pwftimediff2(context ).execute( AV23worksch.gxTpr_Hourend, AV32tfrom, AV37dayChanged, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
            }
            else
            {
               GXt_int1 = AV27tdiff;
               new GXflow.Programs.pwftimediff(context ).execute( AV23worksch.gxTpr_Hourbegin, AV32tfrom, out  GXt_int1) ;
               AV27tdiff = GXt_int1;
               if ( AV27tdiff >= 0 )
               {
                  GXt_int1 = AV27tdiff;
                  // The difference is taken between the window end tto and Hourbegin.
                  new GXflow.Programs.pwftimediff(context ).execute( AV33tto, AV23worksch.gxTpr_Hourbegin, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
               else
               {
                  GXt_int1 = AV27tdiff;
                  // Both bounds come from the window: the difference is taken between tto and
                  // tfrom.
                  new GXflow.Programs.pwftimediff(context ).execute( AV33tto, AV32tfrom, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
            }
            // A zero or negative result adds nothing.
            if ( AV27tdiff > 0 )
            {
               AV26countSecs = (long)(AV26countSecs+AV27tdiff);
            }
         }
      }

      /// <summary>
      /// Closes cursors, and closes the context's connections only for a standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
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
      }

      private short AV9WFCalId ;
      private short AV35day ;
      private short AV37dayChanged ;
      private int AV38GXV1 ;
      private long aP3_workSeconds ;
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
      private SdtWFSDTCalendar AV13calendar ;
      private SdtWFSDTCalendar_WorkSchedule AV23worksch ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
