/*
 * Loads every WFPref row into the given cache, keyed by the trimmed WFPrefId and holding the
 * trimmed WFPrefValue. The entry timeout is read from the cache entry "1". If that entry is
 * missing or parses to 0, the timeout comes from the WFPref row with id 1, and if there is no such
 * row it is 30. Loading is skipped when the cache already holds the requested key, so one key
 * serves as a marker for the whole set. The cache is passed by ref and returned.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Data.Common;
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
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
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

		/// <summary>
		/// Builds its own context and looks up the GAM store and the configured GXflow store;
		/// IsMain makes cleanup close its connections.
		/// </summary>
		public pwfloadsettingscache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfloadsettingscache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The cache object is read and updated in place, then handed back through the ref
		/// parameter.
		/// </summary>
		public void execute( string aP0_key ,
			ref GeneXus.Utils.CacheAPI aP1_cache )
		{
			this.AV15key = aP0_key;
			this.AV8cache = aP1_cache;
			initialize();
			ExecuteImpl();
			aP1_cache=this.AV8cache;
		}

		/// <summary>
		/// The aP1_cache field passed by ref here is not set beforehand, so this call works on
		/// whatever that field holds.
		/// </summary>
		public GeneXus.Utils.CacheAPI executeUdp( string aP0_key )
		{
			execute(aP0_key, ref aP1_cache);
			return AV8cache ;
		}

		public void executeSubmit( string aP0_key ,
			ref GeneXus.Utils.CacheAPI aP1_cache )
		{
			this.AV15key = aP0_key;
			this.AV8cache = aP1_cache;
			SubmitImpl();
			aP1_cache=this.AV8cache;
		}

		protected override void ExecutePrivate( )
		{
			// The key is 1 formatted by Str and trimmed, giving "1", the same form in which row id
			// 1 is stored in the loop below.
			AV17cacheTimeoutStr = AV8cache.Get(StringUtil.Trim( StringUtil.Str( (decimal)(1), 10, 0)));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
			{
				AV16cacheTimeout = (long)(Math.Round(NumberUtil.Val( AV17cacheTimeoutStr, "."), 18, MidpointRounding.ToEven));
			}
			// A missing or zero cached value leads to the database lookup; a row whose value
			// parses to 0 still leaves the timeout at 0.
			if ( AV16cacheTimeout == 0 )
			{
				AV18GXLvl12 = 0;
				/* Using cursor P00PA2 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A85WFPrefId = P00PA2_A85WFPrefId[0];
					A83WFPrefValue = P00PA2_A83WFPrefValue[0];
					// The flag records that a row was found; only the first row is used because
					// the query returns id 1 alone.
					AV18GXLvl12 = 1;
					AV16cacheTimeout = (long)(Math.Round(NumberUtil.Val( A83WFPrefValue, "."), 18, MidpointRounding.ToEven));
					 break;
				}
				pr_default.close(0);
				if ( AV18GXLvl12 == 0 )
				{
					AV16cacheTimeout = 30;
				}
			}
			// When the key is absent, all rows are loaded, not only the one for the key.
			if ( ! ( AV8cache.Contains(AV15key)) )
			{
				/* Using cursor P00PA3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A83WFPrefValue = P00PA3_A83WFPrefValue[0];
					A85WFPrefId = P00PA3_A85WFPrefId[0];
					// For WFPrefId 7 with value " 60 ", the entry is "7" → "60", stored with the
					// timeout narrowed to int.
					AV8cache.Set(StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)), StringUtil.Trim( A83WFPrefValue), (int)(AV16cacheTimeout));
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			this.cleanup();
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
		/// Buffer order in each Object[] matches the buf indices that getResults writes for cursors
		/// 0 and 1.
		/// </summary>
		public override void initialize( )
		{
			AV17cacheTimeoutStr = "";
			P00PA2_A85WFPrefId = new short[1] ;
			P00PA2_A83WFPrefValue = new string[] {""} ;
			A83WFPrefValue = "";
			P00PA3_A83WFPrefValue = new string[] {""} ;
			P00PA3_A85WFPrefId = new short[1] ;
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
		}

		private short AV18GXLvl12 ;
		private short A85WFPrefId ;
		private long AV16cacheTimeout ;
		private string AV15key ;
		private string AV17cacheTimeoutStr ;
		private string A83WFPrefValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Utils.CacheAPI aP1_cache ;
		private GeneXus.Utils.CacheAPI AV8cache ;
		private IDataStoreProvider pr_default ;
		private short[] P00PA2_A85WFPrefId ;
		private string[] P00PA2_A83WFPrefValue ;
		private string[] P00PA3_A83WFPrefValue ;
		private short[] P00PA3_A85WFPrefId ;
	}

	/// <summary>
	/// Defines the two cursors: index 0 reads the row with WFPrefId 1, and index 1 reads all rows
	/// ordered by id.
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
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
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
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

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
					// Neither cursor has parameters; the id 1 is fixed in the first cursor's SQL.
					def = new CursorDef[] {
					new CursorDef("P00PA2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA2,1, GxCacheFrequency.OFF,false,true )
					, new CursorDef("P00PA3", "SELECT [WFPrefValue], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA3,100, GxCacheFrequency.OFF,false,false )
					};
				}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 selects id then value, while cursor 1 selects value then id, so the
					// buffer slots are swapped between the two cases.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}
		void IDataStoreHelper.setParameters( int cursor ,
			IFieldSetter rslt ,
			Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}

}
