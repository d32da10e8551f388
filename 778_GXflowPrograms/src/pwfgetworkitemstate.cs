/*
 * Translates a one-letter work item status code into a dotted state path such as
 * open.active.ready, then returns that path after passing it through the context's message lookup.
 * Callers use execute (out parameter), executeUdp (return value) or executeSubmit (a fresh
 * instance run on a thread-pool worker). Each entry point stores the code, resets the result,
 * calls initialize and then executePrivate, which does the mapping and ends with cleanup. The
 * cached configuration properties at the end are never read by the mapping.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class pwfgetworkitemstate : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain tells
      /// cleanup to close the connections this run opened.
      /// </summary>
      public pwfgetworkitemstate( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: it reuses the caller's context, and IsMain false keeps cleanup from closing
      /// the caller's connections.
      /// </summary>
      public pwfgetworkitemstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFStsCod ,
                           out string aP1_state )
      {
         this.AV11WFStsCod = aP0_WFStsCod;
         this.AV9state = "" ;
         initialize();
         executePrivate();
         aP1_state=this.AV9state;
      }

      /// <summary>
      /// Runs the same steps as execute but hands the state back as the return value instead of
      /// through an out parameter.
      /// </summary>
      public string executeUdp( string aP0_WFStsCod )
      {
         this.AV11WFStsCod = aP0_WFStsCod;
         this.AV9state = "" ;
         initialize();
         executePrivate();
         aP1_state=this.AV9state;
         return AV9state ;
      }

      /// <summary>
      /// Runs the mapping on a thread-pool worker using a new instance that copies this context's
      /// submit configuration, and returns without waiting for that worker to finish.
      /// </summary>
      public void executeSubmit( string aP0_WFStsCod ,
                                 out string aP1_state )
      {
         pwfgetworkitemstate objpwfgetworkitemstate;
         objpwfgetworkitemstate = new pwfgetworkitemstate();
         objpwfgetworkitemstate.AV11WFStsCod = aP0_WFStsCod;
         objpwfgetworkitemstate.AV9state = "" ;
         objpwfgetworkitemstate.context.SetSubmitInitialConfig(context);
         objpwfgetworkitemstate.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfgetworkitemstate);
         aP1_state=this.AV9state;
      }

      /// <summary>
      /// Any exception from the worker is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetworkitemstate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The code is compared with each letter in turn, and the first match sets the state; for
      /// example "P" gives open.active.in_process. Both L and K give closed.abnormal.skipped. A
      /// code that matches no letter keeps the value the entry point reset it to.
      /// </summary>
      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV11WFStsCod, "A") == 0 )
         {
            AV9state = "open.active.assigned";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "B") == 0 )
         {
            AV9state = "closed.abnormal.aborted";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "C") == 0 )
         {
            AV9state = "closed.completed";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "D") == 0 )
         {
            AV9state = "closed.abnormal.delegated";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "E") == 0 )
         {
            AV9state = "closed.abnormal.expired";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "L") == 0 )
         {
            AV9state = "closed.abnormal.skipped";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "P") == 0 )
         {
            AV9state = "open.active.in_process";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "R") == 0 )
         {
            AV9state = "open.active.ready";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "S") == 0 )
         {
            AV9state = "open.suspended";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "T") == 0 )
         {
            AV9state = "closed.abnormal.terminated";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "K") == 0 )
         {
            AV9state = "closed.abnormal.skipped";
         }
         else if ( StringUtil.StrCmp(AV11WFStsCod, "O") == 0 )
         {
            AV9state = "closed.abnormal.undone";
         }
         // The chosen path is used as a message key, so the context can return localized text in
         // place of the raw path.
         AV9state = context.GetMessage( AV9state, "");
         cleanup();
      }

      /// <summary>
      /// Connections are closed only on a standalone run, because a nested run shares its caller's
      /// context.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV11WFStsCod ;
      private string AV9state ;
      private string aP1_state ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Each setting is read from configuration once per process and cached in a static field
      /// shared by all instances; a missing GXflowDataStore falls back to "Default".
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
            return _GXflowDataStore;
         }
      }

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
            return _GXflowDBSchema;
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
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Returns the schema followed by a dot, ready to put in front of table names; for example
      /// schema wf gives "wf.". With no schema set it returns an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "."  ;
            else
               return string.Empty ;
         }
      }
   }

}
