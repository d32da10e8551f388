/*
 * Empties the shared cache named GXFLOW_SETTINGS. execute first runs initialize, then
 * ExecutePrivate fetches the named cache, clears it and calls cleanup. When the procedure is built
 * with a caller's context, cleanup leaves that context's connections open. The parameterless
 * constructor makes its own context, and cleanup closes its connections.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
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
         // The named cache replaces the instance made in initialize, so Clear acts on the
         // GXFLOW_SETTINGS cache rather than on a fresh object.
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
         AV8cache = new CacheAPI();
      }

      /// <summary>
      /// The setting is read once and kept in a static field shared by every instance of this
      /// class; when it is absent the name falls back to Default.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Schema wf gives the prefix wf., and an empty schema gives an empty prefix, so a table name
      /// can be prefixed either way.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (!( GXflowDBSchema == String.Empty))
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }

      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private GeneXus.Utils.CacheAPI AV8cache ;
   }

}
