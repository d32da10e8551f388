/*
 * Looks up one workflow user by code and returns it as an SdtWFSDTUsers_WFSDTUser along with a
 * short error code. executePrivate reads at most one row through cursor 0 of pr_default, works out
 * the password field from the stored encrypted value, and copies the columns into AV18user. If no
 * row is found, GAM authentication is active and the code is a valid GAM user, it synchronizes
 * that user, commits, and rereads the row through S111 on cursor 1. Otherwise it sets error 108.
 * initialize must run before executePrivate, because it creates the providers and the one-element
 * buffers that the cursors fill.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GxClasses.Web;
using System;
using System.Threading;
namespace GXflow.Programs
{
	public class pwfgetuser : GXProcedure
	{
		/// <summary>
		/// Error code handed back to callers: 0 on success, 108 when no row matched and the GAM
		/// path did not apply.
		/// </summary>
		private short AV13WFError ;
		/// <summary>
		/// Set to 1 inside the first cursor loop once a row is read; if it is still 0 after the
		/// loop, the code matched no row and the GAM fallback runs.
		/// </summary>
		private short AV22GXLvl11 ;
		private short A628WFUsrAccLev ;
		private short A501WFUsrOut ;
		private short A583WFUsrBloc ;
		private string AV15WFUsrSH ;
		private string AV14WFUsrCod ;
		private string scmdbuf ;
		private string A240WFUsrName ;
		private string A536WFUsrEmail ;
		private string A473WFUsrAccType ;
		private string A369WFUsrUSub ;
		private string A697WFUsrUSubName ;
		private string A80WFUsrCod ;
		private string A530WFUsrEncPwd ;
		private string A529WFUsrPwd ;
		private string GXt_char1 ;
		private DateTime A688WFUsrOutStart ;
		private DateTime A690WFUsrOutReturn ;
		private bool n697WFUsrUSubName ;
		private bool returnInSub ;
		private string A689WFUsrOutMsg ;
		private string A698WFUsrPhotoUrl ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 writes each fetched row into; their order in
		/// initialize must match the column positions the helper's getResults fills.
		/// </summary>
		private string[] P00552_A240WFUsrName ;
		private string[] P00552_A536WFUsrEmail ;
		private short[] P00552_A628WFUsrAccLev ;
		private short[] P00552_A501WFUsrOut ;
		private DateTime[] P00552_A688WFUsrOutStart ;
		private DateTime[] P00552_A690WFUsrOutReturn ;
		private string[] P00552_A689WFUsrOutMsg ;
		private short[] P00552_A583WFUsrBloc ;
		private string[] P00552_A473WFUsrAccType ;
		private string[] P00552_A369WFUsrUSub ;
		private string[] P00552_A698WFUsrPhotoUrl ;
		private string[] P00552_A697WFUsrUSubName ;
		private bool[] P00552_n697WFUsrUSubName ;
		private string[] P00552_A80WFUsrCod ;
		private string[] P00552_A530WFUsrEncPwd ;
		/// <summary>
		/// Same layout for cursor 1, which S111 reads after GAM synchronization.
		/// </summary>
		private string[] P00553_A240WFUsrName ;
		private string[] P00553_A536WFUsrEmail ;
		private short[] P00553_A628WFUsrAccLev ;
		private short[] P00553_A501WFUsrOut ;
		private DateTime[] P00553_A688WFUsrOutStart ;
		private DateTime[] P00553_A690WFUsrOutReturn ;
		private string[] P00553_A689WFUsrOutMsg ;
		private short[] P00553_A583WFUsrBloc ;
		private string[] P00553_A473WFUsrAccType ;
		private string[] P00553_A369WFUsrUSub ;
		private string[] P00553_A698WFUsrPhotoUrl ;
		private string[] P00553_A697WFUsrUSubName ;
		private bool[] P00553_n697WFUsrUSubName ;
		private string[] P00553_A80WFUsrCod ;
		private string[] P00553_A530WFUsrEncPwd ;
		private SdtWFSDTUsers_WFSDTUser aP2_user ;
		private short aP3_WFError ;
		private IDataStoreProvider pr_gam ;
		private SdtWFSDTUsers_WFSDTUser AV18user ;
		/// <summary>
		/// Name of the data store holding the workflow tables, read once from the GXflowDataStore
		/// setting and cached in a static field shared by all instances; it falls back to "Default"
		/// when the setting is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default" ;
					}
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Schema name from the GXflowDBSchema setting, cached the same way; empty when not
		/// configured.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "" ;
					}
				}
				return _GXflowDBSchema ;
			}
		}

		/// <summary>
		/// Read and cached like the other settings; empty when GXflowDeclareRI is not configured.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "" ;
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Prefix for table names: a schema of "wf" yields "wf.", and no schema yields an empty
		/// string so names stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				return string.Empty ;
			}

		}

		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pwfgetuser( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM =  context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its data stores, and IsMain = false keeps
		/// cleanup from closing connections the caller still uses.
		/// </summary>
		public pwfgetuser( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM =  context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: resets the result to a new empty user and the error to 0, then runs
		/// the lookup; the outputs are whatever executePrivate left in AV18user and AV13WFError.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 string aP1_WFUsrCod ,
							 out SdtWFSDTUsers_WFSDTUser aP2_user ,
							 out short aP3_WFError )
		{
			this.AV15WFUsrSH = aP0_WFUsrSH;
			this.AV14WFUsrCod = aP1_WFUsrCod;
			this.AV18user = new SdtWFSDTUsers_WFSDTUser(context) ;
			this.AV13WFError = 0 ;
			initialize();
			executePrivate();
			aP2_user=this.AV18user;
			aP3_WFError=this.AV13WFError;
		}

		/// <summary>
		/// Same as execute, but also returns the error code so the call can be used in an
		/// expression.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 string aP1_WFUsrCod ,
								 out SdtWFSDTUsers_WFSDTUser aP2_user )
		{
			this.AV15WFUsrSH = aP0_WFUsrSH;
			this.AV14WFUsrCod = aP1_WFUsrCod;
			this.AV18user = new SdtWFSDTUsers_WFSDTUser(context) ;
			this.AV13WFError = 0 ;
			initialize();
			executePrivate();
			aP2_user=this.AV18user;
			aP3_WFError=this.AV13WFError;
			return AV13WFError ;
		}

		/// <summary>
		/// Runs the lookup on a thread pool thread using a new instance whose context takes its
		/// initial settings from this one through SetSubmitInitialConfig; the call returns without
		/// waiting for the work to finish.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   string aP1_WFUsrCod ,
								   out SdtWFSDTUsers_WFSDTUser aP2_user ,
								   out short aP3_WFError )
		{
			pwfgetuser executor = new pwfgetuser();
			executor.AV15WFUsrSH = aP0_WFUsrSH;
			executor.AV14WFUsrCod = aP1_WFUsrCod;
			executor.AV18user = new SdtWFSDTUsers_WFSDTUser(context) ;
			executor.AV13WFError = 0 ;
			executor.context.SetSubmitInitialConfig(context);
			executor.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(executor));
			aP2_user=this.AV18user;
			aP3_WFError=this.AV13WFError;
		}

		/// <summary>
		/// Thread pool callback: any exception from the lookup is written to the event log and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetuser)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// Cleared at the start so that only a row read in this run counts as found.
			AV22GXLvl11 = 0;
			/* Using cursor P00552 */
			pr_default.execute(0, new Object[] {AV14WFUsrCod});
			// The user code is the cursor's only parameter, and status 101 stops the loop when no
			// row is available; the break at the end means at most one row is read even if the
			// query returns several.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A240WFUsrName = P00552_A240WFUsrName[0];
				A536WFUsrEmail = P00552_A536WFUsrEmail[0];
				A628WFUsrAccLev = P00552_A628WFUsrAccLev[0];
				A501WFUsrOut = P00552_A501WFUsrOut[0];
				A688WFUsrOutStart = P00552_A688WFUsrOutStart[0];
				A690WFUsrOutReturn = P00552_A690WFUsrOutReturn[0];
				A689WFUsrOutMsg = P00552_A689WFUsrOutMsg[0];
				A583WFUsrBloc = P00552_A583WFUsrBloc[0];
				A473WFUsrAccType = P00552_A473WFUsrAccType[0];
				A369WFUsrUSub = P00552_A369WFUsrUSub[0];
				A698WFUsrPhotoUrl = P00552_A698WFUsrPhotoUrl[0];
				A697WFUsrUSubName = P00552_A697WFUsrUSubName[0];
				n697WFUsrUSubName = P00552_n697WFUsrUSubName[0];
				A80WFUsrCod = P00552_A80WFUsrCod[0];
				A530WFUsrEncPwd = P00552_A530WFUsrEncPwd[0];
				A697WFUsrUSubName = P00552_A697WFUsrUSubName[0];
				n697WFUsrUSubName = P00552_n697WFUsrUSubName[0];
				// Password derivation: a stored value that differs from the WFADMINISTRATOR
				// message text is decrypted with pwfdecstr.
				if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
				{
					GXt_char1 = A529WFUsrPwd;
					new pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
					A529WFUsrPwd = GXt_char1;
				}
				else
				{
					// In this branch the stored value equals that text, so the first test always
					// holds and the user code decides the outcome: any other user gets an empty
					// password, while the user whose code is also that text gets the text itself
					// as password.
					if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 && StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
					{
						A529WFUsrPwd = "";
					}
					else
					{
						A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
					}
				}
				// Marks that a row was found, so the GAM fallback below is skipped.
				AV22GXLvl11 = 1;
				AV18user.gxTpr_Id = A80WFUsrCod;
				AV18user.gxTpr_Name = A240WFUsrName;
				AV18user.gxTpr_Email = A536WFUsrEmail;
				AV18user.gxTpr_Password = A529WFUsrPwd;
				AV18user.gxTpr_Accesslevel = A628WFUsrAccLev;
				AV18user.gxTpr_Outofoffice = A501WFUsrOut;
				AV18user.gxTpr_Outofofficestart = A688WFUsrOutStart;
				AV18user.gxTpr_Outofofficeend = A690WFUsrOutReturn;
				AV18user.gxTpr_Oufofofficemsg = A689WFUsrOutMsg;
				AV18user.gxTpr_Blocked = A583WFUsrBloc;
				AV18user.gxTpr_Accesstype = A473WFUsrAccType;
				AV18user.gxTpr_Substitute = A369WFUsrUSub;
				AV18user.gxTpr_Substitutename = A697WFUsrUSubName;
				AV18user.gxTpr_Photourl = A698WFUsrPhotoUrl;
				break;
			}
			// Cursor 0 is closed whether or not the loop ran, before any other cursor is opened.
			pr_default.close(0);
			if ( AV22GXLvl11 == 0 )
			{
				// Fallback only when no row matched: GAM authentication must be on and the code
				// must be a valid GAM user.
				if ( new pwfisgamauthentication(context).executeUdp( ) )
				{
					if ( new pwfisvalidgamuser(context ).executeUdp(  AV14WFUsrCod) )
					{
						// Committing after synchronization persists whatever pwfsynchronizegamuser
						// changed before S111 rereads the user with cursor 1.
						new pwfsynchronizegamuser(context ).execute(  AV14WFUsrCod) ;
						context.CommitDataStores("pwfgetuser", pr_default);
						// If S111 still finds no row, AV18user stays the empty object created by
						// the caller and the error stays 0.
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						cleanup();
						return;
					}
				}
				// Reached when GAM authentication is off or the code is not a valid GAM user.
				AV13WFError = 108;
			}
			cleanup();
		}

		/// <summary>
		/// Rereads the user through cursor 1 and fills AV18user using the same password rules as
		/// executePrivate; unlike the first loop, it does not set AV22GXLvl11.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00553 */
			pr_default.execute(1, new Object[] {AV14WFUsrCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A240WFUsrName = P00553_A240WFUsrName[0];
				A536WFUsrEmail = P00553_A536WFUsrEmail[0];
				A628WFUsrAccLev = P00553_A628WFUsrAccLev[0];
				A501WFUsrOut = P00553_A501WFUsrOut[0];
				A688WFUsrOutStart = P00553_A688WFUsrOutStart[0];
				A690WFUsrOutReturn = P00553_A690WFUsrOutReturn[0];
				A689WFUsrOutMsg = P00553_A689WFUsrOutMsg[0];
				A583WFUsrBloc = P00553_A583WFUsrBloc[0];
				A473WFUsrAccType = P00553_A473WFUsrAccType[0];
				A369WFUsrUSub = P00553_A369WFUsrUSub[0];
				A698WFUsrPhotoUrl = P00553_A698WFUsrPhotoUrl[0];
				A697WFUsrUSubName = P00553_A697WFUsrUSubName[0];
				n697WFUsrUSubName = P00553_n697WFUsrUSubName[0];
				A80WFUsrCod = P00553_A80WFUsrCod[0];
				A530WFUsrEncPwd = P00553_A530WFUsrEncPwd[0];
				A697WFUsrUSubName = P00553_A697WFUsrUSubName[0];
				n697WFUsrUSubName = P00553_n697WFUsrUSubName[0];
				if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
				{
					GXt_char1 = A529WFUsrPwd;
					new pwfdecstr(context ).execute(  A530WFUsrEncPwd, out  GXt_char1) ;
					A529WFUsrPwd = GXt_char1;
				}
				else
				{
					if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 && StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
					{
						A529WFUsrPwd = "";
					}
					else
					{
						A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
					}
				}
				AV18user.gxTpr_Id = A80WFUsrCod;
				AV18user.gxTpr_Name = A240WFUsrName;
				AV18user.gxTpr_Email = A536WFUsrEmail;
				AV18user.gxTpr_Password = A529WFUsrPwd;
				AV18user.gxTpr_Accesslevel = A628WFUsrAccLev;
				AV18user.gxTpr_Outofoffice = A501WFUsrOut;
				AV18user.gxTpr_Outofofficestart = A688WFUsrOutStart;
				AV18user.gxTpr_Outofofficeend = A690WFUsrOutReturn;
				AV18user.gxTpr_Oufofofficemsg = A689WFUsrOutMsg;
				AV18user.gxTpr_Blocked = A583WFUsrBloc;
				AV18user.gxTpr_Accesstype = A473WFUsrAccType;
				AV18user.gxTpr_Substitute = A369WFUsrUSub;
				AV18user.gxTpr_Substitutename = A697WFUsrUSubName;
				AV18user.gxTpr_Photourl = A698WFUsrPhotoUrl;
				break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs at the end of every executePrivate path; connections are closed only for standalone
		/// instances, as the constructors set IsMain.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Prepares all state for a run; execute calls it before executePrivate because pr_default
		/// and the buffers do not exist until this point.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00552_A240WFUsrName = new string[] {""} ;
			P00552_A536WFUsrEmail = new string[] {""} ;
			P00552_A628WFUsrAccLev = new short[1] ;
			P00552_A501WFUsrOut = new short[1] ;
			P00552_A688WFUsrOutStart = new DateTime[] {DateTime.MinValue} ;
			P00552_A690WFUsrOutReturn = new DateTime[] {DateTime.MinValue} ;
			P00552_A689WFUsrOutMsg = new string[] {""} ;
			P00552_A583WFUsrBloc = new short[1] ;
			P00552_A473WFUsrAccType = new string[] {""} ;
			P00552_A369WFUsrUSub = new string[] {""} ;
			P00552_A698WFUsrPhotoUrl = new string[] {""} ;
			P00552_A697WFUsrUSubName = new string[] {""} ;
			P00552_n697WFUsrUSubName = new bool[] {false} ;
			P00552_A80WFUsrCod = new string[] {""} ;
			P00552_A530WFUsrEncPwd = new string[] {""} ;
			A240WFUsrName = "";
			A536WFUsrEmail = "";
			A688WFUsrOutStart = (DateTime)(DateTime.MinValue);
			A690WFUsrOutReturn = (DateTime)(DateTime.MinValue);
			A689WFUsrOutMsg = "";
			A473WFUsrAccType = "";
			A369WFUsrUSub = "";
			A698WFUsrPhotoUrl = "";
			A697WFUsrUSubName = "";
			A80WFUsrCod = "";
			A530WFUsrEncPwd = "";
			A529WFUsrPwd = "";
			P00553_A240WFUsrName = new string[] {""} ;
			P00553_A536WFUsrEmail = new string[] {""} ;
			P00553_A628WFUsrAccLev = new short[1] ;
			P00553_A501WFUsrOut = new short[1] ;
			P00553_A688WFUsrOutStart = new DateTime[] {DateTime.MinValue} ;
			P00553_A690WFUsrOutReturn = new DateTime[] {DateTime.MinValue} ;
			P00553_A689WFUsrOutMsg = new string[] {""} ;
			P00553_A583WFUsrBloc = new short[1] ;
			P00553_A473WFUsrAccType = new string[] {""} ;
			P00553_A369WFUsrUSub = new string[] {""} ;
			P00553_A698WFUsrPhotoUrl = new string[] {""} ;
			P00553_A697WFUsrUSubName = new string[] {""} ;
			P00553_n697WFUsrUSubName = new bool[] {false} ;
			P00553_A80WFUsrCod = new string[] {""} ;
			P00553_A530WFUsrEncPwd = new string[] {""} ;
			GXt_char1 = "";
			// The GAM provider gets no buffer groups, matching a helper that defines no cursors.
			pr_gam = new DataStoreProvider(context, new pwfgetuser__gam(),
				new Object[][] {
				}
			);
			// Buffer groups match cursors by position: the first group receives rows for cursor 0
			// and the second for cursor 1, and within each group the order must follow the column
			// order the helper writes.
			pr_default = new DataStoreProvider(context, new pwfgetuser__default(),
				new Object[][] {
					new Object[] {
					P00552_A240WFUsrName, P00552_A536WFUsrEmail, P00552_A628WFUsrAccLev, P00552_A501WFUsrOut, P00552_A688WFUsrOutStart, P00552_A690WFUsrOutReturn, P00552_A689WFUsrOutMsg, P00552_A583WFUsrBloc, P00552_A473WFUsrAccType, P00552_A369WFUsrUSub,
					P00552_A698WFUsrPhotoUrl, P00552_A697WFUsrUSubName, P00552_n697WFUsrUSubName, P00552_A80WFUsrCod, P00552_A530WFUsrEncPwd
					}
					, new Object[] {
					P00553_A240WFUsrName, P00553_A536WFUsrEmail, P00553_A628WFUsrAccLev, P00553_A501WFUsrOut, P00553_A688WFUsrOutStart, P00553_A690WFUsrOutReturn, P00553_A689WFUsrOutMsg, P00553_A583WFUsrBloc, P00553_A473WFUsrAccType, P00553_A369WFUsrUSub,
					P00553_A698WFUsrPhotoUrl, P00553_A697WFUsrUSubName, P00553_n697WFUsrUSubName, P00553_A80WFUsrCod, P00553_A530WFUsrEncPwd
					}
				}
			);
			// Clears any error code left in the context before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static caches shared by every instance, so each setting is read from configuration only
		/// the first time it is needed.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
