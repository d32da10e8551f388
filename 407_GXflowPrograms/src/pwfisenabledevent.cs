/*
 * Reports whether an event tied to a workflow setting is enabled. The result is true only when the
 * boolean setting 1300 and the boolean setting whose id is passed in are both true. Both settings
 * are read through pwfgetsettingboolean, which treats a setting as true only when its text parses
 * to 1. execute resets the result, runs initialize, computes the value and copies it out;
 * executeUdp returns it directly, and executeSubmit queues the work on the thread pool.
 */
using System;
using System.Resources;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
   public class pwfisenabledevent : GXProcedure
   {
      /// <summary>
      /// Lazily reads GXflowDataStore into a static field shared by all instances, defaulting to
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy, static read for GXflowDBSchema, giving an empty string when the key is missing.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Yields the schema followed by a dot, or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfisenabledevent( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves those connections open.
      /// </summary>
      public pwfisenabledevent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out bool aP1_enabled )
      {
         this.AV13WFPrefId = aP0_WFPrefId;
         this.AV18enabled = false ;
         initialize();
         executePrivate();
         aP1_enabled=this.AV18enabled;
      }

      public bool executeUdp( short aP0_WFPrefId )
      {
         // The out value lands in a field that each call overwrites; the caller reads the return
         // value.
         execute(aP0_WFPrefId, out aP1_enabled);
         return AV18enabled ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_enabled )
      {
         pwfisenabledevent objpwfisenabledevent;
         objpwfisenabledevent = new pwfisenabledevent();
         objpwfisenabledevent.AV13WFPrefId = aP0_WFPrefId;
         objpwfisenabledevent.AV18enabled = false ;
         objpwfisenabledevent.context.SetSubmitInitialConfig(context);
         objpwfisenabledevent.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfisenabledevent);
         // Read from this instance, not from the queued one, so it does not carry the background
         // result.
         aP1_enabled=this.AV18enabled;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfisenabledevent)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log and rethrows it out of the thread-pool callback.
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The copies of AV18enabled assigned to the temporaries are overwritten by the out
         // parameters of the calls that follow.
         GXt_boolean1 = AV18enabled;
         // Both settings are read before the && is evaluated, so the second lookup runs even when
         // setting 1300 is false.
         new pwfgetsettingboolean(context ).execute(  1300, out  GXt_boolean1) ;
         GXt_boolean2 = AV18enabled;
         new pwfgetsettingboolean(context ).execute(  AV13WFPrefId, out  GXt_boolean2) ;
         // For example, setting 1300 true with the passed setting false gives false; only true and
         // true give true.
         AV18enabled = (bool)(GXt_boolean1&&GXt_boolean2);
         cleanup();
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV13WFPrefId ;
      private bool AV18enabled ;
      private bool GXt_boolean1 ;
      private bool GXt_boolean2 ;
      private bool aP1_enabled ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
