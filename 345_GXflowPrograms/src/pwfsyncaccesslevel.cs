/*
 * Sets up a procedure that works on one user's access level. The entry points store a user code
 * and a role code, and initialize registers four cursors on the configured data store. Cursor 0
 * reads that user's WFRoles1 rows whose role code is 0 or lies in 9900–9999. Cursor 1 reads the
 * user's WFUsrAccLev from WFUsers without locking, cursor 2 reads the same value under an update
 * lock, and cursor 3 writes a new WFUsrAccLev for the user. pwfsyncaccesslevel__default holds the
 * SQL and column mapping, and the buffer arrays from initialize receive rows by cursor index and
 * column position.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public partial class pwfsyncaccesslevel : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup closes the
		/// connections it opened.
		/// </summary>
		public pwfsyncaccesslevel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: uses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfsyncaccesslevel( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The user code goes straight into A80WFUsrCod and the role code into AV8WFRolCod.
		/// initialize must run before ExecutePrivate so the cursors and buffers exist.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 int aP1_WFRolCod )
		{
			A80WFUsrCod = aP0_WFUsrCod;
			AV8WFRolCod = aP1_WFRolCod;
			initialize ();
			ExecutePrivate();
		}

		/// <summary>
		/// Queued variant: stores the same two inputs and hands over to SubmitImpl without calling
		/// initialize here.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   int aP1_WFRolCod )
		{
			A80WFUsrCod = aP0_WFUsrCod;
			AV8WFRolCod = aP1_WFRolCod;
			SubmitImpl();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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

		public override void initialize( )
		{
			AV14Pgmname = "";
			// String buffers start with one empty element and numeric ones with one zero, so each
			// cursor has a single slot per column to overwrite on every row read.
			P00GB2_A80WFUsrCod = new string[] {""} ;
			P00GB2_A86WFRolCod = new int[1] ;
			P00GB3_A80WFUsrCod = new string[] {""} ;
			P00GB3_A628WFUsrAccLev = new short[1] ;
			P00GB4_A80WFUsrCod = new string[] {""} ;
			P00GB4_A628WFUsrAccLev = new short[1] ;
			// The fourth group is empty because cursor 3 is an UPDATE with no result columns; the
			// groups must stay in cursor order.
			pr_default = new DataStoreProvider(context, new pwfsyncaccesslevel__default(),
				new Object[][] {
					new Object[] {
					P00GB2_A80WFUsrCod, P00GB2_A86WFRolCod
					}
					, new Object[] {
					P00GB3_A80WFUsrCod, P00GB3_A628WFUsrAccLev
					}
					, new Object[] {
					P00GB4_A80WFUsrCod, P00GB4_A628WFUsrAccLev
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas */
			AV14Pgmname = "PWFSyncAccessLevel";
			AV14Pgmname = "PWFSyncAccessLevel";
		}

		private short AV12WFUsrAccLev ;
		private short A628WFUsrAccLev ;
		private int AV8WFRolCod ;
		private int A86WFRolCod ;
		private string AV14Pgmname ;
		private bool AV13updateAccessLevel ;
		private string A80WFUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GB2_A80WFUsrCod ;
		private int[] P00GB2_A86WFRolCod ;
		private string[] P00GB3_A80WFUsrCod ;
		private short[] P00GB3_A628WFUsrAccLev ;
		private string[] P00GB4_A80WFUsrCod ;
		private short[] P00GB4_A628WFUsrAccLev ;

		/// <summary>
		/// GXflowDataStore
		/// </summary>
		private static string _GXflowDataStore = null;


		/// <summary>
		/// GXflowDBSchema
		/// </summary>
		private static string _GXflowDBSchema = null;


		/// <summary>
		/// GXFlowDeclareRI
		/// </summary>
		private static string _GXFlowDeclareRI = null;



		/// <summary>
		/// Read once from configuration and kept in a static field shared by every instance;
		/// "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Example: schema "wf" gives "wf.", so [WFUsers] becomes wf.[WFUsers]; an empty schema
		/// leaves it unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

	}

	/// <summary>
	/// Supplies the four cursors of pwfsyncaccesslevel: three reads and one update.
	/// </summary>
	public class pwfsyncaccesslevel__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array position is the cursor index used by pr_default, so this order must match def
			// and the buffer groups in initialize.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Filled on first use and then shared by all helper instances, with the schema prefix
		/// fixed at that time.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GB2;
				prmP00GB2 = new Object[] {
				new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
				} ;
				Object[] prmP00GB3;
				prmP00GB3 = new Object[] {
				new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
				} ;
				Object[] prmP00GB4;
				prmP00GB4 = new Object[] {
				new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
				} ;
				Object[] prmP00GB5;
				prmP00GB5 = new Object[] {
				new ParDef("@WFUsrAccLev",GXType.Int16,1,0) ,
				new ParDef("@WFUsrCod",GXType.NVarChar,100,40)
				} ;
				// Cursor 0 accepts role code 0 or 9900 to 9999 inclusive: 9950 matches and 9899
				// does not. Cursor 1 reads WITH (NOLOCK). Cursor 2 uses UPDLOCK, so the row stays
				// locked against other updaters until the transaction ends. Cursor 3 updates by
				// the same user code.
				def= new CursorDef[] {
					new CursorDef("P00GB2", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE ([WFUsrCod] = @WFUsrCod) AND ([WFRolCod] = 0 or ( [WFRolCod] >= 9900 and [WFRolCod] <= 9999)) ORDER BY [WFUsrCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, false, this,prmP00GB2,100, GxCacheFrequency.TIME_TO_TIME,false,false )
					,new CursorDef("P00GB3", "SELECT [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, false, this,prmP00GB3,1, GxCacheFrequency.TIME_TO_TIME,false,true )
					,new CursorDef("P00GB4", "SELECT [WFUsrCod], [WFUsrAccLev] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = @WFUsrCod ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, false, this,prmP00GB4,1, GxCacheFrequency.TIME_TO_TIME,true,true )
					,new CursorDef("P00GB5", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrAccLev]=@WFUsrAccLev  WHERE [WFUsrCod] = @WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK,prmP00GB5)
				};
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursors 1 and 2 share one layout because both select WFUsrCod and WFUsrAccLev;
			// cursor 3 has no case because an UPDATE returns no rows.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// GXflowDataStore
		/// </summary>
		private static string _GXflowDataStore = null;


		/// <summary>
		/// Same lazy configuration lookup, cached separately for this helper class.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// GXflowDBSchema
		/// </summary>
		private static string _GXflowDBSchema = null;


		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// GXFlowDeclareRI
		/// </summary>
		private static string _GXFlowDeclareRI = null;


		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

	}

}
