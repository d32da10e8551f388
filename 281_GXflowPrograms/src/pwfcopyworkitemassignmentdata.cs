/*
 * Copies the resource assignment of one workflow work item onto another, given a source and a
 * target work item id. ExecutePrivate reads the source row's assignment type, user code and role
 * code from WFWrkItems and writes them over the target row. When the type is "L", it also copies
 * every WFWrkUsers row of the source under the target id. It then runs pwfupdateworklistworkitem
 * on the target. The companion helper class holds the SQL for the four cursors, which pr_default
 * runs by index 0 to 3.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GXflow.Programs
{
	public class pwfcopyworkitemassignmentdata : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds a fresh context and loads its data stores, and marks the
		/// instance as main so cleanup closes the connections it opened.
		/// </summary>
		public pwfcopyworkitemassignmentdata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfcopyworkitemassignmentdata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// Parameters must be stored before initialize and ExecutePrivate run, because the cursors
		/// read them from these fields.
		/// </summary>
		public void execute( long aP0_WFItemIdSource ,
							 long aP1_WFItemIdTarget )
		{
			this.AV10WFItemIdSource = aP0_WFItemIdSource;
			this.AV13WFItemIdTarget = aP1_WFItemIdTarget;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same two ids as execute and hands the run to SubmitImpl instead of running it
		/// inline.
		/// </summary>
		public void executeSubmit( long aP0_WFItemIdSource ,
								   long aP1_WFItemIdTarget )
		{
			this.AV10WFItemIdSource = aP0_WFItemIdSource;
			this.AV13WFItemIdTarget = aP1_WFItemIdTarget;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00F42 */
			pr_default.execute(0, new Object[] {AV10WFItemIdSource});
			// Reads at most one row (the loop breaks after the first). If the source id has no
			// row, the AV values keep their initial state: empty type and user code, role code 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81WFItemId = P00F42_A81WFItemId[0];
				A344WFItemRscAsgType = P00F42_A344WFItemRscAsgType[0];
				n344WFItemRscAsgType = P00F42_n344WFItemRscAsgType[0];
				A249WFItemUsrCod = P00F42_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P00F42_n249WFItemUsrCod[0];
				A250WFItemRolCod = P00F42_A250WFItemRolCod[0];
				// The values are copied out of the row fields so they survive after cursor 0 is
				// closed and are used by the update and the "L" test.
				AV14WFItemAsgType = A344WFItemRscAsgType;
				AV15WFItemUsrCod = A249WFItemUsrCod;
				AV16WFItemRolCod = A250WFItemRolCod;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Both null flags are cleared before the update, so the user code and assignment type
			// go to the target as the copied values and are not marked null, even when the source
			// columns were null.
			n249WFItemUsrCod = false;
			n344WFItemRscAsgType = false;
			/* Using cursor P00F43 */
			pr_default.execute(1, new Object[] {AV16WFItemRolCod, n249WFItemUsrCod, AV15WFItemUsrCod, n344WFItemRscAsgType, AV14WFItemAsgType, AV13WFItemIdTarget});
			pr_default.close(1);
			// Marks WFWrkItems as changed in the smart cache, so cached reads of that table are
			// not reused after the update.
			pr_default.SmartCacheProvider.SetUpdated("WFWrkItems") ;
			// Only list-type assignments ("L") carry per-user rows that need copying. For other
			// types, only the work item columns are copied.
			if ( StringUtil.StrCmp(AV14WFItemAsgType, "L") == 0 )
			{
				/* Using cursor P00F44 */
				pr_default.execute(2, new Object[] {AV10WFItemIdSource});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A391WFWrkUsrItemId = P00F44_A391WFWrkUsrItemId[0];
					A392WFWrkUsrCod = P00F44_A392WFWrkUsrCod[0];
					W391WFWrkUsrItemId = A391WFWrkUsrItemId;
					A391WFWrkUsrItemId = AV13WFItemIdTarget;
					/* Using cursor P00F45 */
					pr_default.execute(3, new Object[] {A391WFWrkUsrItemId, A392WFWrkUsrCod});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
					// A status of 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
					// message. Any other status resets both, so only the last row's outcome
					// remains.
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A391WFWrkUsrItemId = W391WFWrkUsrItemId;
					// Advances to the next user row of the source. The loop ends when cursor 2
					// reports status 101.
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			// Runs only after the work item and its user rows are written. It uses the same
			// context, so it sees the changes made here.
			new pwfupdateworklistworkitem(context ).execute(  AV13WFItemIdTarget) ;
			cleanup();
		}

		/// <summary>
		/// IsMain gates the closing of connections, so a nested call never closes a connection its
		/// caller still holds.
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
		/// Each P00F4x array has one slot, which the provider fills with the current row. The
		/// nested arrays handed to DataStoreProvider are indexed like the cursors, and the update
		/// (1) and insert (3) cursors get empty buffers.
		/// </summary>
		public override void initialize( )
		{
			P00F42_A81WFItemId = new long[1] ;
			P00F42_A344WFItemRscAsgType = new string[] {""} ;
			P00F42_n344WFItemRscAsgType = new bool[] {false} ;
			P00F42_A249WFItemUsrCod = new string[] {""} ;
			P00F42_n249WFItemUsrCod = new bool[] {false} ;
			P00F42_A250WFItemRolCod = new int[1] ;
			A344WFItemRscAsgType = "";
			A249WFItemUsrCod = "";
			AV14WFItemAsgType = "";
			AV15WFItemUsrCod = "";
			P00F44_A391WFWrkUsrItemId = new long[1] ;
			P00F44_A392WFWrkUsrCod = new string[] {""} ;
			A392WFWrkUsrCod = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pwfcopyworkitemassignmentdata__default(),
				new Object[][] {
					new Object[] {
					P00F42_A81WFItemId, P00F42_A344WFItemRscAsgType, P00F42_n344WFItemRscAsgType, P00F42_A249WFItemUsrCod, P00F42_n249WFItemUsrCod, P00F42_A250WFItemRolCod
					}
					, new Object[] {
					}
					, new Object[] {
					P00F44_A391WFWrkUsrItemId, P00F44_A392WFWrkUsrCod
					}
					, new Object[] {
					}
				}
			);
		}

		private int A250WFItemRolCod ;
		private int AV16WFItemRolCod ;
		private int GX_INS174 ;
		private long AV10WFItemIdSource ;
		private long AV13WFItemIdTarget ;
		private long A81WFItemId ;
		private long A391WFWrkUsrItemId ;
		private long W391WFWrkUsrItemId ;
		/// <summary>
		/// Read lazily from configuration on first use and cached in a static field, so all
		/// instances share the first value read. It falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) {
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) {
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) {
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// For example, schema "wf" yields "wf.", so tables become wf.[WFWrkItems]. An empty schema
		/// yields "", leaving table names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
				    return string.Empty;
			}
		}
		private string A344WFItemRscAsgType ;
		private string AV14WFItemAsgType ;
		private string Gx_emsg ;
		private bool n344WFItemRscAsgType ;
		private bool n249WFItemUsrCod ;
		private string A249WFItemUsrCod ;
		private string AV15WFItemUsrCod ;
		private string A392WFWrkUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P00F42_A81WFItemId ;
		private string[] P00F42_A344WFItemRscAsgType ;
		private bool[] P00F42_n344WFItemRscAsgType ;
		private string[] P00F42_A249WFItemUsrCod ;
		private bool[] P00F42_n249WFItemUsrCod ;
		private int[] P00F42_A250WFItemRolCod ;
		private long[] P00F44_A391WFWrkUsrItemId ;
		private string[] P00F44_A392WFWrkUsrCod ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Supplies the cursor definitions, the result-to-buffer mapping and the data store name that
	/// pr_default uses for this procedure.
	/// </summary>
	public class pwfcopyworkitemassignmentdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) {
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) {
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) {
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get { 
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

		/// <summary>
		/// The array order sets the cursor indices that ExecutePrivate uses: 0 is the item read, 1
		/// the item update, 2 the user read and 3 the user insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// def is static and built only once, so the schema prefix in the SQL text comes from
		/// configuration at first use and is not re-read later.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00F42;
				 prmP00F42 = new Object[] {
				new ParDef("@AV10WFItemIdSource",GXType.Int64,10,0)
				};
				 Object[] prmP00F43;
				 prmP00F43 = new Object[] {
				new ParDef("@WFItemRolCod",GXType.Int32,6,0) ,
				new ParDef("@WFItemUsrCod",GXType.NVarChar,100,40){Nullable=true} ,
				new ParDef("@WFItemRscAsgType",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@AV13WFItemIdTarget",GXType.Int64,10,0)
				};
				 Object[] prmP00F44;
				 prmP00F44 = new Object[] {
				new ParDef("@AV10WFItemIdSource",GXType.Int64,10,0)
				};
				 Object[] prmP00F45;
				 prmP00F45 = new Object[] {
				new ParDef("@WFWrkUsrItemId",GXType.Int64,10,0) ,
				new ParDef("@WFWrkUsrCod",GXType.NVarChar,100,40)
				};
				// Both reads use WITH (NOLOCK). The item read fetches 1 row per round trip and the
				// user read 100, matching a single-row lookup against a list scan.
				def= new CursorDef[] {
					new CursorDef("P00F42", "SELECT [WFItemId], [WFItemRscAsgType], [WFItemUsrCod], [WFItemRolCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV10WFItemIdSource ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F42,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00F43", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFItemRolCod]=@WFItemRolCod, [WFItemUsrCod]=@WFItemUsrCod, [WFItemRscAsgType]=@WFItemRscAsgType  WHERE [WFItemId] = @AV13WFItemIdTarget", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00F43)
					,new CursorDef("P00F44", "SELECT [WFWrkUsrItemId], [WFWrkUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkUsers] WITH (NOLOCK) WHERE [WFWrkUsrItemId] = @AV10WFItemIdSource ORDER BY [WFWrkUsrItemId], [WFWrkUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F44,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00F45", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFWrkUsers]([WFWrkUsrItemId], [WFWrkUsrCod]) VALUES(@WFWrkUsrItemId, @WFWrkUsrCod)", GxErrorMask.GX_NOMASK,prmP00F45)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 2 is read as a 1-character string, and its null state and that of column
				// 3 fill the n-flags that ExecutePrivate copies.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					break;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					break;
			}
		}

		/// <summary>
		/// Parameter binding is left to the base class, which uses the ParDef lists declared in
		/// cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
														IFieldSetter stmt ,
														Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
