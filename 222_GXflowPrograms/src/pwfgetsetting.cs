/*
 * Returns a workflow setting's value as a string, looked up by numeric preference id in the
 * GXFLOW_SETTINGS cache. On a cache miss it asks pwfloadsettingscache to fill the cache for that
 * key and reads the value again, turning a blank result into an empty string. No cursor is opened
 * here; any loading happens in pwfloadsettingscache.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using GeneXus.Data;
namespace GXflow.Programs {
   public class pwfgetsetting : GXProcedure
   {
      public pwfgetsetting( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetsetting( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears the output, prepares the cache and key in initialize, and returns the looked-up
      /// value.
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

      /// <summary>
      /// Returns the setting value directly rather than through an out argument.
      /// </summary>
      public string executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_WFPrefValue);
         return AV11WFPrefValue ;
      }

      /// <summary>
      /// Queues a new standalone instance on the thread pool and returns before the lookup runs.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfgetsetting);
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      /// <summary>
      /// Logs any failure of the queued lookup to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetsetting)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV14cache = CacheAPI.GetCache( "GXFLOW_SETTINGS");
         // The key is the id as text with no padding or decimals, so id 1130 gives "1130".
         AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
         // The value is read before the Contains check, so when the key is already cached its
         // value is returned unchanged, even if it is blank.
         AV11WFPrefValue = AV14cache.Get(AV15key);
         if ( ! AV14cache.Contains(AV15key) )
         {
            // The cache is passed by ref, so the loader may fill or replace it before the second
            // read.
            new GXflow.Programs.pwfloadsettingscache(context ).execute(  AV15key, ref AV14cache) ;
            AV11WFPrefValue = AV14cache.Get(AV15key);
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

      /// <summary>
      /// Sets a placeholder cache and an empty key; executePrivate then replaces the cache with the
      /// named GXFLOW_SETTINGS cache.
      /// </summary>
      public override void initialize( )
      {
         AV14cache = new GeneXus.Utils.CacheAPI();
         AV15key = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Settings read once into static fields and shared by every instance of this class.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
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
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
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
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return String.Empty;
         }
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private short AV9WFPrefId ;
      private string AV11WFPrefValue ;
      private string AV15key ;
      private string aP1_WFPrefValue ;
      private GeneXus.Utils.CacheAPI AV14cache ;
   }

}
