/*
 * Computes how many working seconds fall between two date-times according to a GXflow calendar
 * loaded by pwfloadcalendar. When the calendar has no work schedules, the answer is simply end
 * minus start in seconds. Otherwise executePrivate walks each date from the start date to the end
 * date inclusive. For every schedule whose begin day matches that date's weekday, it builds a time
 * window and calls S111, which measures how much of the window falls within the schedule's hours
 * using pwftimediff and pwftimediff2. Positive overlaps are summed into the result, which is
 * returned by execute, executeUdp or executeSubmit.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Graphics;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Cache;
using GeneXus.Management;
using GeneXus.WebRemote;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfworktimebetweentimes : GXProcedure
   {
      public pwfworktimebetweentimes( )
      {
         // Standalone entry point: it creates its own context, and IsMain true makes cleanup close
         // the connections it opened.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfworktimebetweentimes( IGxContext context )
      {
         // Nested call: it shares the caller's context, which also reaches pwfloadcalendar and the
         // time-difference procedures, and it leaves connections open at cleanup.
         this.context = context;
         this.IsMain = false;
      }

      public void execute( short aP0_WFCalId ,
                           DateTime aP1_startTime ,
                           DateTime aP2_endTime ,
                           out long aP3_workSeconds )
      {
         this.AV9WFCalId = aP0_WFCalId;
         this.AV19startTime = aP1_startTime;
         this.AV21endTime = aP2_endTime;
         this.AV18workSeconds = 0L ;
         initialize();
         executePrivate();
         aP3_workSeconds=this.AV18workSeconds;
      }

      /// <summary>
      /// Function-style wrapper that returns the computed seconds; the out value is parked in the
      /// aP3_workSeconds field.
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
         pwfworktimebetweentimes objpwfworktimebetweentimes;
         // The submitted calculation runs on a separate instance with its own dates and totals,
         // configured from the current context.
         objpwfworktimebetweentimes = new pwfworktimebetweentimes();
         objpwfworktimebetweentimes.AV9WFCalId = aP0_WFCalId;
         objpwfworktimebetweentimes.AV19startTime = aP1_startTime;
         objpwfworktimebetweentimes.AV21endTime = aP2_endTime;
         objpwfworktimebetweentimes.AV18workSeconds = 0L ;
         objpwfworktimebetweentimes.context.SetSubmitInitialConfig(context);
         objpwfworktimebetweentimes.initialize();
         Submit( executePrivateCatch,objpwfworktimebetweentimes);
         aP3_workSeconds=this.AV18workSeconds;
      }

      /// <summary>
      /// Callback given to Submit: an exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfworktimebetweentimes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new pwfloadcalendar(context ).execute(  AV9WFCalId, out  AV13calendar) ;
         // With no schedules, every second counts. The result is the raw difference end minus
         // start, which is negative when end precedes start.
         if ( AV13calendar.gxTpr_Workschedules.Count == 0 )
         {
            AV18workSeconds = DateTimeUtil.TDiff( AV21endTime, AV19startTime);
            cleanup();
            return  ;
         }
         AV18workSeconds = 0;
         // Dates with the time stripped drive the day loop. The start and end times are turned
         // into text once, here, because S111 works with time strings.
         AV24currDate = DateTimeUtil.ResetTime( AV19startTime ) ;
         AV25currTime = AV19startTime;
         AV34startDate = DateTimeUtil.ResetTime( AV19startTime ) ;
         // Formatted with date length 0 and time length 8, following the language's 12/24-hour and
         // date-format settings. The same conversion is applied to the end time below.
         AV36startT = context.localUtil.TToC( AV19startTime, 0, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (int)(DateTimeUtil.MapDateTimeFormat( (string)(context.GetLanguageProperty( "date_fmt")))), "/", ":", " ");
         AV28endDate = DateTimeUtil.ResetTime( AV21endTime ) ;
         AV30entT = context.localUtil.TToC( AV21endTime, 0, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (int)(DateTimeUtil.MapDateTimeFormat( (string)(context.GetLanguageProperty( "date_fmt")))), "/", ":", " ");
         // Loops whole days, inclusive of both ends. If the end date is before the start date the
         // loop never runs and the result stays 0.
         while ( DateTimeUtil.ResetTime( AV24currDate ) <= DateTimeUtil.ResetTime( AV28endDate ) )
         {
            AV40GXV1 = 1;
            // Schedules are 1-based in the collection. Every schedule is checked against every
            // day.
            while ( AV40GXV1 <= AV13calendar.gxTpr_Workschedules.Count )
            {
               AV23worksch = ((SdtWFSDTCalendar_WorkSchedule)AV13calendar.gxTpr_Workschedules.Item(AV40GXV1));
               AV35day = DateTimeUtil.Dow( AV24currDate);
               // A schedule is counted only on its begin day, even if it ends on another day.
               if ( AV23worksch.gxTpr_Daybegin == AV35day )
               {
                  // Example: start Monday 10:00:00, end Wednesday 12:00:00. Monday's window is
                  // 10:00:00 to 23:59:59, Tuesday's is 00:00:00 to 23:59:59, and Wednesday's is
                  // 00:00:00 to 12:00:00. When start and end share a date, both time texts are
                  // used.
                  if ( DateTimeUtil.ResetTime( AV34startDate ) < DateTimeUtil.ResetTime( AV24currDate ) )
                  {
                     AV32tfrom = "00:00:00";
                  }
                  else
                  {
                     AV32tfrom = AV36startT;
                  }
                  if ( DateTimeUtil.ResetTime( AV28endDate ) > DateTimeUtil.ResetTime( AV24currDate ) )
                  {
                     AV33tto = "23:59:59";
                  }
                  else
                  {
                     AV33tto = AV30entT;
                  }
                  /* Execute user subroutine: 'CALCULATETIMEWORKDAY' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Each matching schedule adds its own overlap, so two schedules on the same
                  // weekday both contribute.
                  AV18workSeconds = (long)(AV18workSeconds+AV26countSecs);
               }
               AV40GXV1 = (int)(AV40GXV1+1);
            }
            // Advances one calendar day. The loop condition compares dates only, so the time part
            // never ends the loop early.
            AV24currDate = DateTimeUtil.DAdd( AV24currDate, 1);
            AV25currTime = DateTimeUtil.ResetTime( AV24currDate ) ;
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV26countSecs to the seconds of one schedule (AV23worksch) that fall inside the
      /// window AV32tfrom to AV33tto prepared by the caller; the count stays 0 when the tests below
      /// rule out an overlap.
      /// </summary>
      protected void S111( )
      {
         /* 'CALCULATETIMEWORKDAY' Routine */
         returnInSub = false;
         AV26countSecs = (long)(0);
         // dayChanged is 1 when the schedule begins and ends on different days. It is passed only
         // to pwftimediff2, which is the call used wherever the schedule's end hour is an operand.
         if ( ! ( AV23worksch.gxTpr_Daybegin == AV23worksch.gxTpr_Dayend ) )
         {
            AV37dayChanged = 1;
         }
         else
         {
            AV37dayChanged = 0;
         }
         GXt_int1 = AV27tdiff;
         // Nothing is counted unless this first difference, between the window end and the
         // schedule's begin hour, is positive.
         new pwftimediff(context ).execute(  AV33tto,  AV23worksch.gxTpr_Hourbegin, out  GXt_int1) ;
         AV27tdiff = GXt_int1;
         if ( AV27tdiff > 0 )
         {
            GXt_int1 = AV27tdiff;
            // The sign tests select the end bound (tto or hourend) and the start bound (tfrom or
            // hourbegin), and then take one final difference between the two chosen bounds.
            new pwftimediff2(context ).execute(  AV33tto,  AV23worksch.gxTpr_Hourend,  AV37dayChanged, out  GXt_int1) ;
            AV27tdiff = GXt_int1;
            if ( AV27tdiff >= 0 )
            {
               GXt_int1 = AV27tdiff;
               new pwftimediff(context ).execute(  AV23worksch.gxTpr_Hourbegin,  AV32tfrom, out  GXt_int1) ;
               AV27tdiff = GXt_int1;
               if ( AV27tdiff >= 0 )
               {
                  GXt_int1 = AV27tdiff;
                  // Example, with differences taken as first minus second: a 09:00:00 to 17:00:00
                  // schedule with tfrom 08:00:00 and tto 23:59:59 passes all three tests and
                  // counts the whole schedule, 28800 seconds.
                  new pwftimediff2(context ).execute(  AV23worksch.gxTpr_Hourend,  AV23worksch.gxTpr_Hourbegin,  AV37dayChanged, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
               else
               {
                  GXt_int1 = AV27tdiff;
                  // With tfrom 10:00:00 instead, the third test fails and the count runs from
                  // tfrom to the end hour: 25200 seconds in that example.
                  new pwftimediff2(context ).execute(  AV23worksch.gxTpr_Hourend,  AV32tfrom,  AV37dayChanged, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
            }
            else
            {
               GXt_int1 = AV27tdiff;
               new pwftimediff(context ).execute(  AV23worksch.gxTpr_Hourbegin,  AV32tfrom, out  GXt_int1) ;
               AV27tdiff = GXt_int1;
               if ( AV27tdiff >= 0 )
               {
                  GXt_int1 = AV27tdiff;
                  new pwftimediff(context ).execute(  AV33tto,  AV23worksch.gxTpr_Hourbegin, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
               else
               {
                  GXt_int1 = AV27tdiff;
                  // When the window lies inside the schedule's hours, the window itself is
                  // measured.
                  new pwftimediff(context ).execute(  AV33tto,  AV32tfrom, out  GXt_int1) ;
                  AV27tdiff = GXt_int1;
               }
            }
            // A final difference of zero or less adds nothing.
            if ( AV27tdiff > 0 )
            {
               AV26countSecs = (long)(AV26countSecs+AV27tdiff);
            }
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Clears every working value before a run, so a reused instance does not carry over the
         // previous calendar or window.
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
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      private short AV9WFCalId ;
      private short AV35day ;
      private short AV37dayChanged ;
      /// <summary>
      /// 1-based position in the work-schedule collection during the inner loop.
      /// </summary>
      private int AV40GXV1 ;
      private long AV18workSeconds ;
      private long AV26countSecs ;
      private long AV27tdiff ;
      /// <summary>
      /// Temporary that carries each time difference in and out of the procedure calls.
      /// </summary>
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
