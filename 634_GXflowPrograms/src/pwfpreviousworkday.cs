/*
 * Finds the nearest day strictly before a start date that pwfisworkday reports as a working day
 * for a given calendar. executePrivate steps back one day at a time and asks pwfisworkday about
 * each, stopping at the first answer of 1. If the calendar has no work schedules, the search is
 * skipped and the result stays DateTime.MinValue, the value each entry point sets before running.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfpreviousworkday : GXProcedure
   {
      public pwfpreviousworkday( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfpreviousworkday( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore { get {
         if (_GXflowDataStore == null )
         {
            if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema { get {
         if (_GXflowDBSchema == null )
         {
            if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI { get {
         if (_GXFlowDeclareRI == null )
         {
            if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix { get {
         if (GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return string.Empty;
         }
         }
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_startDate ,
                           SdtWFSDTCalendar aP1_calendar ,
                           out DateTime aP2_workDay )
      {
         this.AV14startDate = aP0_startDate;
         this.AV18calendar = aP1_calendar;
         this.AV16workDay = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_workDay=this.AV16workDay;
      }

      /// <summary>
      /// Same run as execute, with the work day returned instead of passed out.
      /// </summary>
      public DateTime executeUdp( DateTime aP0_startDate ,
                                  SdtWFSDTCalendar aP1_calendar )
      {
         this.AV14startDate = aP0_startDate;
         this.AV18calendar = aP1_calendar;
         this.AV16workDay = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_workDay=this.AV16workDay;
         return AV16workDay ;
      }

      public void executeSubmit( DateTime aP0_startDate ,
                                 SdtWFSDTCalendar aP1_calendar ,
                                 out DateTime aP2_workDay )
      {
         pwfpreviousworkday objpwfpreviousworkday;
         objpwfpreviousworkday = new pwfpreviousworkday();
         objpwfpreviousworkday.AV14startDate = aP0_startDate;
         objpwfpreviousworkday.AV18calendar = aP1_calendar;
         objpwfpreviousworkday.AV16workDay = DateTime.MinValue ;
         objpwfpreviousworkday.context.SetSubmitInitialConfig(context);
         objpwfpreviousworkday.initialize();
         // The run is queued for a pool thread on a separate instance with its own context, and
         // this method does not wait for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfpreviousworkday);
         aP2_workDay=this.AV16workDay;
      }

      /// <summary>
      /// Pool-thread entry point: an exception from the run is written to the event log and thrown
      /// again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfpreviousworkday)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // With no work schedules the method returns before the loop, leaving the result at its
         // preset value.
         if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
         {
            cleanup();
            return  ;
         }
         // The start date itself is never tested, because the decrement comes before the first
         // check. For example, from a Monday whose calendar treats Saturday and Sunday as
         // non-working, the loop tests Sunday, then Saturday, then stops on Friday.
         AV16workDay = AV14startDate;
         AV22exit = 0;
         while ( AV22exit == 0 )
         {
            AV16workDay = DateTimeUtil.DAdd( AV16workDay, -1);
            // pwfisworkday runs on this context and sets AV21isWorkday; only the value 1 ends the
            // loop, and any other value moves one more day back.
            new GXflow.Programs.pwfisworkday(context ).execute(  AV16workDay,  AV18calendar, out  AV21isWorkday) ;
            if ( AV21isWorkday == 1 )
            {
               AV22exit = 1;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV22exit ;
      private short AV21isWorkday ;
      private DateTime AV14startDate ;
      private DateTime AV16workDay ;
      private DateTime aP2_workDay ;
      private SdtWFSDTCalendar AV18calendar ;
   }
}
