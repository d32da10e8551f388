/*
 * Removes entries from three named shared caches that hold per-user nomination state, either for
 * one user code or for every user. A caller either runs execute on its own context or calls
 * executeSubmit. execute sets the user code, creates empty cache handles in initialize and then
 * runs executePrivate. executeSubmit copies the code into a new instance and passes it to Submit,
 * so executePrivate runs through executePrivateCatch. Each run ends in cleanup, which closes
 * connections only for an instance that created its own context.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.Ddo.DDO_Standard;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.XML;
using System.Web;
using GeneXus.Data.ADO;
namespace GXflow.Programs
{
   public class pwfclearprotectioncache : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup will close the connections.
      /// </summary>
      public pwfclearprotectioncache( ) : base()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another program calls this one: the caller owns the context, so IsMain stays
      /// false and cleanup leaves the connections open.
      /// </summary>
      public pwfclearprotectioncache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod )
      {
         this.AV11WFUsrCod = aP0_WFUsrCod;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_WFUsrCod )
      {
         pwfclearprotectioncache objpwfclearprotectioncache;
         objpwfclearprotectioncache = new pwfclearprotectioncache();
         objpwfclearprotectioncache.AV11WFUsrCod = aP0_WFUsrCod;
         // The new instance has a separate context, so the caller's submit settings are copied
         // into it before initialize runs.
         objpwfclearprotectioncache.context.SetSubmitInitialConfig(context);
         objpwfclearprotectioncache.initialize();
         Submit( executePrivateCatch,objpwfclearprotectioncache);
      }

      /// <summary>
      /// Runs the instance passed as the state object. A failure is written to the event log and
      /// then rethrown, not swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfclearprotectioncache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // GetCache returns the shared cache with that name and replaces the empty handle made in
         // initialize. These three names decide which entries are cleared.
         AV8cacheIsNominated = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_IS_NOMINATED") ;
         AV9cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK") ;
         AV10cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK_OK") ;
         // RTrim makes a code of only spaces count as blank. For example, "   " clears every entry
         // in all three caches, while "U1" removes only the key "U1" from each.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFUsrCod)) )
         {
            AV8cacheIsNominated.Clear();
            AV9cacheLastNominatedCheck.Clear();
            AV10cacheLastNominatedCheckOK.Clear();
         }
         else
         {
            // The key is the code exactly as passed, not trimmed, so "U1 " removes the key "U1 "
            // and leaves "U1".
            AV8cacheIsNominated.Remove(AV11WFUsrCod);
            AV9cacheLastNominatedCheck.Remove(AV11WFUsrCod);
            AV10cacheLastNominatedCheckOK.Remove(AV11WFUsrCod);
         }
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

      /// <summary>
      /// Gives the cache fields non-null handles and resets the context error code before
      /// executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV8cacheIsNominated = new GeneXus.Utils.CacheAPI();
         AV9cacheLastNominatedCheck = new GeneXus.Utils.CacheAPI();
         AV10cacheLastNominatedCheckOK = new GeneXus.Utils.CacheAPI();
         context.Gx_err = 0;
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Configuration values are read once, on first access, into static fields shared by all
      /// instances. If the GXflowDataStore key is missing, the value falls back to "Default".
      /// </summary>
      private string GXflowDataStore { get {  if ( _GXflowDataStore == null){ if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";  } return _GXflowDataStore;}}
      private string GXflowDBSchema { get {  if ( _GXflowDBSchema == null){ if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";  } return _GXflowDBSchema;}}
      private string GXFlowDeclareRI { get {  if ( _GXFlowDeclareRI == null){ if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";  } return _GXFlowDeclareRI;}}
      /// <summary>
      /// Prefix added to table names: a schema "wfs" gives "wfs." and an empty schema gives an
      /// empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix { get {  if ( GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}}
      private string AV11WFUsrCod ;
      private GeneXus.Utils.CacheAPI AV8cacheIsNominated ;
      private GeneXus.Utils.CacheAPI AV9cacheLastNominatedCheck ;
      private GeneXus.Utils.CacheAPI AV10cacheLastNominatedCheckOK ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
   }

}
