/*
 * Runs a workflow procedure that takes an application-state string and an index, with data access
 * provided by a companion helper class. The helper defines four SQL Server cursors. Two work on a
 * process instance's attribute value row, one reading it under UPDLOCK and one updating it. The
 * other two read the instance record and the attribute's definition without locking. S111 checks
 * that the instance exists and that the attribute exists for the instance's process with dimension
 * 1. When the attribute is missing and the instance has a distinct root, it runs a new instance of
 * the procedure on the caller's context instead. Failures are logged as numeric error codes in the
 * GXFLOW.DATA_MANAGER debug log.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GXflow.Programs
{
	public partial class pwfdtadremove : GXProcedure
	{
		/// <summary>
		/// Each configuration value is read once and cached in a static field, so all instances of
		/// the class share it.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// An empty configured schema yields an empty prefix, so table names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Used as a standalone entry point, it creates its own context and loads the data stores.
		/// IsMain is true, so cleanup closes the connections.
		/// </summary>
		public pwfdtadremove( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context and connections. IsMain is false, so cleanup leaves the
		/// connections open for the caller.
		/// </summary>
		public pwfdtadremove( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the result
		/// buffers the cursors write into.
		/// </summary>
		public void execute( string aP0_appState ,
							 short aP1_index )
		{
			this.AV9appState = aP0_appState;
			this.AV13index = aP1_index;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Only stores the arguments and hands off to SubmitImpl, without calling initialize here.
		/// </summary>
		public void executeSubmit( string aP0_appState ,
								   short aP1_index )
		{
			this.AV9appState = aP0_appState;
			this.AV13index = aP1_index;
			SubmitImpl();
		}

		/// <summary>
		/// Reads the instance through cursor 2, then the attribute definition through cursor 3, and
		/// sets returnInSub on each path that ends the routine early.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV22GXLvl39 = 0;
			// Each loop reads at most one row, since it breaks after the first. The GXLvl flag is
			// what records whether any row was found.
			pr_default.execute(2, new Object[] {AV12WFInsPrcId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A242WFInsPrcId = P00114_A242WFInsPrcId[0];
				A243WFPrcId = P00114_A243WFPrcId[0];
				A301WFInsPrcRootId = P00114_A301WFInsPrcRootId[0];
				AV22GXLvl39 = 1;
				AV17WFPrcId = A243WFPrcId;
				// The root id is kept only when the instance is not its own root. Otherwise
				// AV18WFInsPrcRootId keeps its previous value, which is zero on a fresh object.
				if ( A242WFInsPrcId != A301WFInsPrcRootId )
				{
					AV18WFInsPrcRootId = A301WFInsPrcRootId;
				}
				break;
			}
			pr_default.close(2);
			if ( AV22GXLvl39 == 0 )
			{
				AV19WFError = 103;
				new SdtLog(context).debug("Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19WFError), 10, 0)), "GXFLOW.DATA_MANAGER");
				returnInSub = true;
				return;
			}
			AV23GXLvl54 = 0;
			pr_default.execute(3, new Object[] {AV17WFPrcId, AV16WFAttId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A287WFAttId = P00115_A287WFAttId[0];
				A243WFPrcId = P00115_A243WFPrcId[0];
				A290WFAttDim = P00115_A290WFAttDim[0];
				n290WFAttDim = P00115_n290WFAttDim[0];
				AV23GXLvl54 = 1;
				// A stored NULL dimension also reaches this test, because n290WFAttDim is read but
				// not checked here.
				if ( A290WFAttDim != 1 )
				{
					AV19WFError = 309;
					new SdtLog(context).debug("Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19WFError), 10, 0)), "GXFLOW.DATA_MANAGER");
					// Cursor 3 is closed here because the return skips the close that follows the
					// loop.
					pr_default.close(3);
					returnInSub = true;
					return;
				}
				break;
			}
			pr_default.close(3);
			if ( AV23GXLvl54 == 0 )
			{
				// With no matching attribute, a positive root id leads to a nested run on the same
				// context with the same appState and index. Without one, error 300 is logged.
				if ( AV18WFInsPrcRootId > 0 )
				{
					new pwfdtadremove(context ).execute(  AV9appState,  AV13index) ;
					returnInSub = true;
				}
				else
				{
					AV19WFError = 300;
					new SdtLog(context).debug("Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19WFError), 10, 0)), "GXFLOW.DATA_MANAGER");
					returnInSub = true;
				}
			}
		}

		/// <summary>
		/// Cursors are closed on every call, but connections only when this object created its own
		/// context.
		/// </summary>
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
		/// Every one-element buffer must exist before pr_default is built, because the provider is
		/// given these exact arrays and getResults writes into element 0.
		/// </summary>
		public override void initialize( )
		{
			AV16WFAttId = "";
			AV20Pgmname = "";
			P00112_A433WFAttBId = new string[] {""} ;
			P00112_A242WFInsPrcId = new long[1] ;
			P00112_A434WFAttBVal = new string[] {""} ;
			A433WFAttBId = "";
			A434WFAttBVal = "";
			AV15appDataArray = new GxSimpleCollection<string>();
			P00114_A242WFInsPrcId = new long[1] ;
			P00114_A243WFPrcId = new int[1] ;
			P00114_A301WFInsPrcRootId = new long[1] ;
			P00115_A287WFAttId = new string[] {""} ;
			P00115_A243WFPrcId = new int[1] ;
			P00115_A290WFAttDim = new short[1] ;
			P00115_n290WFAttDim = new bool[] {false} ;
			A287WFAttId = "";
			// The buffer groups are listed in cursor index order. The group for cursor 1, the
			// UPDATE, is empty because it returns no rows.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdtadremove__default(),
				new Object[][] {
					new Object[] {
					P00112_A433WFAttBId, P00112_A242WFInsPrcId, P00112_A434WFAttBVal
					}
					, new Object[] {
					}
					, new Object[] {
					P00114_A242WFInsPrcId, P00114_A243WFPrcId, P00114_A301WFInsPrcRootId
					}
					, new Object[] {
					P00115_A287WFAttId, P00115_A243WFPrcId, P00115_A290WFAttDim, P00115_n290WFAttDim
					}
				}
			);
			AV20Pgmname = "PWFDTADRemove";
			AV20Pgmname = "PWFDTADRemove";
		}

		private short AV13index ;
		private short AV10pos ;
		/// <summary>
		/// AV22GXLvl39 and AV23GXLvl54 act as found flags for the instance lookup and the attribute
		/// lookup: 0 means no row was seen, 1 means a row was read.
		/// </summary>
		private short AV22GXLvl39 ;
		private short AV19WFError ;
		private short AV23GXLvl54 ;
		private short A290WFAttDim ;
		private int A243WFPrcId ;
		private int AV17WFPrcId ;
		private long AV12WFInsPrcId ;
		private long A242WFInsPrcId ;
		private long A301WFInsPrcRootId ;
		private long AV18WFInsPrcRootId ;
		private string AV9appState ;
		private string AV16WFAttId ;
		private string AV20Pgmname ;
		private string A433WFAttBId ;
		private string A287WFAttId ;
		private bool returnInSub ;
		private bool n290WFAttDim ;
		private string A434WFAttBVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00112_A433WFAttBId ;
		private long[] P00112_A242WFInsPrcId ;
		private string[] P00112_A434WFAttBVal ;
		private GxSimpleCollection<string> AV15appDataArray ;
		private long[] P00114_A242WFInsPrcId ;
		private int[] P00114_A243WFPrcId ;
		private long[] P00114_A301WFInsPrcRootId ;
		private string[] P00115_A287WFAttId ;
		private int[] P00115_A243WFPrcId ;
		private short[] P00115_A290WFAttDim ;
		private bool[] P00115_n290WFAttDim ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Helper that holds the SQL text, parameter definitions and column readers for the procedure's
	/// four cursors.
	/// </summary>
	public class pwfdtadremove__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get {
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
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
			// Positions 0 to 3 must match both the switch in getResults and the order of the
			// buffer groups passed to DataStoreProvider.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
		 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00112;
				prmP00112 = new Object[] {
				new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0) ,
				new ParDef("@AV16WFAttId",GXType.NChar,50,0)
				};
				Object[] prmP00113;
				prmP00113 = new Object[] {
				new ParDef("@WFAttBVal",GXType.NVarChar,1073741823,1000) ,
				new ParDef("@WFInsPrcId",GXType.Int64,10,0) ,
				new ParDef("@WFAttBId",GXType.NChar,50,0)
				};
				Object[] prmP00114;
				prmP00114 = new Object[] {
				new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0)
				};
				Object[] prmP00115;
				prmP00115 = new Object[] {
				new ParDef("@AV17WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV16WFAttId",GXType.NChar,50,0)
				};
				// Cursors 0 and 1 work on one WFAttBValues row, located by instance id and
				// attribute id, with the read taking UPDLOCK. Cursors 2 and 3 read with NOLOCK,
				// and cursor 3 caches with HARDLY_EVER frequency. The parameter sizes (Int64 of
				// 10, NChar of 50) match the columns the readers fetch.
				def = new CursorDef[] {
					new CursorDef("P00112", "SELECT [WFAttBId], [WFInsPrcId], [WFAttBVal] FROM " + GXflowDBSchemaPrefix + "[WFAttBValues] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV12WFInsPrcId and [WFAttBId] = @AV16WFAttId ORDER BY [WFInsPrcId], [WFAttBId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00112,1, GxCacheFrequency.OFF,true,true )
					, new CursorDef("P00113", "UPDATE " + GXflowDBSchemaPrefix + "[WFAttBValues] SET [WFAttBVal]=@WFAttBVal  WHERE [WFInsPrcId] = @WFInsPrcId AND [WFAttBId] = @WFAttBId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00113)
					, new CursorDef("P00114", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV12WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00114,1, GxCacheFrequency.OFF,false,true )
					, new CursorDef("P00115", "SELECT [WFAttId], [WFPrcId], [WFAttDim] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV17WFPrcId and [WFAttId] = @AV16WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00115,1, GxCacheFrequency.HARDLY_EVER,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Case 1 is absent because the UPDATE cursor returns no rows. In case 3, buf[3]
			// records whether WFAttDim was NULL.
			switch ( cursor )
			{
						case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 50);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((String[]) buf[2])[0] = rslt.getLongVarchar(3);
						break;
						case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						break;
						case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 50);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
