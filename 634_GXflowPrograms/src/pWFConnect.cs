/*
 * Signs a workflow user in. executePrivate logs the call, runs pwfcheckgxflowupdate, upper-cases
 * the user code and looks it up in WFUsers; an account type of "A" sets error 9995. If no error is
 * set, GAM authentication is enabled and the user is not yet authenticated in GAM, then a GAM
 * login with the given code and password sets the error to 0 or 9998. If there is still no error,
 * pwfintconnect produces the session handle and its own error code, and on success pwfsetsessions
 * is called. A nonzero error instead goes through S111, which logs it and fires an error event.
 * The run then commits the default data store and calls cleanup.
 */
using System;
using System.Data;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfconnect : GXProcedure
	{
		public override void initialize( )
		{
			AV45Pgmname = "";
			AV40WFUsrCod = "";
			scmdbuf = "";
			P00I32_A80WFUsrCod = new string[] {""} ;
			P00I32_A473WFUsrAccType = new string[] {""} ;
			A80WFUsrCod = "";
			A473WFUsrAccType = "";
			// The login parameters and error collection are created fresh on each initialize; the
			// collection is passed by reference to the GAM login.
			AV33GAMLoginAdditionalParameters = new SdtGAMLoginAdditionalParameters(context);
			AV34GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "GXflow.Programs");
			// The GAM helper defines no cursors, so this provider has no buffer groups.
			pr_gam = new DataStoreProvider(context, new pwfconnect__gam(),
				new Object[][] {
				}
			);
			// Buffer group 0 receives the user code and account type from cursor P00I32.
			pr_default = new DataStoreProvider(context, new pwfconnect__default(),
				new Object[][] {
					new Object[] {
					P00I32_A80WFUsrCod, P00I32_A473WFUsrAccType
					}
				}
			);
			/* GeneXus formulas. */
			AV45Pgmname = "PWFConnect";
			AV45Pgmname = "PWFConnect";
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

		public pwfconnect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( string aP0_parmWFUsrCod ,
					string aP1_WFUsrPwd ,
					short aP2_WFUsrAccLev ,
					short aP3_wrklogin ,
					out string aP4_WFUsrSH ,
					out short aP5_WFError )
		{
			this.AV41parmWFUsrCod = aP0_parmWFUsrCod;
			this.AV37WFUsrPwd = aP1_WFUsrPwd;
			this.AV36WFUsrAccLev = aP2_WFUsrAccLev;
			this.AV32wrklogin = aP3_wrklogin;
			// Both outputs are reset before each run, so a failed call returns an empty session
			// handle.
			this.AV38WFUsrSH = "" ;
			this.AV42WFError = 0 ;
			initialize();
			executePrivate();
			aP4_WFUsrSH=this.AV38WFUsrSH;
			aP5_WFError=this.AV42WFError;
		}

		public short executeUdp( string aP0_parmWFUsrCod ,
						string aP1_WFUsrPwd ,
						short aP2_WFUsrAccLev ,
						short aP3_wrklogin ,
						out string aP4_WFUsrSH )
		{
			this.AV41parmWFUsrCod = aP0_parmWFUsrCod;
			this.AV37WFUsrPwd = aP1_WFUsrPwd;
			this.AV36WFUsrAccLev = aP2_WFUsrAccLev;
			this.AV32wrklogin = aP3_wrklogin;
			this.AV38WFUsrSH = "" ;
			this.AV42WFError = 0 ;
			initialize();
			executePrivate();
			aP4_WFUsrSH=this.AV38WFUsrSH;
			aP5_WFError=this.AV42WFError;
			// Returns the error code, with 0 meaning success; the session handle comes back
			// through the out parameter.
			return AV42WFError ;
		}

		public void executeSubmit( string aP0_parmWFUsrCod ,
						string aP1_WFUsrPwd ,
						short aP2_WFUsrAccLev ,
						short aP3_wrklogin ,
						out string aP4_WFUsrSH ,
						out short aP5_WFError )
		{
			pwfconnect objpwfconnect;
			objpwfconnect = new pwfconnect();
			objpwfconnect.AV41parmWFUsrCod = aP0_parmWFUsrCod;
			objpwfconnect.AV37WFUsrPwd = aP1_WFUsrPwd;
			objpwfconnect.AV36WFUsrAccLev = aP2_WFUsrAccLev;
			objpwfconnect.AV32wrklogin = aP3_wrklogin;
			objpwfconnect.AV38WFUsrSH = "" ;
			objpwfconnect.AV42WFError = 0 ;
			// The queued instance has its own context, which takes its submit settings from this
			// one before executePrivate runs on a pool thread.
			objpwfconnect.context.SetSubmitInitialConfig(context);
			objpwfconnect.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfconnect);
			aP4_WFUsrSH=this.AV38WFUsrSH;
			aP5_WFError=this.AV42WFError;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfconnect)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The trimmed input code is logged under the connection-manager category, for example
			// "PWFConnect(WFUsrCod: ana)".
			new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Concat( AV45Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV41parmWFUsrCod), ")"), "GXFLOW.CONNECTION_MANAGER");
			AV42WFError = 0;
			new GXflow.Programs.pwfcheckgxflowupdate(context ).execute() ;
			// The lookup, pwfintconnect, pwfsetsessions and the error event all use this
			// upper-cased code (for example "ana" becomes "ANA"). The GAM login below uses the
			// code as it was passed in.
			AV40WFUsrCod = StringUtil.Upper( AV41parmWFUsrCod);
			pr_default.execute(0, new Object[] {AV40WFUsrCod});
			// A status of 101 means there are no more rows. The break means at most one row is
			// examined, and if the user is not found the error stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00I32_A80WFUsrCod[0];
				A473WFUsrAccType = P00I32_A473WFUsrAccType[0];
				if ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 )
				{
					AV42WFError = 9995;
				}
				break;
			}
			// The cursor is closed before the other procedures run on the same context.
			pr_default.close(0);
			// The conditions short-circuit: GAM is checked only when there is no error so far, and
			// the user's GAM state is checked only when GAM authentication is on.
			if ( ( AV42WFError == 0 ) && new GXflow.Programs.pwfisgamauthentication(context).executeUdp( ) && ! new GXflow.Programs.pwfisgamuserauthenticated(context).executeUdp( AV40WFUsrCod) )
			{
				// A failed login may fill AV34GAMErrors, but only the code 9998 is passed back to
				// the caller.
				if ( new SdtGAMRepository(context).login(AV41parmWFUsrCod, AV37WFUsrPwd, AV33GAMLoginAdditionalParameters, ref  AV34GAMErrors) )
				{
					AV42WFError = 0;
				}
				else
				{
					AV42WFError = 9998;
				}
			}
			if ( AV42WFError == 0 )
			{
				// GXt_int1 holds pwfintconnect's error output, which replaces AV42WFError.
				GXt_int1 = AV42WFError;
				new GXflow.Programs.pwfintconnect(context ).execute( AV40WFUsrCod, AV37WFUsrPwd, AV36WFUsrAccLev, AV32wrklogin, out  AV38WFUsrSH, out  GXt_int1) ;
				AV42WFError = GXt_int1;
			}
			if ( AV42WFError == 0 )
			{
				new GXflow.Programs.pwfsetsessions(context ).execute( AV38WFUsrSH, AV40WFUsrCod) ;
			}
			else
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			// The commit runs on both the success path and the error path.
			context.CommitDataStores("pwfconnect",pr_default);
			this.cleanup();
		}

		/// <summary>
		/// Logs the error code and fires an error event with source "Workflow Server", the value 5,
		/// the error code and the upper-cased user code. For example, code 9998 is logged as
		/// "error: 9998".
		/// </summary>
		protected void S111( )
		{
			/* 'ERROR' Routine */
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV42WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
			new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Server",  5,  AV42WFError,  AV40WFUsrCod) ;
		}

		private short AV36WFUsrAccLev ;
		private short AV32wrklogin ;
		private short AV42WFError ;
		private short GXt_int1 ;
		private string AV41parmWFUsrCod ;
		private string AV37WFUsrPwd ;
		private string AV45Pgmname ;
		private string AV40WFUsrCod ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string A473WFUsrAccType ;
		private string AV38WFUsrSH ;
		private bool returnInSub ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00I32_A80WFUsrCod ;
		private string[] P00I32_A473WFUsrAccType ;
		private string aP4_WFUsrSH ;
		private short aP5_WFError ;
		private SdtGAMLoginAdditionalParameters AV33GAMLoginAdditionalParameters ;
		private GXExternalCollection<SdtGAMError> AV34GAMErrors ;
	}

	/// <summary>
	/// Has no cursors; it only names the "GAM" data store for pr_gam.
	/// </summary>
	public class pwfconnect__gam : DataStoreHelperBase, IDataStoreHelper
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
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Supplies the SQL, binding and column reading for the user lookup on the data store named by
	/// GXflowDataStore.
	/// </summary>
	public class pwfconnect__default : DataStoreHelperBase, IDataStoreHelper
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

		public override String getDataStoreName( )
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

		private void cursorDefinitions( )
		{
			// def is static and built once; the schema prefix is fixed into the SQL text at that
			// point.
			if ( def == null )
			{
				Object[] prmP00I32;
				prmP00I32 = new Object[] {
				new Object[] {"@AV40WFUsrCod",SqlDbType.Char,40,0}
				} ;
				// Reads the user code and account type from WFUsers without shared locks, matching
				// the whole code.
				def = new CursorDef[] {
					new CursorDef("P00I32", "SELECT [WFUsrCod], [WFUsrAccType] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV40WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I32,1,1,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 2 is read with length 1, which is the one-character account type compared
				// with "A" in executePrivate.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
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
					// parms[0] must be a string; the caller passes the upper-cased user code.
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
