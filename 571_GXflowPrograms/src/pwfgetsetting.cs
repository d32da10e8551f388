/*
 * Returns the string value of a workflow preference by id, using the application cache named
 * GXFLOW_SETTINGS. The id is formatted as a trimmed decimal string to form the cache key. On a
 * cache miss, pwfloadsettingscache is asked to fill the cache for that key, and the value is read
 * again. Callers choose between execute, executeUdp and executeSubmit, and each path runs
 * initialize before executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GxClasses.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetsetting : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context, so cleanup closes that context's connections.
      /// </summary>
      public pwfgetsetting( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor sharing the caller's context, so IsMain stays false and the connections
      /// stay open.
      /// </summary>
      public pwfgetsetting( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The value starts empty and is copied to the out parameter after executePrivate finishes.
      /// </summary>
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
         this.execute(aP0_WFPrefId, out aP1_WFPrefValue);
         return AV11WFPrefValue ;
      }

      /// <summary>
      /// Queues a fresh instance with its own context on the thread pool and returns without
      /// waiting for it.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out string aP1_WFPrefValue )
      {
         pwfgetsetting objpwfgetsetting;
         objpwfgetsetting = new pwfgetsetting();
         objpwfgetsetting.AV9WFPrefId = aP0_WFPrefId;
         objpwfgetsetting.AV11WFPrefValue = "" ;
         objpwfgetsetting.context.SetSubmitInitialConfig(context);
         objpwfgetsetting.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetsetting);
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((pwfgetsetting)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV14cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
         // Str with length 10 and no decimals, followed by Trim, yields the bare digits. For
         // example, id 1130 gives the key "1130".
         AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
         // Read before the Contains check, so a cache hit keeps this value as it is.
         AV11WFPrefValue = AV14cache.Get(AV15key);
         if ( ! AV14cache.Contains(AV15key) )
         {
            // Passed by ref so the loader can fill or replace the cache object. The value is then
            // read from whichever cache object the loader leaves.
            new pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
            AV11WFPrefValue = AV14cache.Get(AV15key);
            // A value that is missing or blank after loading is normalised to an empty string.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) )
            {
               AV11WFPrefValue = "";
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
         // A placeholder cache, which executePrivate replaces with the named cache before using
         // it.
         AV14cache = new GeneXus.Utils.CacheAPI();
         AV15key = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Configuration values are read once into static fields, with "Default" or an empty string
      /// as the fallback.
      /// </summary>
      protected string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      protected string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      protected string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      protected string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }

      }

      static private string _GXflowDataStore ;
      static private string _GXflowDBSchema ;
      static private string _GXFlowDeclareRI ;
      protected short AV9WFPrefId ;
      protected string AV11WFPrefValue ;
      protected string AV15key ;
      protected GeneXus.Utils.CacheAPI AV14cache ;
      protected string aP1_WFPrefValue ;
   }

}
