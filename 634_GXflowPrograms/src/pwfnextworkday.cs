/*
 * Finds the first working day strictly after a start date by stepping forward one day at a time.
 * Each candidate day is checked with pwfisworkday against the given calendar. The search starts
 * only when the calendar has at least one work schedule; otherwise the result is
 * DateTime.MinValue. execute and executeUdp run synchronously, while executeSubmit runs the search
 * on a thread-pool worker using a separate instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GXflow.Programs {
   public class pwfnextworkday : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public pwfnextworkday( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open in cleanup.
      /// </summary>
      public pwfnextworkday( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         // DateTime.MinValue is the result whenever the calendar has no work schedules.
         this.AV16workDay = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_workDay=this.AV16workDay;
      }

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
         pwfnextworkday objpwfnextworkday;
         // The submitted run works on its own instance, which is given the start date, calendar
         // and this context's submit configuration.
         objpwfnextworkday = new pwfnextworkday();
         objpwfnextworkday.AV14startDate = aP0_startDate;
         objpwfnextworkday.AV18calendar = aP1_calendar;
         objpwfnextworkday.AV16workDay = DateTime.MinValue ;
         objpwfnextworkday.context.SetSubmitInitialConfig(context);
         objpwfnextworkday.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch)),objpwfnextworkday);
         aP2_workDay=this.AV16workDay;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Errors on the worker are logged to the event log, then rethrown.
         try
         {
            ((pwfnextworkday)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         context.Gx_err = 0 ;
         // With no work schedules, no candidate is tested and the result stays DateTime.MinValue.
         if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
         {
            cleanup();
            return;
         }
         // The day is advanced before the first check, so the start date itself is never returned,
         // even if it is a working day.
         AV16workDay = AV14startDate;
         AV22exit = 0;
         // The loop ends only when pwfisworkday outputs 1; any other value moves on to the next
         // day. Example: if it reports 0 for start+1 and start+2 and 1 for start+3, the result is
         // start+3.
         while ( (AV22exit == 0) )
         {
            AV16workDay = DateTimeUtil.DAdd( AV16workDay, 1);
            // Passes this procedure's context, so the check runs in the same context.
            new pwfisworkday(context ).execute(  AV16workDay,  AV18calendar, out  AV21isWorkday) ;
            if ( AV21isWorkday == 1 )
            {
               AV22exit = 1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections close only when this instance owns its context.
      /// </summary>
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
         // Only the error code is reset; this procedure creates no objects before running.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop flag: 0 keeps searching, 1 stops.
      /// </summary>
      private short AV22exit ;
      /// <summary>
      /// Output of pwfisworkday for the current candidate; only the value 1 counts as a working
      /// day.
      /// </summary>
      private short AV21isWorkday ;
      /// <summary>
      /// Cached configuration readers, same pattern as the other procedures: each key is read once
      /// and falls back to a default when absent.
      /// </summary>
      static protected String _GXflowDataStore;
      private String GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!(Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }
      static protected String _GXflowDBSchema;
      private String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!(Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      static protected String _GXFlowDeclareRI;
      private String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!(Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( (StringUtil.StrCmp(GXflowDBSchema,"")!=0) )
			   return GXflowDBSchema + "." ;
			return "";
         }
      }

      private DateTime AV14startDate ;
      /// <summary>
      /// Current candidate day during the search, and the returned result afterwards.
      /// </summary>
      private DateTime AV16workDay ;
      private DateTime aP2_workDay ;
      private SdtWFSDTCalendar AV18calendar ;
   }

}
