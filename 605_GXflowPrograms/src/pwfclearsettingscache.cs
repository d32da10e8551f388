/*
 * Clears the cache named GXFLOW_SETTINGS as a runnable procedure. A caller runs execute, which
 * calls initialize and then ExecutePrivate. ExecutePrivate fetches the named cache, empties it and
 * calls cleanup, which closes cursors and closes connections only for an instance that created its
 * own context. The configuration properties read their keys once and keep the values in static
 * fields shared by all instances.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GXflow.Programs;
using GeneXus.Cache;
namespace GXflow.Programs
{
   public class pwfclearsettingscache : GXProcedure
   {
      public pwfclearsettingscache( )
      {
         // The parameterless constructor owns a fresh context, so it loads the data stores itself
         // and marks the instance as main.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfclearsettingscache( IGxContext context )
      {
         // Reuses the caller's context; IsMain false keeps cleanup from closing connections the
         // caller still owns.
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
         AV8cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
         AV8cache.Clear();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Gives AV8cache a non-null value before ExecutePrivate replaces it with the named cache.
         AV8cache = new CacheAPI();
      }

      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               // Configuration is read only while the static field is null; a missing key stores
               // "Default", and the value then stays cached for later calls.
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = ""  + "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" + "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // An empty schema yields no prefix; a schema of dbo yields "dbo.".
            if( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }

      }

      private CacheAPI AV8cache ;
   }

}
