/*
 * Records a user session in the cache named GXFLOW_SESSIONS. The trimmed session handle is the
 * key, and the value is an SdtWFSDTSessionCacheItem holding the user code and connection time,
 * serialized to JSON. The expiration argument of the entry comes from pwfgetsettingnumeric with
 * setting 1. No data store is opened; the context is used only to build the item and read the
 * setting.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Data.SqlTypes;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfupdatesessioncache : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point that owns a new context; IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public pwfupdatesessioncache( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfupdatesessioncache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The inputs are stored in fields for ExecutePrivate; initialize must run first so the cache
      /// item exists before its properties are set.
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
         // Replaces the placeholder CacheAPI created in initialize with the named cache.
         AV8cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SESSIONS");
         AV12sessionCache.gxTpr_User = AV10WFUsrCod;
         AV12sessionCache.gxTpr_Timestamp = AV14WFSHConTime;
         // Trimming the handle lets keys that differ only by surrounding spaces map to one entry.
         // The numeric setting is cast to int to serve as the expiration argument.
         AV8cache.Set(StringUtil.Trim( AV13WFUsrSH), AV12sessionCache.ToJSonString(false, true), (int)(new pwfgetsettingnumeric(context).executeUdp(  1)));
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

      /// <summary>
      /// Creates a fresh cache item on each run, so no values carry over from a previous call.
      /// </summary>
      public override void initialize( )
      {
         AV8cache = new GeneXus.Utils.CacheAPI();
         AV12sessionCache = new SdtWFSDTSessionCacheItem(context);
      }

      private string GXflowDataStore { get {
         if ( _GXflowDataStore == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;} return _GXflowDataStore ;} }
      private string GXflowDBSchema { get {
         if ( _GXflowDBSchema == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;} return _GXflowDBSchema;} }
      private string GXFlowDeclareRI { get {
         if ( _GXFlowDeclareRI == null) { if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;} return _GXFlowDeclareRI;} }
      private string GXflowDBSchemaPrefix{
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private DateTime AV14WFSHConTime ;
      private string AV13WFUsrSH ;
      private string AV10WFUsrCod ;
      private GeneXus.Utils.CacheAPI AV8cache ;
      private SdtWFSDTSessionCacheItem AV12sessionCache ;
   }

}
