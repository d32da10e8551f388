/*
 * Adds a number of working seconds to a start time and returns the wall-clock moment they run out,
 * using a calendar's workdays and work schedules. ExecutePrivate walks forward one day at a time.
 * AV19remSecs holds the working seconds still to place, AV11countSecs holds the elapsed seconds
 * from the start including gaps outside schedules, and AV35t holds the current time of day as a
 * time string. Workdays are decided by pwfisworkday and gaps by pwftimediff, both called with this
 * context. The answer is the start time plus AV11countSecs; a calendar with no schedules leaves
 * DateTime.MinValue.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfworktime : GXProcedure
   {
      private string GXflowDataStore
      {
         get { 
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore )) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get { 
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema )) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get { 
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI )) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get { 
            return GXflowDBSchema!=string.Empty ? GXflowDBSchema+"." : string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: creates and owns its context, so cleanup closes the connections.
      /// </summary>
      public pwfworktime( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfworktime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_startTime ,
                           long aP1_seconds ,
                           SdtWFSDTCalendar aP2_calendar ,
                           out DateTime aP3_workTime )
      {
         this.AV25startTime = aP0_startTime;
         this.AV29seconds = aP1_seconds;
         this.AV18calendar = aP2_calendar;
         // Reset so a run that returns early reports DateTime.MinValue.
         this.AV16workTime = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP3_workTime=this.AV16workTime;
      }

      public DateTime executeUdp( DateTime aP0_startTime ,
                                  long aP1_seconds ,
                                  SdtWFSDTCalendar aP2_calendar )
      {
         execute(aP0_startTime, aP1_seconds, aP2_calendar, out aP3_workTime);
         return AV16workTime ;
      }

      public void executeSubmit( DateTime aP0_startTime ,
                                 long aP1_seconds ,
                                 SdtWFSDTCalendar aP2_calendar ,
                                 out DateTime aP3_workTime )
      {
         this.AV25startTime = aP0_startTime;
         this.AV29seconds = aP1_seconds;
         this.AV18calendar = aP2_calendar;
         this.AV16workTime = DateTime.MinValue ;
         SubmitImpl();
         aP3_workTime=this.AV16workTime;
      }

      protected override void ExecutePrivate( )
      {
         // With no schedule no working time can ever be placed, and the day loop below would never
         // finish; return with workTime still at MinValue.
         if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
         {
            cleanup();
            return;
         }
         AV19remSecs = AV29seconds;
         // currDate is the start date at midnight; it advances one day per pass of the loop.
         AV26currDate = DateTimeUtil.ResetTime( AV25startTime) ;
         // On a workday counting begins at the start's own time of day, so elapsed seconds start
         // at zero.
         if ( new pwfisworkday(context ).executeUdp(  AV26currDate,  AV18calendar) )
         {
            GXt_char1 = AV35t;
            new pwfdttot(context ).execute(  AV25startTime, out  GXt_char1) ;
            AV35t = GXt_char1;
            AV11countSecs = 0;
         }
         else
         {
            // On a non-workday counting restarts from midnight: for a 10:00 start countSecs
            // becomes -36000, and the non-workday branch then adds 86400, giving 50400, exactly
            // the seconds to the next midnight.
            AV35t = "00:00:00";
            AV36datetime = DateTimeUtil.ResetTime( AV26currDate) ;
            AV11countSecs = -DateTimeUtil.TDiff( AV25startTime, AV36datetime);
         }
         AV37ws = 1;
         // Each pass handles one calendar day, and the loop ends once every requested working
         // second has been placed.
         while ( AV19remSecs > 0 )
         {
            if ( new pwfisworkday(context ).executeUdp(  AV26currDate,  AV18calendar) )
            {
               AV38GXV1 = 1;
               while ( AV38GXV1 <= AV18calendar.gxTpr_Workschedules.Count )
               {
                  // Schedules are handled in collection order, and AV35t moves forward as each one
                  // is used.
                  AV22worksch = ((SdtWFSDTCalendar_WorkSchedule)AV18calendar.gxTpr_Workschedules.Item(AV38GXV1));
                  AV27day = DateTimeUtil.Dow( AV26currDate);
                  // There are three cases, by the schedule's days. It may start and end today,
                  // start today and end on another day, or end today after starting earlier. A
                  // schedule matching neither day on this weekday is skipped.
                  if ( AV22worksch.gxTpr_Daybegin == AV27day )
                  {
                     if ( AV22worksch.gxTpr_Dayend == AV27day )
                     {
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourbegin,  AV35t, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        // Here tdiff is hourbegin minus t; non-negative means the schedule has not
                        // started yet, so the idle gap is counted and then the span is worked.
                        // Example: start 08:00, 7200 seconds, schedule 09:00-17:00. The gap is
                        // 3600, and the span of 28800 exceeds 7200, so countSecs ends at 10800 and
                        // the result is 11:00.
                        if ( AV30tdiff >= 0 )
                        {
                           AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                           GXt_int2 = AV30tdiff;
                           new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourend,  AV22worksch.gxTpr_Hourbegin, out  GXt_int2) ;
                           AV30tdiff = GXt_int2;
                           if ( AV30tdiff <= AV19remSecs )
                           {
                              AV19remSecs = (long)(AV19remSecs-AV30tdiff);
                              AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                              AV35t = AV22worksch.gxTpr_Hourend;
                           }
                           else
                           {
                              // When the span is larger than what is left, only the remaining
                              // seconds are counted and the schedule loop is left; with remSecs at
                              // zero the day loop ends too.
                              AV11countSecs = (long)(AV11countSecs+AV19remSecs);
                              AV19remSecs = 0;
                              break;
                           }
                        }
                        else
                        {
                           // Already inside or past the schedule: work runs from t to hourend; if
                           // hourend is behind t as well, the schedule is over and adds nothing.
                           GXt_int2 = AV30tdiff;
                           new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourend,  AV35t, out  GXt_int2) ;
                           AV30tdiff = GXt_int2;
                           if ( AV30tdiff >= 0 )
                           {
                              if ( AV30tdiff <= AV19remSecs )
                              {
                                 AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                                 AV19remSecs = (long)(AV19remSecs-AV30tdiff);
                                 AV35t = AV22worksch.gxTpr_Hourend;
                              }
                              else
                              {
                                 AV11countSecs = (long)(AV11countSecs+AV19remSecs);
                                 AV19remSecs = 0;
                                 break;
                              }
                           }
                        }
                     }
                     else
                     {
                        // A schedule that starts today but ends on another day: the idle gap up to
                        // its begin is counted, then it is worked from its begin, or from t if
                        // that is later, to 23:59:59.
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourbegin,  AV35t, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        if ( AV30tdiff >= 0 )
                        {
                           AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                           AV35t = AV22worksch.gxTpr_Hourbegin;
                        }
                        else
                        {
                           // The clone keeps the calendar's own schedule item unchanged while its
                           // begin time is moved to t.
                           AV22worksch = (SdtWFSDTCalendar_WorkSchedule)(AV22worksch.Clone());
                           AV22worksch.gxTpr_Hourbegin = AV35t;
                        }
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute(  "23:59:59",  AV22worksch.gxTpr_Hourbegin, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        if ( AV30tdiff <= AV19remSecs )
                        {
                           AV19remSecs = (long)(AV19remSecs-AV30tdiff);
                           AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                           AV35t = "23:59:59";
                        }
                        else
                        {
                           AV11countSecs = (long)(AV11countSecs+AV19remSecs);
                           AV19remSecs = 0;
                           break;
                        }
                     }
                  }
                  else
                  {
                     // A schedule that began on an earlier day: on its end day, work runs from t
                     // up to hourend, unless t is already past it.
                     if ( AV22worksch.gxTpr_Dayend == AV27day )
                     {
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourend,  AV35t, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        if ( AV30tdiff >= 0 )
                        {
                           if ( AV30tdiff <= AV19remSecs )
                           {
                              AV19remSecs = (long)(AV19remSecs-AV30tdiff);
                              AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                              AV35t = AV22worksch.gxTpr_Hourend;
                           }
                           else
                           {
                              AV11countSecs = (long)(AV11countSecs+AV19remSecs);
                              AV19remSecs = 0;
                              break;
                           }
                        }
                     }
                  }
                  AV38GXV1 = (int)(AV38GXV1+1);
               }
               // Time left after the day's schedules until 23:59:59 is counted as idle before
               // moving to the next day.
               if ( AV19remSecs > 0 )
               {
                  GXt_int2 = AV30tdiff;
                  new pwftimediff(context ).execute(  "23:59:59",  AV35t, out  GXt_int2) ;
                  AV30tdiff = GXt_int2;
                  if ( AV30tdiff > 0 )
                  {
                     AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                  }
               }
            }
            else
            {
               // A non-workday adds a full day of elapsed seconds and no working time.
               AV11countSecs = (long)(AV11countSecs+86400);
            }
            AV26currDate = DateTimeUtil.DAdd( AV26currDate, 1);
            // Every following day is scanned from midnight.
            AV35t = "00:00:00";
         }
         // The result is the start plus all counted seconds, idle and working alike.
         AV16workTime = DateTimeUtil.TAdd( AV25startTime, (int)(AV11countSecs));
         cleanup();
      }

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
         // Fresh values on each run, so a reused instance carries nothing over from its previous
         // call.
         AV16workTime = (DateTime)(DateTime.MinValue);
         AV26currDate = (DateTime)(DateTime.MinValue);
         AV35t = "";
         GXt_char1 = "";
         AV36datetime = (DateTime)(DateTime.MinValue);
         AV22worksch = new SdtWFSDTCalendar_WorkSchedule(context);
         /* GeneXus formulas. */
      }

      private short AV37ws ;
      private short AV27day ;
      private int AV38GXV1 ;
      private long AV29seconds ;
      private long AV19remSecs ;
      private long AV11countSecs ;
      private long AV30tdiff ;
      private long GXt_int2 ;
      private string AV35t ;
      private string GXt_char1 ;
      private DateTime AV25startTime ;
      private DateTime AV16workTime ;
      private DateTime AV36datetime ;
      private DateTime AV26currDate ;
      private SdtWFSDTCalendar AV18calendar ;
      private SdtWFSDTCalendar_WorkSchedule AV22worksch ;
      private DateTime aP3_workTime ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
