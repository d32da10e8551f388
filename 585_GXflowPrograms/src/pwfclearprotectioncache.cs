/*
 * Invalidates per-user entries in three caches, named GXFLOW_IS_NOMINATED,
 * GXFLOW_LAST_NOMINATED_CHECK and GXFLOW_LAST_NOMINATED_CHECK_OK. execute stores the user code,
 * calls initialize and then runs executePrivate on the caller's thread. executeSubmit instead
 * builds a separate standalone instance and hands it to Submit. executePrivate looks up the three
 * caches by name. A blank code empties all three, and any other code removes only that key from
 * each. cleanup closes connections only when the instance created its own context.
 */
using System;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pwfclearprotectioncache : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and loads its own context, so IsMain is true and
      /// cleanup will close the connections that context opens.
      /// </summary>
      public pwfclearprotectioncache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, and IsMain false leaves closing the
      /// connections to the caller.
      /// </summary>
      public pwfclearprotectioncache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Reads the setting from configuration on first use into a static field shared by all
      /// instances, and falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if (GXflowDataStore_gxi == null) {
               GXflowDataStore_gxi = "Default";
               if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_gxi))
               {
                  GXflowDataStore_gxi = "Default";
               }
            }
            return GXflowDataStore_gxi ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (GXflowDBSchema_gxi == null) {
               GXflowDBSchema_gxi = "";
               if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_gxi))
               {
                  GXflowDBSchema_gxi = "";
               }
            }
            return GXflowDBSchema_gxi ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (GXFlowDeclareRI_gxi == null) {
               GXFlowDeclareRI_gxi = "";
               if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_gxi))
               {
                  GXFlowDeclareRI_gxi = "";
               }
            }
            return GXFlowDeclareRI_gxi ;
         }
      }

      /// <summary>
      /// Returns the schema plus a dot, for example "WF.", or an empty string when no schema is
      /// configured, so a table name can be prefixed either way.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
           if (GXflowDBSchema != String.Empty)
              return GXflowDBSchema + "." ;
            else
              return String.Empty ;
         }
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
         // The new instance has its own context, so it copies the submit configuration from this
         // instance's context before it is initialized.
         objpwfclearprotectioncache.context.SetSubmitInitialConfig(context);
         objpwfclearprotectioncache.initialize();
         // Submit receives executePrivateCatch together with the prepared instance, which is
         // passed back to it as stateInfo.
         Submit( executePrivateCatch,objpwfclearprotectioncache);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfclearprotectioncache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and then rethrown, so the failure still
            // reaches whatever runs the submitted work.
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8cacheIsNominated = CacheAPI.GetCache("GXFLOW_IS_NOMINATED");
         AV9cacheLastNominatedCheck = CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK");
         AV10cacheLastNominatedCheckOK = CacheAPI.GetCache("GXFLOW_LAST_NOMINATED_CHECK_OK");
         // RTrim makes a code of only trailing spaces count as blank. For example, "   " clears
         // all three caches, while "U1" removes only the key "U1" from each.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFUsrCod)) )
         {
            AV8cacheIsNominated.Clear();
            AV9cacheLastNominatedCheck.Clear();
            AV10cacheLastNominatedCheckOK.Clear();
         }
         else
         {
            AV8cacheIsNominated.Remove(AV11WFUsrCod);
            AV9cacheLastNominatedCheck.Remove(AV11WFUsrCod);
            AV10cacheLastNominatedCheckOK.Remove(AV11WFUsrCod);
         }
         // cleanup is called here, not in execute, so the direct path and the submitted path both
         // release their resources.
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

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // These empty objects are placeholders, and executePrivate replaces them with the caches
         // it looks up by name.
         AV8cacheIsNominated = new GeneXus.Utils.CacheAPI();
         AV9cacheLastNominatedCheck = new GeneXus.Utils.CacheAPI();
         AV10cacheLastNominatedCheckOK = new GeneXus.Utils.CacheAPI();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private static string GXflowDataStore_gxi ;
      private static string GXflowDBSchema_gxi ;
      private static string GXFlowDeclareRI_gxi ;
      private string AV11WFUsrCod ;
      private GeneXus.Utils.CacheAPI AV8cacheIsNominated ;
      private GeneXus.Utils.CacheAPI AV9cacheLastNominatedCheck ;
      private GeneXus.Utils.CacheAPI AV10cacheLastNominatedCheckOK ;
   }

}
