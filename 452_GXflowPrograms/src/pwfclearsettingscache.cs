/*
 * Clears the GXflow settings cache. ExecutePrivate looks up the cache registered under
 * "GXFLOW_SETTINGS", empties it and then runs cleanup. When built without a context, the procedure
 * creates its own context and closes its connections at the end. When given a caller's context, it
 * leaves those connections open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   public class pwfclearsettingscache : GXProcedure
   {
      public pwfclearsettingscache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfclearsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The CacheAPI created in initialize is replaced here by the instance returned for the
         // named cache, so the lookup result is what gets cleared.
         AV8cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
         AV8cache.Clear();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that created its own context closes connections, so a shared caller
         // context stays usable after this call returns.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8cache = new CacheAPI();
      }

      /// <summary>
      /// Reads the configuration key once per process into the static backing field and falls back
      /// to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Yields "dbo." for a configured schema "dbo" and an empty string when no schema is set, so
      /// table names come out either qualified or bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return String.Empty ;
         }
      }

      private CacheAPI AV8cache ;
   }

}
