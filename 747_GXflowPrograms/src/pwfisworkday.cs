/*
 * Decides whether a date is a working day under a given calendar. The answer is false when
 * pwfisholiday reports the date as a holiday; otherwise it becomes true as soon as the date's day
 * of week equals the begin or end day of any work schedule in the calendar, and stays false when
 * no schedule matches or the list is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public class pwfisworkday : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfisworkday( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfisworkday( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_date ,
                           SdtWFSDTCalendar aP1_calendar ,
                           out bool aP2_isWorkday )
      {
         this.AV19date = aP0_date;
         this.AV17calendar = aP1_calendar;
         // The answer is reset before each run.
         this.AV18isWorkday = false ;
         initialize();
         ExecutePrivate();
         aP2_isWorkday=this.AV18isWorkday;
      }

      public bool executeUdp( DateTime aP0_date ,
                              SdtWFSDTCalendar aP1_calendar )
      {
         // The aP2_isWorkday field only receives the out value; the answer is returned from
         // AV18isWorkday.
         execute(aP0_date, aP1_calendar, out aP2_isWorkday);
         return AV18isWorkday ;
      }

      public void executeSubmit( DateTime aP0_date ,
                                 SdtWFSDTCalendar aP1_calendar ,
                                 out bool aP2_isWorkday )
      {
         this.AV19date = aP0_date;
         this.AV17calendar = aP1_calendar;
         this.AV18isWorkday = false ;
         SubmitImpl();
         aP2_isWorkday=this.AV18isWorkday;
      }

      protected override void ExecutePrivate( )
      {
         // Default answer; only a schedule match below sets it to true.
         AV18isWorkday = false ;
         // The holiday check comes first, so a holiday is never a workday even when its weekday
         // matches a schedule.
         if ( ! new pwfisholiday(context).executeUdp( AV19date, AV17calendar) )
         {
            AV25GXV1 = 1;
            // Schedules are read by index from 1 up to Count.
            while ( AV25GXV1 <= AV17calendar.gxTpr_Workschedules.Count )
            {
               // Each item replaces the placeholder allocated in initialize.
               AV24worksch = ((SdtWFSDTCalendar_WorkSchedule)AV17calendar.gxTpr_Workschedules.Item(AV25GXV1));
               // Example: for a schedule with Daybegin 2 and Dayend 6, a date whose Dow is 2 or 6
               // matches and the scan stops.
               if ( ( DateTimeUtil.Dow( AV19date) == AV24worksch.gxTpr_Daybegin ) || ( DateTimeUtil.Dow( AV19date) == AV24worksch.gxTpr_Dayend ) )
               {
                  AV18isWorkday = true ;
                  // cleanup has to run here because the early return bypasses the one at the end.
                  cleanup();
                  return  ;
               }
               AV25GXV1 = (int)(AV25GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Placeholder schedule, overwritten by each item the loop reads.
         AV24worksch = new SdtWFSDTCalendar_WorkSchedule(context);
      }

      private int AV25GXV1 ;
      private DateTime AV19date ;
      private bool AV18isWorkday ;
      private SdtWFSDTCalendar AV17calendar ;
      private SdtWFSDTCalendar_WorkSchedule AV24worksch ;
      private bool aP2_isWorkday ;
      /// <summary>
      /// Data-store name read once from configuration and cached in a static field; "Default" when
      /// unset.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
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
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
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
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
   }

}
