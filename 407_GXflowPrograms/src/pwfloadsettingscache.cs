/*
 * Fills a settings cache that the caller supplies with rows from the WFPref table. It first
 * derives the entry lifetime from the value cached under key "1", otherwise from the WFPref row
 * with id 1, otherwise 30. Then, if the requested key is missing from the cache, it reads all
 * WFPref rows in id order and stores each trimmed value under its id as text, with that lifetime.
 * The cursor SQL and column mapping come from pwfloadsettingscache__default, whose cursor
 * positions 0 and 1 match the buffers wired up in initialize.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controllers;
using GeneXus.Data;
using GeneXus.Deploy;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage.FileSystem;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfloadsettingscache : GXProcedure
	{
		static string _GXflowDataStore;
		string GXflowDataStore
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
		static string _GXflowDBSchema;
		string GXflowDBSchema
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
		static string _GXFlowDeclareRI;
		string GXFlowDeclareRI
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
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public pwfloadsettingscache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			// Both data stores are bound at construction, and the cursors run against the store
			// named by GXflowDataStore.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		public pwfloadsettingscache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// Entries are added to the cache object that is passed in, so the caller's cache is filled
		/// in place; a null cache fails at the first Get.
		/// </summary>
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

		/// <summary>
		/// The worker fills the same cache object asynchronously, and the call returns before it
		/// finishes.
		/// </summary>
		public void executeSubmit( string aP0_key ,
								   ref GeneXus.Utils.CacheAPI aP1_cache )
		{
			pwfloadsettingscache objpwfloadsettingscache;
			objpwfloadsettingscache = new pwfloadsettingscache();
			objpwfloadsettingscache.AV15key = aP0_key;
			objpwfloadsettingscache.AV8cache = aP1_cache;
			objpwfloadsettingscache.context.SetSubmitInitialConfig(context);
			objpwfloadsettingscache.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfloadsettingscache);
			aP1_cache=this.AV8cache;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfloadsettingscache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Key "1" is made by formatting 1 and trimming it, the same text form used for ids
			// below, so a previous load's row 1 supplies the timeout; a cached "45" gives 45.
			AV17cacheTimeoutStr = AV8cache.Get( StringUtil.Trim( StringUtil.Str( (decimal)(1), 10, 0)));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
			{
				AV16cacheTimeout = (long)(NumberUtil.Val( AV17cacheTimeoutStr, "."));
			}
			// A timeout of zero, whether unset or parsed as 0, falls back to the database;
			// AV20GXLvl12 records whether row 1 was found.
			if ( AV16cacheTimeout == 0 )
			{
				AV20GXLvl12 = 0;
				/* Using cursor P00PA2 */
				pr_default.execute(0);
				// Status 101 marks the end of data. The loop takes the first row and breaks, so it
				// works as a single-row lookup.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A85WFPrefId = P00PA2_A85WFPrefId[0];
					A83WFPrefValue = P00PA2_A83WFPrefValue[0];
					AV20GXLvl12 = 1;
					AV16cacheTimeout = (long)(NumberUtil.Val( A83WFPrefValue, "."));
					break;
				}
				pr_default.close(0);
				// With no row 1, the lifetime is 30 in the units that CacheAPI.Set takes.
				if ( AV20GXLvl12 == 0 )
				{
					AV16cacheTimeout = 30;
				}
			}
			// Only a miss on the requested key triggers a load, and the load caches every WFPref
			// row rather than just the requested one. A key with no matching row is not found
			// afterwards either, so it triggers the full scan on every call.
			if ( ! AV8cache.Contains(AV15key) )
			{
				/* Using cursor P00PA3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A83WFPrefValue = P00PA3_A83WFPrefValue[0];
					A85WFPrefId = P00PA3_A85WFPrefId[0];
					// Ids are stored as trimmed decimal text, so WFPrefId 7 becomes key "7"; the
					// long timeout is narrowed to int for Set.
					AV8cache.Set( StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)) , StringUtil.Trim( A83WFPrefValue) , (int)(AV16cacheTimeout) );
					// Moves to the next row; the loop ends when the status reaches 101.
					pr_default.readNext(1);
				}
				pr_default.close(1);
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

		protected void CloseOpenCursors()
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
			// The buffer order for each cursor must match the column order in getResults: P00PA2
			// returns the id and then the value, and P00PA3 the value and then the id.
			pr_default = new DataStoreProvider(context, new pwfloadsettingscache__default(),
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
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Utils.CacheAPI aP1_cache ;
		private IDataStoreProvider pr_default ;
		private short[] P00PA2_A85WFPrefId ;
		private string[] P00PA2_A83WFPrefValue ;
		private string[] P00PA3_A83WFPrefValue ;
		private short[] P00PA3_A85WFPrefId ;
		private GeneXus.Utils.CacheAPI AV8cache ;
	}

	/// <summary>
	/// Supplies the data store name, the cursor definitions and the result mapping for
	/// pwfloadsettingscache; cursor 0 is the row-1 lookup and cursor 1 the full scan.
	/// </summary>
	public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
	{
		static string _GXflowDataStore;
		string GXflowDataStore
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
		static string _GXflowDBSchema;
		string GXflowDBSchema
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
		static string _GXFlowDeclareRI;
		string GXFlowDeclareRI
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
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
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
				,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// The definitions are built once per process into this static array and shared by all
		/// helper instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00PA2;
				 prmP00PA2 = new Object[] {
				 };
				 Object[] prmP00PA3;
				 prmP00PA3 = new Object[] {
				 };
				// Neither cursor takes parameters, because the id for the row-1 query is fixed in
				// the SQL text.
				def= new CursorDef[] {
					new CursorDef("P00PA2", "SELECT WFPrefId, WFPrefValue FROM WFPref WHERE WFPrefId = 1 ORDER BY WFPrefId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00PA3", "SELECT WFPrefValue, WFPrefId FROM WFPref ORDER BY WFPrefId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA3,100, GxCacheFrequency.OFF ,false,false )
				}
			;
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursor 0 maps column 1 to the id and column 2 to the value, and cursor 1 the
			// reverse, matching each SELECT. Values are read with a length of 100, and an unknown
			// cursor index leaves the buffers untouched.
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						break;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
			}
		}

	}

}
