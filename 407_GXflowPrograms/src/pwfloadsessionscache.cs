/*
 * Looks up one WFSessions row by session key and, when a row is found, stores the row's trimmed
 * user code and connection time as a JSON session item in the cache the caller passes. execute
 * copies the key and cache into fields. initialize builds one-slot row buffers and a data store
 * provider over the __default helper. executePrivate then runs cursor P00PK2, which fills those
 * buffers through getResults, writes the cache entry and calls cleanup. The helper's cursor
 * definition lives in a static array, so every instance shares it.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfloadsessionscache : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Read from the GXflowDataStore configuration key on first access and kept in a static
		/// field; an absent key falls back to "Default", which is cached as well.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Same lazy pattern: an absent key caches an empty schema, so configuration is not
		/// consulted again.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns the schema into a qualifier: schema "WF" gives "WF.", and an empty schema gives an
		/// empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
								 if ( StringUtil.Len( GXflowDBSchema) > 0 )
				{
					 return GXflowDBSchema + ".";
				}
				else
				{
					 return "";
				}
			}
		}

		/// <summary>
		/// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup
		/// later closes the connections.
		/// </summary>
		public pwfloadsessionscache( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer is a one-element array that getResults overwrites with the current row.
			// Their order in the provider list below must match buf[0], buf[1] and buf[2] in
			// getResults.
			P00PK2_A597WFSH = new string[] {""} ;
			P00PK2_A80WFUsrCod = new string[] {""} ;
			P00PK2_A598WFSHConTime = new DateTime[] {DateTime.MinValue} ;
			A597WFSH = "";
			A80WFUsrCod = "";
			A598WFSHConTime = (DateTime)(DateTime.MinValue);
			AV10sessionCache = new SdtWFSDTSessionCacheItem(context);
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfloadsessionscache__default(),
				new Object[][] {
					new Object[] {
					P00PK2_A597WFSH, P00PK2_A80WFUsrCod, P00PK2_A598WFSHConTime
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so IsMain stays false and cleanup
		/// leaves the shared connections open.
		/// </summary>
		public pwfloadsessionscache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
         dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the provider and buffers
		/// the cursor writes into.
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
		/// Runs the lookup on a thread pool thread with a fresh instance whose context takes the
		/// caller's submit settings, and returns without waiting.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfloadsessionscache);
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
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// RTrim first so a key of only spaces counts as empty: then no query runs, but cleanup
			// still does.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WFSH)) )
			{
				/* Using cursor P00PK2 */
				pr_default.execute(0, new Object[] {AV9WFSH});
				// The break after the first row means at most one row is read; when the cursor
				// reports status 101 at once, the cache is left unchanged.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A597WFSH = P00PK2_A597WFSH[0];
					A80WFUsrCod = P00PK2_A80WFUsrCod[0];
					A598WFSHConTime = P00PK2_A598WFSHConTime[0];
					// The same item object is reused: its fields are overwritten and serialized
					// before being stored under the trimmed session key.
					AV10sessionCache.gxTpr_User = StringUtil.Trim( A80WFUsrCod);
					AV10sessionCache.gxTpr_Timestamp = A598WFSHConTime;
					// The third argument of Set comes from numeric setting 1, read through
					// pwfgetsettingnumeric on the same context.
					AV8cache.Set(StringUtil.Trim( A597WFSH), AV10sessionCache.ToJSonString(false, true), (int)(new pwfgetsettingnumeric(context).executeUdp(  1)));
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
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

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

		private static string _GXflowDataStore = (string)null;

		private static string _GXflowDBSchema = (string)null;

		private static string _GXFlowDeclareRI = (string)null;

   }

	public class pwfloadsessionscache__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
								 if ( StringUtil.Len( GXflowDBSchema) > 0 )
				{
					 return GXflowDBSchema + ".";
				}
				else
				{
					 return "";
				}
			}
		}

		public override string getDataStoreName( )
		{
         return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once into the static array; the single parameter binds the session key, and result
		/// caching is switched off for this query.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00PK2;
				 prmP00PK2 = new Object[] {
				new ParDef("AV9WFSH",GXType.Clob,200,100)
				};
				 def= new CursorDef[] {
					new CursorDef("P00PK2", "SELECT WFSH, WFUsrCod, WFSHConTime FROM WFSessions WHERE WFSH = ? ORDER BY WFSH  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PK2, 1,GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Column ordinals 1 to 3 follow the SELECT list order WFSH, WFUsrCod, WFSHConTime.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			int limit = cursor;
			switch ( limit )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					return;
			}
		}
		private static CursorDef[] def;

		private static string _GXflowDataStore = (string)null;

		private static string _GXflowDBSchema = (string)null;

		private static string _GXFlowDeclareRI = (string)null;
	}

}
