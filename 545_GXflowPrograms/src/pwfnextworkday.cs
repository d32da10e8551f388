/*
 * Finds the first working day strictly after a start date, according to a calendar. execute stores
 * its arguments in fields, initializes, runs executePrivate and copies the AV16workDay field into
 * the out parameter. executeUdp wraps execute to return that date, and executeSubmit hands the
 * same work to a thread-pool thread on a fresh instance. executePrivate steps forward one day at a
 * time and asks pwfisworkday about each candidate until it answers 1. A calendar with no work
 * schedules leaves the result at DateTime.MinValue.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using System.Threading;
namespace GXflow.Programs {
   public class pwfnextworkday : GXProcedure
   {
      /// <summary>
      /// Returns the same value execute writes to its out parameter, read back from the AV16workDay
      /// field that execute fills.
      /// </summary>
      public System.DateTime executeUdp( System.DateTime aP0_startDate ,
                                        SdtWFSDTCalendar aP1_calendar )
      {
         execute(aP0_startDate, aP1_calendar, out aP2_workDay);
         return AV16workDay ;
      }

      public void executeSubmit( System.DateTime aP0_startDate ,
                                SdtWFSDTCalendar aP1_calendar ,
                                out System.DateTime aP2_workDay )
      {
         // Builds a separate instance that owns a new context, copies the caller's submit
         // configuration into it and initializes it before queuing.
         pwfnextworkday objpwfnextworkday;
         objpwfnextworkday = new pwfnextworkday();
         objpwfnextworkday.AV14startDate = aP0_startDate;
         objpwfnextworkday.AV18calendar = aP1_calendar;
         objpwfnextworkday.AV16workDay = DateTime.MinValue ;
         objpwfnextworkday.context.SetSubmitInitialConfig(context);
         objpwfnextworkday.initialize();
         // QueueUserWorkItem returns before the worker runs, so the out value assigned next comes
         // from this instance's own field, not from the queued instance.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfnextworkday);
         aP2_workDay=this.AV16workDay;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfnextworkday)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the worker's exception to the event log and rethrows it on the pool thread.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and data stores and sets IsMain, so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfnextworkday( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public pwfnextworkday( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( System.DateTime aP0_startDate ,
                           SdtWFSDTCalendar aP1_calendar ,
                           out System.DateTime aP2_workDay )
      {
         this.AV14startDate = aP0_startDate;
         this.AV18calendar = aP1_calendar;
         this.AV16workDay = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP2_workDay=this.AV16workDay;
      }

      private void executePrivate( )
      {
         // With no work schedules the method returns at once, and AV16workDay keeps the
         // DateTime.MinValue that execute set.
         if ( AV18calendar.gxTpr_Workschedules.Count == 0 )
         {
            cleanup();
            return  ;
         }
         // The start date itself is never tested, because the loop adds a day before its first
         // check. Example: a Friday start checks Saturday, then Sunday, then Monday, and stops at
         // the first day pwfisworkday reports as 1.
         AV16workDay = AV14startDate;
         AV22exit = 0;
         while ( AV22exit == 0 )
         {
            AV16workDay = DateTimeUtil.DAdd( AV16workDay, 1);
            new pwfisworkday(context ).execute(  AV16workDay,  AV18calendar, out  AV21isWorkday) ;
            // Only a result of exactly 1 ends the loop; any other value moves on to the next day.
            if ( AV21isWorkday == 1 )
            {
               AV22exit = 1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for a standalone instance, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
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
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Reads GXflowDataStore from configuration on first use and falls back to "Default"; the
      /// cache field is static, so it is shared by all instances of this class.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Gives the schema name followed by a dot, or an empty string when no schema is configured;
      /// schema WF gives "WF.".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! String.IsNullOrEmpty(GXflowDBSchema) ) return GXflowDBSchema+"." ; else return String.Empty ;
         }
      }

      private short AV22exit ;
      private short AV21isWorkday ;
      private DateTime AV14startDate ;
      private DateTime AV16workDay ;
      private DateTime aP2_workDay ;
      private SdtWFSDTCalendar AV18calendar ;
   }

}
