/*
 * Turns a workflow setting into a boolean: it fetches the setting text by numeric id through
 * pwfgetsetting and reports true only when that text parses to the number 1. execute resets the
 * result, runs initialize, evaluates the setting and copies the result out. executeUdp returns the
 * same value directly, and executeSubmit queues the work on the thread pool.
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
   public class pwfgetsettingboolean : GXProcedure
   {
      /// <summary>
      /// Lazily reads GXflowDataStore into a static field shared by all instances, defaulting to
      /// "Default" when the key is missing.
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
      /// Gives the configured schema plus a dot, or an empty string when no schema is set.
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
      /// Standalone entry with its own context; IsMain lets cleanup close that context's
      /// connections.
      /// </summary>
      public pwfgetsettingboolean( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves its connections open.
      /// </summary>
      public pwfgetsettingboolean( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_WFPrefId ,
                           out bool aP1_result )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV10result = false ;
         initialize();
         executePrivate();
         aP1_result=this.AV10result;
      }

      public bool executeUdp( short aP0_WFPrefId )
      {
         // The out value goes to a field that each call overwrites; the caller gets the result
         // from the return value.
         execute(aP0_WFPrefId, out aP1_result);
         return AV10result ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out bool aP1_result )
      {
         pwfgetsettingboolean objpwfgetsettingboolean;
         objpwfgetsettingboolean = new pwfgetsettingboolean();
         objpwfgetsettingboolean.AV12WFPrefId = aP0_WFPrefId;
         objpwfgetsettingboolean.AV10result = false ;
         objpwfgetsettingboolean.context.SetSubmitInitialConfig(context);
         objpwfgetsettingboolean.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetsettingboolean);
         // Read from this instance, not from the queued one, so it does not carry the background
         // result.
         aP1_result=this.AV10result;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetsettingboolean)stateInfo).executePrivate();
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
         // NumberUtil.Val parses with "." as the decimal separator and the result is compared as a
         // decimal. So "1" and "1.0" give true, while "0" or "2" give false.
         AV10result = ((NumberUtil.Val( new pwfgetsetting(context).executeUdp(  AV12WFPrefId), ".")==Convert.ToDecimal(1)) ? true : false);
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

      private short AV12WFPrefId ;
      private bool AV10result ;
      private bool aP1_result ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
