/*
 * Writes a date into a named attribute of one workflow process instance, where the attribute's
 * value is kept as text in a per-instance value table. execute or executeSubmit copy the caller's
 * values into fields. initialize links one-slot result buffers to a data store provider. Five
 * cursors then read the instance, read the attribute's definition for that instance's process,
 * read any stored value under an update lock, and update or insert that value. The result comes
 * back to the caller as a short error code, and table names can carry a schema prefix read from
 * configuration.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;

namespace GXflow.Programs {
	public partial class pwfsetdate : GXProcedure {
		long AV11WFInsPrcId;
		long A242WFInsPrcId;
		long A301WFInsPrcRootId;
		long AV17WFInsPrcRootId;
		int A243WFPrcId;
		int AV12WFPrcId;
		int GX_INS68;
		short AV10WFError;
		short AV19GXLvl7;
		short AV20GXLvl22;
		short GXt_int1;
		short AV21GXLvl45;
		string AV8WFAttId;
		string AV18Pgmname;
		string A287WFAttId;
		string A289WFAttDType;
		string A300WFAttSId;
		string A299WFAttSVal;
		string AV16oldValue;
		string AV15newValue;
		string Gx_emsg;
		DateTime AV9WFAttVal;
		IDataStoreProvider pr_default;
		/// <summary>
		/// Each array holds one element and receives one column of the current row from getResults.
		/// initialize passes them to the provider grouped per cursor, in the same column order.
		/// </summary>
		long[] P000V2_A242WFInsPrcId;
		int[] P000V2_A243WFPrcId;
		long[] P000V2_A301WFInsPrcRootId;
		string[] P000V3_A287WFAttId;
		int[] P000V3_A243WFPrcId;
		string[] P000V3_A289WFAttDType;
		string[] P000V4_A300WFAttSId;
		long[] P000V4_A242WFInsPrcId;
		string[] P000V4_A299WFAttSVal;
		short aP3_WFError;
		/// <summary>
		/// The configuration value is read once and then cached in a static field shared by all
		/// instances. If the key is absent, "Default" is used.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// An empty schema yields no prefix, so table names stay unqualified. A schema "wf" turns
		/// "[WFInstPrc]" into "wf.[WFInstPrc]".
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}
		GeneXus.Data.IGxDataStore dsGAM ;
		GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Creates its own context and loads the data stores itself. IsMain is true, so cleanup
		/// closes this context's connections.
		/// </summary>
		public pwfsetdate()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		
		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pwfsetdate(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		
		public void execute(long aP0_WFInsPrcId ,
					   string aP1_WFAttId ,
					   DateTime aP2_WFAttVal ,
					   out short aP3_WFError )
		{
			this.AV11WFInsPrcId = aP0_WFInsPrcId;
			this.AV8WFAttId = aP1_WFAttId;
			this.AV9WFAttVal = aP2_WFAttVal;
			// The error code is reset to 0 before the run, so the caller reads 0 unless the run
			// sets another value.
			this.AV10WFError = 0 ;
			// initialize must run before ExecutePrivate, because it builds the result buffers and
			// the data store provider the cursors use.
			initialize();
			ExecutePrivate();
			aP3_WFError=this.AV10WFError;
		}
		
		/// <summary>
		/// Wraps execute so the error code comes back as the return value instead of an out
		/// parameter.
		/// </summary>
		public short executeUdp(  long aP0_WFInsPrcId ,
					   string aP1_WFAttId ,
					   DateTime aP2_WFAttVal )
		{
			execute(aP0_WFInsPrcId, aP1_WFAttId, aP2_WFAttVal, out aP3_WFError);
			return AV10WFError ;
		}
		
		public void executeSubmit(long aP0_WFInsPrcId ,
					   string aP1_WFAttId ,
					   DateTime aP2_WFAttVal ,
					   out short aP3_WFError )
		{
			this.AV11WFInsPrcId = aP0_WFInsPrcId;
			this.AV8WFAttId = aP1_WFAttId;
			this.AV9WFAttVal = aP2_WFAttVal;
			this.AV10WFError = 0 ;
			// Unlike execute, this path does not call initialize here. The out value is whatever
			// AV10WFError holds when SubmitImpl returns.
			SubmitImpl();
			aP3_WFError=this.AV10WFError;
		}
		
		public override void cleanup( )
		{
			// Cursors are closed first, and connections are closed only when this object created
			// its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}
		
		public override void initialize( )
		{
			AV18Pgmname = "" ;
			P000V2_A242WFInsPrcId = new long[] {0} ;
			P000V2_A243WFPrcId = new int[] {0} ;
			P000V2_A301WFInsPrcRootId = new long[] {0} ;
			P000V3_A287WFAttId = new string[] {""} ;
			P000V3_A243WFPrcId = new int[] {0} ;
			P000V3_A289WFAttDType = new string[] {""} ;
			A287WFAttId = "";
			A289WFAttDType = "";
			P000V4_A300WFAttSId = new string[] {""} ;
			P000V4_A242WFInsPrcId = new long[] {0} ;
			P000V4_A299WFAttSVal = new string[] {""} ;
			A300WFAttSId = "";
			A299WFAttSVal = "";
			AV16oldValue = "" ;
			AV15newValue = "" ;
			Gx_emsg = "" ;
			// The position of each buffer group matches a cursor index in getCursors, starting at
			// 0 for P000V2. The last two groups are empty because the update and insert cursors
			// return no rows.
			pr_default = new DataStoreProvider(context, new pwfsetdate__default(),
				new Object[][] {
				new Object[] {
				P000V2_A242WFInsPrcId, P000V2_A243WFPrcId, P000V2_A301WFInsPrcRootId
				}
				, new Object[] {
				P000V3_A287WFAttId, P000V3_A243WFPrcId, P000V3_A289WFAttDType
				}
				, new Object[] {
				P000V4_A300WFAttSId, P000V4_A242WFInsPrcId, P000V4_A299WFAttSVal
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			/* GeneXus formulas. */
			AV18Pgmname = "PWFSetDate";
		}
		
	}
	
	/// <summary>
	/// Supplies the SQL, parameter layouts and row readers for the five cursors. The procedure
	/// refers to each cursor by its index in getCursors.
	/// </summary>
	public class pwfsetdate__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions, including the schema prefix in their SQL, are built
		/// once and reused by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get {
				if (_GXflowDataStore == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get {
				if (_GXflowDBSchema == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get {
				if (_GXFlowDeclareRI == null) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// Indexes 0 to 2 are row-returning selects and 3 to 4 are statements without results.
			// getResults and the buffer groups in initialize rely on this order.
			return new GeneXus.Data.NTier.ADO.Cursor[]{
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[4])
			};
		}
		
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP000V2;
				// Instance ids are bound as 10-digit decimals and attribute ids as text of up to
				// 50 characters, the same sizes getResults reads back.
				prmP000V2 = new Object[] {
				new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0)
				};
				Object[] prmP000V3;
				prmP000V3 = new Object[] {
				new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@AV8WFAttId",GXType.NVarChar,50,0)
				};
				Object[] prmP000V4;
				prmP000V4 = new Object[] {
				new ParDef("@AV11WFInsPrcId",GXType.Decimal,10,0) ,
				new ParDef("@AV8WFAttId",GXType.NVarChar,50,0)
				};
				Object[] prmP000V5;
				// The parameter order follows the placeholders in the UPDATE text: the new value
				// first, then the two key columns.
				prmP000V5 = new Object[] {
				new ParDef("@WFAttSVal",GXType.NVarChar,50,0) ,
				new ParDef("@WFInsPrcId",GXType.Decimal,10,0) ,
				new ParDef("@WFAttSId",GXType.NVarChar,50,0)
				};
				Object[] prmP000V6;
				prmP000V6 = new Object[] {
				new ParDef("@WFInsPrcId",GXType.Decimal,10,0) ,
				new ParDef("@WFAttSId",GXType.NVarChar,50,0) ,
				new ParDef("@WFAttSVal",GXType.NVarChar,50,0)
				};
				// The first two selects use NOLOCK, so they neither wait for nor hold row locks.
				// The value select uses UPDLOCK, so the row stays locked until the following
				// update. Only the attribute-definition select has caching enabled.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
						new GeneXus.Data.NTier.ADO.CursorDef("P000V2", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId ORDER BY [WFInsPrcId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000V2,1, GxCacheFrequency.OFF ,false,true )
						,new GeneXus.Data.NTier.ADO.CursorDef("P000V3", "SELECT [WFAttId], [WFPrcId], [WFAttDType] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFAttId] = @AV8WFAttId ORDER BY [WFPrcId], [WFAttId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000V3,1, GxCacheFrequency.HARDLY_EVER ,false,true )
						,new GeneXus.Data.NTier.ADO.CursorDef("P000V4", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFAttSId] = @AV8WFAttId ORDER BY [WFInsPrcId], [WFAttSId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000V4,1, GxCacheFrequency.OFF ,true,true )
						,new GeneXus.Data.NTier.ADO.CursorDef("P000V5", "UPDATE " + GXflowDBSchemaPrefix + "[WFAttSValues] SET [WFAttSVal]=@WFAttSVal  WHERE [WFInsPrcId] = @WFInsPrcId AND [WFAttSId] = @WFAttSId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP000V5)
						,new GeneXus.Data.NTier.ADO.CursorDef("P000V6", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFAttSValues](" +"[WFInsPrcId], " +"[WFAttSId], " +"[WFAttSVal]" +") " +"VALUES(" +"@WFInsPrcId, " +"@WFAttSId, " +"@WFAttSVal" +")", GxErrorMask.GX_NOMASK, prmP000V6)
					};
			}
		}
		
		/// <summary>
		/// Copies the current row into element 0 of each buffer for the given cursor, reading
		/// columns by 1-based position. Cursor indexes 3 and 4 fall through with nothing read.
		/// </summary>
		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					return;
			}
		}
		
		/// <summary>
		/// Parameter binding is passed entirely to the base helper, which uses the ParDef layouts
		/// given in the cursor definitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
												IFieldSetter stmt ,
												Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
		
	}
}
