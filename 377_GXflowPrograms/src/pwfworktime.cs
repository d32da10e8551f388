/*
 * Computes the moment when a given number of working seconds, counted from startTime, is used up
 * under a calendar's work schedules. executePrivate walks forward one date at a time from the
 * start date. pwfisworkday decides whether a date is worked, and each schedule whose begin or end
 * weekday matches the date adds working time. pwftimediff measures the gaps between "HH:MM:SS"
 * strings. AV19remSecs holds the working seconds still to place, while AV11countSecs accumulates
 * elapsed wall-clock seconds, idle and working alike. The result is startTime plus AV11countSecs.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;

namespace GXflow.Programs {
   public class pwfworktime : GXProcedure {
      /// <summary>
      /// Owns a new context, so cleanup also closes its connections.
      /// </summary>
      public pwfworktime( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }


      /// <summary>
      /// Shares the caller's context; the nested pwfisworkday, pwfdttot and pwftimediff calls
      /// receive that same context.
      /// </summary>
      public pwfworktime( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: aP3_workTime receives the computed moment, or DateTime.MinValue when
      /// the calendar has no schedules.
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
      /// Queued variant: the out value is read from this instance, not from the queued object that
      /// does the work.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfworktime);
         aP3_workTime=this.AV16workTime;
      }

      /// <summary>
      /// Logs a worker-thread failure and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfworktime)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // With no schedules the method returns at once, leaving AV16workTime at the
         // DateTime.MinValue set by the entry points.
         if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
         {
            cleanup();
            return  ;
         }
         AV19remSecs = AV29seconds;
         // The walk starts on the start date with its time of day cleared.
         AV26currDate = DateTimeUtil.ResetTime( AV25startTime) ;
         // This first check only chooses the starting cursor; the loop checks the same date again.
         new pwfisworkday(context ).execute(  AV26currDate,  AV18calendar, out  AV21isWorkday) ;
         // On a workday the walk starts at the start time itself, turned into a time string by
         // pwfdttot, with nothing counted yet.
         if ( AV21isWorkday == 1 )
         {
            GXt_char1 = AV35t;
            new pwfdttot(context ).execute(  AV25startTime, out  GXt_char1) ;
            AV35t = GXt_char1;
            AV11countSecs = 0;
         }
         else
         {
            // On a non-workday the walk starts at midnight. countSecs begins negative by the
            // seconds from midnight to the start, so the final TAdd from startTime lands
            // correctly. For example, a 10:00:00 start gives -36000, and the day's 86400 later
            // brings it to 50400, i.e. next midnight.
            AV35t = "00:00:00";
            AV36datetime = DateTimeUtil.ResetTime( AV26currDate) ;
            AV11countSecs = -DateTimeUtil.TDiff( AV25startTime, AV36datetime);
         }
         AV37ws = 1;
         // Each pass handles one date. AV35t is the time of day up to which seconds have already
         // been added to countSecs.
         while ( AV19remSecs > 0 )
         {
            new pwfisworkday(context ).execute(  AV26currDate,  AV18calendar, out  AV21isWorkday) ;
            if ( AV21isWorkday == 1 )
            {
               // Schedules are scanned in collection order with 1-based Item indexes. A schedule
               // that starts before AV35t only contributes its part after AV35t, so overlaps are
               // not counted twice.
               AV40GXV1 = 1;
               while ( AV40GXV1 <= AV18calendar.gxTpr_Workschedules.Count )
               {
                  AV22worksch = ((SdtWFSDTCalendar_WorkSchedule)AV18calendar.gxTpr_Workschedules.Item(AV40GXV1));
                  AV27day = DateTimeUtil.Dow( AV26currDate);
                  // Only schedules whose begin or end weekday equals this date's Dow take part.
                  if ( AV22worksch.gxTpr_Daybegin == AV27day )
                  {
                     // The schedule begins and ends on this date.
                     if ( AV22worksch.gxTpr_Dayend == AV27day )
                     {
                        GXt_int2 = AV30tdiff;
                        new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourbegin,  AV35t, out  GXt_int2) ;
                        AV30tdiff = GXt_int2;
                        // A non-negative gap means AV35t is at or before the schedule start; the
                        // gap is idle time. Example: schedule 09:00-17:00, AV35t 08:00:00, 7200
                        // seconds left. 3600 idle seconds are added, the 28800 span exceeds 7200,
                        // so 7200 more are added and countSecs ends at 10800, i.e. 11:00.
                        if ( AV30tdiff >= 0 )
                        {
                           AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                           GXt_int2 = AV30tdiff;
                           new pwftimediff(context ).execute(  AV22worksch.gxTpr_Hourend,  AV22worksch.gxTpr_Hourbegin, out  GXt_int2) ;
                           AV30tdiff = GXt_int2;
                           // When the whole span fits, it is consumed and the cursor moves to
                           // hourend, so later schedules continue from there.
                           if ( AV30tdiff <= AV19remSecs )
                           {
                              AV19remSecs = (long)(AV19remSecs-AV30tdiff);
                              AV11countSecs = (long)(AV11countSecs+AV30tdiff);
                              AV35t = AV22worksch.gxTpr_Hourend;
                           }
                           else
                           {
                              // The remainder ends inside this span. remSecs of 0 also ends the
                              // outer while once the date advances.
                              AV11countSecs = (long)(AV11countSecs+AV19remSecs);
                              AV19remSecs = 0;
                              break;
                           }
                        }
                        else
                        {
                           // The start has already passed, so only the part from AV35t to hourend
                           // counts. Nothing counts when AV35t is past hourend as well.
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
                        // The schedule starts on this date but ends on another weekday, so today
                        // it runs from its start to 23:59:59.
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
                           // When AV35t is past the start, work begins at AV35t instead. The
                           // adjusted begin time is written to the object returned by Clone(),
                           // which replaces AV22worksch.
                           AV22worksch = (SdtWFSDTCalendar_WorkSchedule)AV22worksch.Clone();
                           AV22worksch.gxTpr_Hourbegin = AV35t;
                        }
                        GXt_int2 = (long)(AV30tdiff);
                        // Measures the span from the possibly adjusted start to the end of the
                        // day.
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
                     // A schedule that ends on this date but began on another weekday covers the
                     // day from midnight up to hourend, measured here from AV35t.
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
                  AV40GXV1 = (int)(AV40GXV1+1);
               }
               // If seconds are still unplaced after all schedules, the rest of the day from AV35t
               // is idle and is added to the elapsed count.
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
               // A whole non-working date adds 86400 idle seconds.
               AV11countSecs = (long)(AV11countSecs+(86400));
            }
            // Moves to the next date and restarts the cursor at midnight.
            AV26currDate = DateTimeUtil.DAdd( AV26currDate, 1);
            AV35t = "00:00:00";
         }
         // The elapsed seconds, idle plus working, are added to the original start. This is why
         // the non-workday case seeded countSecs with a negative offset.
         AV16workTime = DateTimeUtil.TAdd( AV25startTime, (int)(AV11countSecs));
         cleanup();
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

      /// <summary>
      /// Clears the per-run fields; AV22worksch gets an empty schedule object before any schedule
      /// is read.
      /// </summary>
      public override void initialize( )
      {
         AV26currDate = DateTime.MinValue;
         AV35t = "";
         GXt_char1 = "";
         AV36datetime = (DateTime)(DateTime.MinValue);
         AV22worksch = new SdtWFSDTCalendar_WorkSchedule(context);
         context.Gx_err = 0;
      }

      private short AV21isWorkday ;
      private short AV37ws ;
      private short AV27day ;
      private int AV40GXV1 ;
      private long AV29seconds ;
      /// <summary>
      /// Working seconds still to place; the loop runs while this is above 0.
      /// </summary>
      private long AV19remSecs ;
      /// <summary>
      /// Wall-clock seconds from startTime to the result, built from idle gaps and consumed spans.
      /// </summary>
      private long AV11countSecs ;
      private long AV30tdiff ;
      private long GXt_int2 ;
      /// <summary>
      /// Cursor time string in "HH:MM:SS" form, reset to "00:00:00" for each new date.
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

      private String GXflowDataStore
      {
         get {
            if (  _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore=null ;
      private String GXflowDBSchema
      {
         get {
            if (  _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private String GXFlowDeclareRI
      {
         get {
            if (  _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private String GXflowDBSchemaPrefix
      {
         get {
           if (GXflowDBSchema != string.Empty)
           return GXflowDBSchema + "." ;
           else
           return string.Empty ;
         }
      }

   }

}
