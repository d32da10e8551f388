/*
 * Writes a session entry into the GXFLOW_SESSIONS cache from values the caller supplies, without a
 * database query. ExecutePrivate fills an SdtWFSDTSessionCacheItem with the user code and
 * connection time, serializes it to JSON and stores it under the trimmed session handle. The
 * number returned by pwfgetsettingnumeric for setting 1 is the entry's duration, and the key and
 * JSON layout are the same as in pwfloadsessionscache.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.security;
namespace GXflow.Programs {
   public class pwfupdatesessioncache : GXProcedure
   {
      /// <summary>
      /// Owns a new context and sets IsMain, so cleanup closes its connections.
      /// </summary>
      public pwfupdatesessioncache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs on the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pwfupdatesessioncache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the arguments in fields, then runs initialize before ExecutePrivate so that the
      /// cache item object exists when it is filled.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           string aP1_WFUsrCod ,
                           DateTime aP2_WFSHConTime )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV10WFUsrCod = aP1_WFUsrCod;
         this.AV14WFSHConTime = aP2_WFSHConTime;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_WFUsrCod ,
                                 DateTime aP2_WFSHConTime )
      {
         this.AV13WFUsrSH = aP0_WFUsrSH;
         this.AV10WFUsrCod = aP1_WFUsrCod;
         this.AV14WFSHConTime = aP2_WFSHConTime;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Replaces the CacheAPI created in initialize with the named cache, so the entry goes
         // where other GetCache("GXFLOW_SESSIONS") callers look.
         AV8cache = CacheAPI.GetCache("GXFLOW_SESSIONS");
         AV12sessionCache.gxTpr_User = AV10WFUsrCod;
         AV12sessionCache.gxTpr_Timestamp = AV14WFSHConTime;
         // The key is trimmed on both sides, so handles that differ only by surrounding spaces
         // share one entry.
         AV8cache.Set(StringUtil.Trim( AV13WFUsrSH), ((GxUserType)(AV12sessionCache)).ToJSonString(false, true), (int)(new pwfgetsettingnumeric(context).executeUdp( 1)));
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
         // ExecutePrivate replaces this object with the named cache before it is used.
         AV8cache = new GeneXus.Utils.CacheAPI();
         AV12sessionCache = new SdtWFSDTSessionCacheItem(context);
      }

      private DateTime AV14WFSHConTime ;
      private string AV13WFUsrSH ;
      private string AV10WFUsrCod ;
      static string _GXflowDataStore ;
      static string _GXflowDBSchema ;
      static string _GXFlowDeclareRI ;
      private CacheAPI AV8cache ;
      private SdtWFSDTSessionCacheItem AV12sessionCache ;
      /// <summary>
      /// Reads the config value lazily and caches it in a static field; the default applies when
      /// the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
            if ( _GXflowDBSchema == null ) {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
            if ( _GXFlowDeclareRI == null ) {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema+"." ;
            }
            return String.Empty ;
         }
      }

   }

}
