/*
 * Decides whether a user code may proceed and reports the outcome as an error number: 0 when
 * allowed, 9996 otherwise. The code "WFADMINISTRATOR" is accepted without any lookup. Any other
 * code is tested through SdtWFProtection.isnominated with one pair of numeric arguments; only if
 * that returns 0 is it tried again with a second pair. The entry points store the user code, reset
 * AV24WFError to 0, then call initialize and executePrivate. executeSubmit queues the same work to
 * a thread-pool thread.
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
   public class pwfin : GXProcedure {
      /// <summary>
      /// Owns a fresh context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public pwfin( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }


      /// <summary>
      /// Shares the caller's context; IsMain false keeps the caller's connections open.
      /// </summary>
      public pwfin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: aP1_WFError receives 0 or 9996 once executePrivate has run.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out short aP1_WFError )
      {
         this.AV26WFUsrCod = aP0_WFUsrCod;
         this.AV24WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Function-style entry returning the same error number.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod )
      {
         this.AV26WFUsrCod = aP0_WFUsrCod;
         this.AV24WFError = 0 ;
         initialize();
         executePrivate();
         aP1_WFError=this.AV24WFError;
         return AV24WFError ;
      }

      /// <summary>
      /// Queued variant: the out value comes from this instance's AV24WFError, which the queued
      /// object does not write back.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out short aP1_WFError )
      {
         pwfin objpwfin;
         objpwfin = new pwfin();
         objpwfin.AV26WFUsrCod = aP0_WFUsrCod;
         objpwfin.AV24WFError = 0 ;
         objpwfin.context.SetSubmitInitialConfig(context);
         objpwfin.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfin);
         aP1_WFError=this.AV24WFError;
      }

      /// <summary>
      /// Logs a failure on the worker thread and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A literal match, so this one user code skips both nomination lookups.
         if ( StringUtil.StrCmp(AV26WFUsrCod, "WFADMINISTRATOR") == 0 )
         {
            AV32ok = 1;
         }
         else
         {
            // The lookup result is narrowed to short; only the value 1 later counts as allowed.
            AV32ok = (short)(new SdtWFProtection(context).isnominated(121, 18, AV26WFUsrCod));
            // The second lookup runs only when the first returns exactly 0. Any other non-1
            // result, e.g. 2, skips it and ends in error 9996.
            if ( AV32ok == 0 )
            {
               AV32ok = (short)(new SdtWFProtection(context).isnominated(23, 13, AV26WFUsrCod));
            }
         }
         // Turns the flag into the error output. For example, a user matched only by the second
         // lookup gets 1 there and therefore 0 here.
         if ( AV32ok == 1 )
         {
            AV24WFError = 0;
         }
         else
         {
            AV24WFError = 9996;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for an owned context, then calls exitApplication.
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

      /// <summary>
      /// Resets the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV24WFError ;
      /// <summary>
      /// Outcome of the checks; 1 means allowed, any other value means refused.
      /// </summary>
      private short AV32ok ;
      private string AV26WFUsrCod ;
      private short aP1_WFError ;

      /// <summary>
      /// Read from configuration once, cached in a static field, with "Default" when the key is
      /// missing.
      /// </summary>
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
      /// <summary>
      /// "schema." when a schema is configured, e.g. "wf" gives "wf.", otherwise empty.
      /// </summary>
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
