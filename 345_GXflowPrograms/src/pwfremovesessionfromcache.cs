/*
 * Removes one session entry from the "GXFLOW_SESSIONS" cache. The session handle passed to execute
 * is checked for content and then trimmed to form the cache key. The entry is removed only when
 * the cache contains that key. A blank handle leaves the cache untouched, and the procedure has no
 * outputs.
 */
using GeneXus.Data.NTier;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GXflow.Programs {
   public class pwfremovesessionfromcache : GXProcedure
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A configured schema gains a trailing dot; an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close connections.
      /// </summary>
      public pwfremovesessionfromcache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call sharing the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pwfremovesessionfromcache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Takes the handle to remove; there is nothing to return.
      /// </summary>
      public void execute( string aP0_WFUsrSH )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_WFUsrSH )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The right-trim before measuring means a handle of only spaces, such as "   ", is
         // treated as empty and skipped.
         if ( StringUtil.Len( StringUtil.RTrim( AV13WFUsrSH)) > 0 )
         {
            // Looks up the named cache that holds the sessions.
            AV8cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SESSIONS");
            // The key is trimmed on both sides, so " abc " looks up and removes the entry stored
            // under "abc".
            if ( AV8cache.Contains(StringUtil.Trim( AV13WFUsrSH)) )
            {
               AV8cache.Remove(StringUtil.Trim( AV13WFUsrSH));
            }
         }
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
         // This placeholder is replaced by the named cache returned from GetCache whenever the
         // handle is not blank.
         AV8cache = new GeneXus.Utils.CacheAPI();
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private string AV13WFUsrSH ;
      private GeneXus.Utils.CacheAPI AV8cache ;
   }
}
