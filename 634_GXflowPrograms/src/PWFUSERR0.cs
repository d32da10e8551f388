/*
 * Holds the entry points and data access for a check of whether a user holds a role, given a user
 * code, a role code and a process-instance id, with a boolean match as the result. execute,
 * executeUdp and executeSubmit store the three inputs, reset match to false, call initialize and
 * then executePrivate; execute and executeUdp hand match back afterwards. initialize builds a
 * DataStoreProvider around the pwfuserrolematchprocessinstance__default helper, with one-element
 * buffers that receive each fetched row. The helper defines cursor 0 (P00AS2), which reads
 * WFRoles1 rows for one user code and one role code.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfuserrolematchprocessinstance : GXProcedure
	{
		public override void initialize( )
		{
			AV24Pgmname = "";
			scmdbuf = "";
			// Each fetched row is written into index 0 of these arrays. Their order here must
			// match buf[0] (role code) and buf[1] (user code) in the helper's getResults.
			P00AS2_A86WFRolCod = new int[1] ;
			P00AS2_A80WFUsrCod = new string[] {""} ;
			A80WFUsrCod = "";
			// The provider links cursor 0 of the helper to the buffer group at the same index in
			// this array.
			pr_default = new DataStoreProvider(context, new pwfuserrolematchprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P00AS2_A86WFRolCod, P00AS2_A80WFUsrCod
					}
				}
			);
			/* GeneXus formulas. */
			AV24Pgmname = "PWFUserRoleMatchProcessInstance";
			// The program name is kept in AV24Pgmname for use by the procedure's logic.
			AV24Pgmname = "PWFUserRoleMatchProcessInstance";
			context.Gx_err = 0;
		}

		protected void CloseOpenCursors( )
		{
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

		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public pwfuserrolematchprocessinstance( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are taken from the context: "GAM" by its fixed name, and the GXflow
			// store by the name in the GXflowDataStore setting.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfuserrolematchprocessinstance( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFUsrCod ,
						int aP1_WFRolCod ,
						long aP2_WFInsPrcId ,
						out bool aP3_match )
		{
			this.AV21WFUsrCod = aP0_WFUsrCod;
			this.AV20WFRolCod = aP1_WFRolCod;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			// match starts out false on every call, so it stays false unless executePrivate sets
			// it.
			this.AV11match = false ;
			initialize();
			executePrivate();
			aP3_match=this.AV11match;
		}

		public bool executeUdp( string aP0_WFUsrCod ,
							int aP1_WFRolCod ,
							long aP2_WFInsPrcId )
		{
			this.AV21WFUsrCod = aP0_WFUsrCod;
			this.AV20WFRolCod = aP1_WFRolCod;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			this.AV11match = false ;
			initialize();
			executePrivate();
			aP3_match=this.AV11match;
			return AV11match ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
								int aP1_WFRolCod ,
								long aP2_WFInsPrcId ,
								out bool aP3_match )
		{
			pwfuserrolematchprocessinstance objpwfuserrolematchprocessinstance;
			objpwfuserrolematchprocessinstance = new pwfuserrolematchprocessinstance();
			objpwfuserrolematchprocessinstance.AV21WFUsrCod = aP0_WFUsrCod;
			objpwfuserrolematchprocessinstance.AV20WFRolCod = aP1_WFRolCod;
			objpwfuserrolematchprocessinstance.AV18WFInsPrcId = aP2_WFInsPrcId;
			objpwfuserrolematchprocessinstance.AV11match = false ;
			objpwfuserrolematchprocessinstance.context.SetSubmitInitialConfig(context);
			objpwfuserrolematchprocessinstance.initialize();
			// executePrivate runs later on a pool thread, on the new instance queued here.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfuserrolematchprocessinstance);
			aP3_match=this.AV11match;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfuserrolematchprocessinstance)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private short AV25GXLvl3 ;
		private int AV20WFRolCod ;
		private int A86WFRolCod ;
		private long AV18WFInsPrcId ;
		private string AV21WFUsrCod ;
		private string AV24Pgmname ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private bool AV11match ;
		private bool GXt_boolean1 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private int[] P00AS2_A86WFRolCod ;
		private string[] P00AS2_A80WFUsrCod ;
		private bool aP3_match ;
	}

	/// <summary>
	/// Supplies the SQL, parameter binding and column reading for the role lookup cursor, on the
	/// data store named by GXflowDataStore.
	/// </summary>
	public class pwfuserrolematchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			// The definitions are built before def[0] is wrapped, so cursor number 0 refers to
			// P00AS2 in getResults and setParameters.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built once and shared by every instance; the schema prefix
			// is fixed into the SQL text when it is first built.
			if ( def == null )
			{
				Object[] prmP00AS2;
				// The parameters are listed in placeholder order: user code as Char(30), then role
				// code as Int.
				prmP00AS2 = new Object[] {
				new Object[] {"@AV21WFUsrCod",SqlDbType.Char,30,0} ,
				new Object[] {"@AV20WFRolCod",SqlDbType.Int,6,0}
				} ;
				// WITH (NOLOCK) reads WFRoles1 without taking shared locks, so rows from
				// uncommitted transactions can be returned. With user "U1" and role 3, the query
				// returns only rows where both columns match, sorted by user code and then role
				// code.
				def = new CursorDef[] {
					new CursorDef("P00AS2", "SELECT [WFRolCod], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV21WFUsrCod and [WFRolCod] = @AV20WFRolCod ORDER BY [WFUsrCod], [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AS2,100,1,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 (role code) goes into the int buffer, and column 2 (user code, read as
				// up to 40 characters) goes into the string buffer.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// parms[0] must hold a string and parms[1] an int, or the casts throw
					// InvalidCastException.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

	}

}
