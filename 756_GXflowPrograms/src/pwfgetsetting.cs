/*
 * Looks up one workflow setting by its numeric preference id in the shared "GXFLOW_SETTINGS"
 * cache, and calls pwfloadsettingscache to fill the cache when the key is missing. Callers use
 * execute or executeUdp to get the value synchronously, or executeSubmit to run the lookup on a
 * thread-pool worker. Each path sets the input fields, calls initialize and then runs
 * executePrivate, which ends in cleanup.
 */
using System;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfgetsetting : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            // The test is for null only, so a configured empty value is kept and Config is not
            // asked again; if the key is absent the store name falls back to "Default".
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // An empty schema gives no prefix; otherwise the prefix is the schema name plus a dot,
            // so "WF" becomes "WF.".
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      public pwfgetsetting( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// This constructor is for nested calls and shares the caller's context, so IsMain stays
      /// false and cleanup leaves the connections open.
      /// </summary>
      public pwfgetsetting( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_WFPrefId ,
                           out string aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV11WFPrefValue = "" ;
         initialize();
         executePrivate();
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      public string executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_WFPrefValue);
         return AV11WFPrefValue ;
      }

      public void executeSubmit( short aP0_WFPrefId ,
                                 out string aP1_WFPrefValue )
      {
         pwfgetsetting objpwfgetsetting;
         objpwfgetsetting = new pwfgetsetting();
         objpwfgetsetting.AV9WFPrefId = aP0_WFPrefId;
         objpwfgetsetting.AV11WFPrefValue = "" ;
         objpwfgetsetting.context.SetSubmitInitialConfig(context);
         objpwfgetsetting.initialize();
         // executePrivate runs later on a pool thread with the caller's culture; the out value is
         // read from this instance's field, not from the queued instance.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)),objpwfgetsetting);
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsetting)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An error from the background run is written to the event log under the given source
            // name and rethrown on the pool thread.
            GXUtil.SaveToEventLog("RaltaVia", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV14cache = CacheAPI.GetCache( "GXFLOW_SETTINGS");
         // The id is formatted as a whole number with no decimals and then trimmed, so id 7
         // becomes the key "7".
         AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
         AV11WFPrefValue = AV14cache.Get( AV15key) ;
         if ( ! AV14cache.Contains( AV15key) )
         {
            // On a miss, the loader gets the key and the cache by ref, and then the key is read
            // again.
            new pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
            AV11WFPrefValue = AV14cache.Get( AV15key) ;
            // After a reload, a value that is missing or only blanks is set to an empty string, so
            // this path never returns null.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) )
            {
               AV11WFPrefValue = "" ;
            }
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
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV14cache = new GeneXus.Utils.CacheAPI();
         AV15key = "";
         context.Gx_err = 0;
      }

      private short AV9WFPrefId ;
      private string AV11WFPrefValue ;
      private string AV15key ;
      private GeneXus.Utils.CacheAPI AV14cache ;
      private string aP1_WFPrefValue ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
