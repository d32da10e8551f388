/*
 * Loads workflow preferences into a caller-supplied cache. executePrivate first works out a
 * timeout: it reads cache entry "1", and if that is blank or parses to zero it takes the value
 * from the first row of cursor 0. If cursor 0 returns no row, the timeout is 30. Then, unless the
 * cache already holds the requested key, it walks cursor 1 and stores every row's value under its
 * preference id with that timeout. initialize must create the buffers and the data-store provider
 * before executePrivate runs, and executePrivate closes each cursor it opens and ends with
 * cleanup.
 */
namespace GXflow.Programs
{
						using System;
	using System.Linq;
	
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Configuration;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Messages;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.Resources;
	using GeneXus.Services;
	using GeneXus.Utils;
	using System.Threading;
	using GeneXus.XML;
	using GeneXus.Search;
	using System.Web.Services.Protocols;
	using System.Web.UI;
	/// <summary>
	/// Generated from Procedure: pwfLoadSettingsCache
	/// </summary>
   public class pwfloadsettingscache : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Name of the workflow data store, read once from the GXflowDataStore setting into a static
      /// field, "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema+".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context and data stores, with IsMain set so cleanup
      /// closes the connections. Both constructors look up the GAM store and the configured
      /// workflow store.
      /// </summary>
      public pwfloadsettingscache( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pwfloadsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_key ,
                           ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         this.AV15key = aP0_key;
         this.AV8cache = aP1_cache;
         initialize();
         executePrivate();
         aP1_cache=this.AV8cache;
      }

      public GeneXus.Utils.CacheAPI executeUdp( string aP0_key )
      {
         execute(aP0_key, ref aP1_cache);
         return AV8cache ;
      }

      public void executeSubmit( string aP0_key ,
                                 ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         pwfloadsettingscache objpwfloadsettingscache;
         objpwfloadsettingscache = new pwfloadsettingscache();
         objpwfloadsettingscache.AV15key = aP0_key;
         objpwfloadsettingscache.AV8cache = aP1_cache;
         objpwfloadsettingscache.context.SetSubmitInitialConfig(context);
         objpwfloadsettingscache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfloadsettingscache);
         aP1_cache=this.AV8cache;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfloadsettingscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception on the pool thread is logged and then rethrown rather than swallowed.
            GXUtil.SaveToEventLog("HarborApp", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The padded text of 1 is trimmed, so the cache key read here is "1".
         AV17cacheTimeoutStr = AV8cache.Get(StringUtil.Trim( StringUtil.Str( (decimal)(1), 10, 0)));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
         {
            AV16cacheTimeout = (long)(NumberUtil.Val( AV17cacheTimeoutStr, "."));
         }
         // Zero here means the cache gave no usable timeout, either because the entry was blank or
         // because it parsed to zero.
         if ( AV16cacheTimeout == 0 )
         {
            AV20GXLvl12 = 0;
            /* Using cursor P00PA2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A85WFPrefId = P00PA2_A85WFPrefId[0];
               A83WFPrefValue = P00PA2_A83WFPrefValue[0];
               AV20GXLvl12 = 1;
               AV16cacheTimeout = (long)(NumberUtil.Val( A83WFPrefValue, "."));
               // Only the first row counts: the loop stops after one read, and AV20GXLvl12 records
               // that a row was found.
               break;
            }
            pr_default.close(0);
            if ( AV20GXLvl12 == 0 )
            {
               // Cursor 0 returned no row, so the timeout falls back to 30.
               AV16cacheTimeout = 30;
            }
         }
         // The reload runs only when the requested key is missing. Because it stores entries under
         // preference ids, the key is present afterwards only if it matches one of those ids.
         if ( ! AV8cache.Contains(AV15key) )
         {
            /* Using cursor P00PA3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A83WFPrefValue = P00PA3_A83WFPrefValue[0];
               A85WFPrefId = P00PA3_A85WFPrefId[0];
               // Key and value are both trimmed; for example, id 7 with value " abc " is stored as
               // "7" mapped to "abc". The long timeout is narrowed to int for the call.
               AV8cache.Set(StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)), StringUtil.Trim( A83WFPrefValue), (int)(AV16cacheTimeout));
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         cleanup();
      }

      /// <summary>
      /// Called at the end of executePrivate; it closes connections only for an instance that owns
      /// its context.
      /// </summary>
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
         AV17cacheTimeoutStr = "";
         scmdbuf = "";
         P00PA2_A85WFPrefId = new short[1] ;
         P00PA2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         P00PA3_A83WFPrefValue = new string[] {""} ;
         P00PA3_A85WFPrefId = new short[1] ;
         // Buffer order per cursor follows the order the cursor fills them: id then value for
         // cursor 0, value then id for cursor 1. The loops in executePrivate read from these same
         // arrays after each fetch.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfloadsettingscache__default(),
            new Object[][] {
                new Object[] {
               P00PA2_A85WFPrefId, P00PA2_A83WFPrefValue
               }
               , new Object[] {
               P00PA3_A83WFPrefValue, P00PA3_A85WFPrefId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV20GXLvl12 ;
      private short A85WFPrefId ;
      private long AV16cacheTimeout ;
      private string AV15key ;
      private string AV17cacheTimeoutStr ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Utils.CacheAPI aP1_cache ;
      private IDataStoreProvider pr_default ;
      private short[] P00PA2_A85WFPrefId ;
      private string[] P00PA2_A83WFPrefValue ;
      private string[] P00PA3_A83WFPrefValue ;
      private short[] P00PA3_A85WFPrefId ;
      private GeneXus.Utils.CacheAPI AV8cache ;

      [NonSerialized]
      private static String _GXflowDataStore = null ;
      [NonSerialized]
      private static String _GXflowDBSchema = null ;
      [NonSerialized]
      private static String _GXFlowDeclareRI = null ;
   }

}
