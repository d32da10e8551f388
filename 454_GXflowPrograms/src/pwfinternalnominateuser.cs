/*
 * Nominates a workflow user automatically when a boolean setting allows it, and returns an error
 * code. ExecutePrivate logs the call and reads setting 1122 through pwfgetsettingboolean. Only
 * when that setting is true does it look the user up in WFUsers, among rows that are neither
 * internal nor deleted, and a missing user gives 508. A found user is passed to pwfnu, and a false
 * result sets 9992 and raises an error event. The final code is written to the debug log under the
 * resource manager category on every path.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfinternalnominateuser : GXProcedure
	{
		public pwfinternalnominateuser()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false leaves closing connections to the caller.
		/// </summary>
		public pwfinternalnominateuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The error starts at 0 and stays 0 when the setting is off, so 0 alone does not show that
		/// a nomination happened.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 out short aP1_WFError )
		{
			this.AV14WFUsrCod = aP0_WFUsrCod;
			this.AV13WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP1_WFError=this.AV13WFError;
		}

		public short executeUdp( string aP0_WFUsrCod )
		{
			execute(aP0_WFUsrCod, out aP1_WFError);
			return AV13WFError ;
		}

		/// <summary>
		/// Passes execution to SubmitImpl instead of running here; initialize is not called.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   out short aP1_WFError )
		{
			this.AV14WFUsrCod = aP0_WFUsrCod;
			this.AV13WFError = 0 ;
			SubmitImpl();
			aP1_WFError=this.AV13WFError;
		}

		protected override void ExecutePrivate()
		{
			// Logs the program name and user before any check; for user u1 the message is
			// PWFInternalNominateUser(User: u1).
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname+"(User: "+AV14WFUsrCod+")", "GXFLOW.RESOURCE_MANAGER");
			if ( new pwfgetsettingboolean(context).executeUdp(  1122) )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Nominate Users Automatically: true", "GXFLOW.RESOURCE_MANAGER");
				AV17GXLvl7 = 0;
				/* Using cursor P00G62 */
				pr_default.execute(0, new Object[] {AV14WFUsrCod});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A80WFUsrCod = P00G62_A80WFUsrCod[0];
					A480WFUsrDel = P00G62_A480WFUsrDel[0];
					A479WFUsrInternal = P00G62_A479WFUsrInternal[0];
					AV17GXLvl7 = 1;
					break;
				}
				pr_default.close(0);
				if ( AV17GXLvl7 == 0 )
				{
					AV13WFError = 508;
				}
				// pwfnu runs only when the lookup found the user.
				if ( AV13WFError == 0 )
				{
					if ( new pwfnu(context).executeUdp(  AV14WFUsrCod) )
					{
						AV13WFError = 0;
					}
					else
					{
						// The failure is reported twice: as code 9992 to the caller and as an
						// error event carrying the source name, the value 5, the code and the
						// user.
						AV13WFError = 9992;
						new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV13WFError,  AV14WFUsrCod) ;
					}
				}
			}
			else
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Nominate Users Automatically: false", "GXFLOW.RESOURCE_MANAGER");
			}
			// Writes the code as a trimmed integer; 508 is logged as the text 508 with no padding.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname+" Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV13WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER");
			cleanup();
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
		/// The three one-slot arrays receive the three selected columns in the order getResults
		/// writes them; the program name is set here for the log messages.
		/// </summary>
		public override void initialize( )
		{
			AV16Pgmname = "";
			P00G62_A80WFUsrCod = new string[] {""} ;
			P00G62_A480WFUsrDel = new short[1] ;
			P00G62_A479WFUsrInternal = new short[1] ;
			A80WFUsrCod = "";
			pr_default = new DataStoreProvider(context, new pwfinternalnominateuser__default(),
				new Object[][] {
					new Object[] {
					P00G62_A80WFUsrCod, P00G62_A480WFUsrDel, P00G62_A479WFUsrInternal
					}
				}
			);
			AV16Pgmname = "PWFInternalNominateUser";
			/* GeneXus formulas. */
			AV16Pgmname = "PWFInternalNominateUser";
		}

		/// <summary>
		/// Filled from configuration on first use and shared through a static field by all
		/// instances; falls back to Default.
		/// </summary>
		private string GXflowDataStore
		{
			get {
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
			get {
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
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema plus a dot, or nothing when no schema is configured, placed in front of
		/// [WFUsers].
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

		private short AV13WFError ;
		private short AV17GXLvl7 ;
		private short A480WFUsrDel ;
		private short A479WFUsrInternal ;
		private string AV16Pgmname ;
		private string AV14WFUsrCod ;
		private string A80WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00G62_A80WFUsrCod ;
		private short[] P00G62_A480WFUsrDel ;
		private short[] P00G62_A479WFUsrInternal ;
		private short aP1_WFError ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	/// <summary>
	/// Supplies the single user lookup cursor for pwfinternalnominateuser and copies its columns
	/// into the caller's buffers.
	/// </summary>
	public class pwfinternalnominateuser__default : DataStoreHelperBase, IDataStoreHelper
	{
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

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			// Column 1 goes into the code as varchar, and columns 2 and 3 go as shorts into the
			// delete and internal flags, in SELECT order.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
		}

		private string GXflowDataStore
		{
			get {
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
			get {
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
			get {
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
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private static CursorDef[] def;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		/// <summary>
		/// Built once and kept in a static array, so the schema prefix from the first call stays
		/// for the process; the user code is passed as NVarChar.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00G62", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrInternal] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrCod] = @AV14WFUsrCod) AND ([WFUsrInternal] = 0) AND ([WFUsrDel] = 0) ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV14WFUsrCod",GXType.NVarChar,100,40)},1, GxCacheFrequency.TIME_TO_TIME,false,true )
			};
			}
		}
	}

}
