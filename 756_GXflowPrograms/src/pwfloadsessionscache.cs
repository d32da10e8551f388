/*
 * Copies one workflow session into a cache under its session handle. When the handle is not blank,
 * executePrivate runs cursor 0 with the handle as its parameter and takes only the first row. It
 * builds a session cache item from the row's user code and connection time, and stores that item's
 * JSON under the trimmed handle. The cache arrives by ref and goes back to the caller. A blank
 * handle, or a cursor that returns no row, writes nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Mime.Mail;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Storage.GXAzureStorage;
using GeneXus.Storage.GXGoogleCloud;
using GeneXus.Storage.GXS3;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServiceClient;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Deploy.AzureFunctions.HttpHandler;
using GeneXus.Deploy.AzureFunctions.Handlers;
using GeneXus.Deploy.AzureFunctions.HttpHandler.Helpers;
using System.Web.Security;
namespace GXflow.Programs
{
	/// <summary>
	/// execute takes the cache by ref, executeUdp returns it, and executeSubmit queues the work on
	/// the thread pool.
	/// </summary>
	public class pwfloadsessionscache : GXProcedure
	{
      
      /// <summary>
      /// Holds the workflow store name, read once into a static field, with "Default" when unset.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }
      
      /// <summary>
      /// Gives the schema plus a dot, or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }
      
      /// <summary>
      /// Standalone use: it creates its own context and sets IsMain, so cleanup closes the
      /// connections it opened.
      /// </summary>
      public pwfloadsessionscache( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: it shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pwfloadsessionscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// The cache reference is kept in AV8cache during the run and assigned back to aP1_cache
      /// afterwards.
      /// </summary>
      public void execute( string aP0_WFSH ,
                           ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         this.AV9WFSH = aP0_WFSH;
         this.AV8cache = aP1_cache;
         initialize();
         executePrivate();
         aP1_cache=this.AV8cache;
      }

      public GeneXus.Utils.CacheAPI executeUdp( string aP0_WFSH )
      {
         execute(aP0_WFSH, ref aP1_cache);
         return AV8cache ;
      }

      /// <summary>
      /// Works on a fresh instance; aP1_cache gets this instance's AV8cache straight away, without
      /// waiting for the queued run.
      /// </summary>
      public void executeSubmit( string aP0_WFSH ,
                                 ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         pwfloadsessionscache objpwfloadsessionscache;
         objpwfloadsessionscache = new pwfloadsessionscache();
         objpwfloadsessionscache.AV9WFSH = aP0_WFSH;
         objpwfloadsessionscache.AV8cache = aP1_cache;
         objpwfloadsessionscache.context.SetSubmitInitialConfig(context);
         objpwfloadsessionscache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfloadsessionscache);
         aP1_cache=this.AV8cache;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfloadsessionscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // RTrim runs first, so a handle made only of spaces counts as blank and skips the query.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WFSH)) )
         {
            /* Using cursor P00PK2 */
            pr_default.execute(0, new Object[] {AV9WFSH});
            // Only the first row is used, then the loop breaks.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A597WFSH = P00PK2_A597WFSH[0];
               A80WFUsrCod = P00PK2_A80WFUsrCod[0];
               A598WFSHConTime = P00PK2_A598WFSHConTime[0];
               // The user code is trimmed before it is stored; the timestamp is the connection
               // time exactly as read.
               AV10sessionCache.gxTpr_User = StringUtil.Trim( A80WFUsrCod);
               AV10sessionCache.gxTpr_Timestamp = A598WFSHConTime;
               // The key is the trimmed handle from the row and the value is the item serialized
               // as JSON. The third argument is numeric setting 1, fetched through
               // pwfgetsettingnumeric on every call and cast to int.
               AV8cache.Set(StringUtil.Trim( A597WFSH), ((GxUserType)AV10sessionCache).ToJSonString(false, true), (int)(new pwfgetsettingnumeric(context).executeUdp(  1)));
               break;
            }
            pr_default.close(0);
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
      /// Each buffer starts as a one-element array holding an empty string or DateTime.MinValue,
      /// and the provider fills slot 0 of each for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00PK2_A597WFSH = new string[] {""} ;
         P00PK2_A80WFUsrCod = new string[] {""} ;
         P00PK2_A598WFSHConTime = new DateTime[] {DateTime.MinValue} ;
         A597WFSH = "";
         A80WFUsrCod = "";
         A598WFSHConTime = (DateTime)(DateTime.MinValue);
         AV10sessionCache = new SdtWFSDTSessionCacheItem(context);
         pr_default = new DataStoreProvider(context, new pwfloadsessionscache__default(),
            new Object[][] {
                new Object[] {
               P00PK2_A597WFSH, P00PK2_A80WFUsrCod, P00PK2_A598WFSHConTime
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      private string scmdbuf ;
      private DateTime A598WFSHConTime ;
      private string AV9WFSH ;
      private string A597WFSH ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Utils.CacheAPI aP1_cache ;
      private IDataStoreProvider pr_default ;
      private string[] P00PK2_A597WFSH ;
      private string[] P00PK2_A80WFUsrCod ;
      private DateTime[] P00PK2_A598WFSHConTime ;
      private GeneXus.Utils.CacheAPI AV8cache ;
      private SdtWFSDTSessionCacheItem AV10sessionCache ;
   }

}
