/*
 * Maps a one-letter workflow status code to a dotted state name such as "open.running" or
 * "closed.completed". The synchronous entry points store the code in AV8WFStsCod and clear
 * AV10state to an empty string. They then call initialize and executePrivate, and read the state
 * back. executePrivate picks the state and ends with cleanup. executeSubmit instead runs the same
 * work on a thread-pool thread against a new instance. No cursor is opened, and the
 * configuration-backed properties at the end only read settings into static fields.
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
   public class pwfgetprocessinstancestate : GXProcedure {
      /// <summary>
      /// The parameterless constructor creates its own context, so IsMain is true and cleanup also
      /// closes that context's connections.
      /// </summary>
      public pwfgetprocessinstancestate( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }


      /// <summary>
      /// Used when called from another procedure: it shares the caller's context and leaves IsMain
      /// false, so cleanup keeps the caller's connections open.
      /// </summary>
      public pwfgetprocessinstancestate( IGxContext context )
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
         this.AV8WFStsCod = aP0_WFStsCod;
         this.AV10state = "" ;
         initialize();
         executePrivate();
         aP1_state=this.AV10state;
      }

      /// <summary>
      /// Same flow as execute, but the state is returned for use as a function; aP1_state is also
      /// updated.
      /// </summary>
      public string executeUdp( string aP0_WFStsCod )
      {
         this.AV8WFStsCod = aP0_WFStsCod;
         this.AV10state = "" ;
         initialize();
         executePrivate();
         aP1_state=this.AV10state;
         return AV10state ;
      }

      /// <summary>
      /// Runs the mapping on a thread-pool thread against a fresh instance whose context takes the
      /// caller's submit settings. The out value is read from this calling instance's AV10state,
      /// not from the queued object.
      /// </summary>
      public void executeSubmit( string aP0_WFStsCod ,
                                 out string aP1_state )
      {
         pwfgetprocessinstancestate objpwfgetprocessinstancestate;
         objpwfgetprocessinstancestate = new pwfgetprocessinstancestate();
         objpwfgetprocessinstancestate.AV8WFStsCod = aP0_WFStsCod;
         objpwfgetprocessinstancestate.AV10state = "" ;
         objpwfgetprocessinstancestate.context.SetSubmitInitialConfig(context);
         objpwfgetprocessinstancestate.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetprocessinstancestate);
         aP1_state=this.AV10state;
      }

      /// <summary>
      /// Thread-pool entry point: writes any exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetprocessinstancestate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Exactly one branch can match. A code outside these six, for example "X", leaves
         // AV10state as the empty string set by the entry points.
         if ( StringUtil.StrCmp(AV8WFStsCod, "B") == 0 )
         {
            AV10state = "closed.aborted";
         }
         else if ( StringUtil.StrCmp(AV8WFStsCod, "C") == 0 )
         {
            AV10state = "closed.completed";
         }
         else if ( StringUtil.StrCmp(AV8WFStsCod, "N") == 0 )
         {
            AV10state = "open.notRunning.notStarted";
         }
         else if ( StringUtil.StrCmp(AV8WFStsCod, "S") == 0 )
         {
            AV10state = "open.notRunning.suspended";
         }
         else if ( StringUtil.StrCmp(AV8WFStsCod, "T") == 0 )
         {
            AV10state = "closed.terminated";
         }
         else if ( StringUtil.StrCmp(AV8WFStsCod, "U") == 0 )
         {
            AV10state = "open.running";
         }
         // Every path reaches cleanup, so each mapping call ends by releasing the context as
         // cleanup decides.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, then closes connections only when this instance owns its context (IsMain),
      /// then calls exitApplication.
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
      /// Resets the context error code to 0 before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read from configuration on first access and cached in a static field shared by all
      /// instances; falls back to "Default" when the key is absent.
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
      /// <summary>
      /// Same lazy static caching; it yields an empty string when "GXflowDBSchema" is not
      /// configured.
      /// </summary>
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
      /// Yields "schema." when a schema is configured, e.g. "wf" becomes "wf.", and an empty string
      /// otherwise, so it can be put in front of table names.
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

      /// <summary>
      /// Status code copied from aP0_WFStsCod.
      /// </summary>
      private string AV8WFStsCod ;
      /// <summary>
      /// Resulting state name; it stays empty for unrecognised codes.
      /// </summary>
      private string AV10state ;
      private string aP1_state ;
   }

}
