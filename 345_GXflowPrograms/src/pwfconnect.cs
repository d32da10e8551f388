/*
 * Signs a workflow user in. When GAM authentication is enabled, it first logs the user into GAM
 * unless they are already authenticated there. It then turns the given user id or email into a
 * workflow user code, checks that user's row, and calls pwfintconnect to open the workflow
 * session. Callers use execute, executeUdp or executeSubmit, each of which copies its arguments
 * into fields that ExecutePrivate reads; the session handle and error code are read back from
 * fields afterwards. A zero error leads to pwfsetsessions, while a nonzero one from pwfintconnect
 * is logged and raised through S111, and every exit from ExecutePrivate goes through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs.genexussecurity;
namespace GXflow.Programs
{
	public class pwfconnect : GXProcedure
	{
		/// <summary>
		/// These configuration values are shared by all instances; each is read from Config once,
		/// on first use, and then cached, so later calls in the same process do not pick up a
		/// changed setting.
		/// </summary>
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
		private short AV36WFUsrAccLev ;
		private short AV42WFError ;
		private short AV48GXLvl35 ;
		private short GXt_int2 ;
		private String AV43userIdOrEmail ;
		private String AV37WFUsrPwd ;
		private String AV47Pgmname ;
		private String AV46gamAuthenticationTypeName ;
		private String A473WFUsrAccType ;
		private String GXt_char1 ;
		private bool AV32wrklogin ;
		private bool AV45isGamAuthenticated ;
		private bool AV44userExists ;
		private bool returnInSub ;
		private String AV38WFUsrSH ;
		private String AV40WFUsrCod ;
		private String A80WFUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtGAMLoginAdditionalParameters AV33GAMLoginAdditionalParameters ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV34GAMErrors ;
		private IDataStoreProvider pr_default ;
		private String[] P00I32_A80WFUsrCod ;
		private String[] P00I32_A473WFUsrAccType ;
		private String aP4_WFUsrSH ;
		private short aP5_WFError ;
		private IDataStoreProvider pr_gam ;
		private string GXflowDataStore
		{
			get { 
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Yields the configured schema followed by a dot, or an empty string when GXflowDBSchema
		/// is unset or empty.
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
		/// <summary>
		/// Standalone use builds its own context and loads the data stores, and setting IsMain
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pwfconnect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}
		/// <summary>
		/// Nested use shares the caller's context, so IsMain stays false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfconnect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void execute( String aP0_userIdOrEmail ,
							 String aP1_WFUsrPwd ,
							 short aP2_WFUsrAccLev ,
							 bool aP3_wrklogin ,
							 out String aP4_WFUsrSH ,
							 out short aP5_WFError )
		{
			this.AV43userIdOrEmail = aP0_userIdOrEmail;
			this.AV37WFUsrPwd = aP1_WFUsrPwd;
			this.AV36WFUsrAccLev = aP2_WFUsrAccLev;
			this.AV32wrklogin = aP3_wrklogin;
			this.AV38WFUsrSH = "" ;
			this.AV42WFError = 0 ;
			// initialize must run before ExecutePrivate, because it creates the cursor buffers and
			// data store providers that ExecutePrivate uses.
			initialize();
			ExecutePrivate();
			aP4_WFUsrSH=this.AV38WFUsrSH;
			aP5_WFError=this.AV42WFError;
		}

		public short executeUdp( String aP0_userIdOrEmail ,
								 String aP1_WFUsrPwd ,
								 short aP2_WFUsrAccLev ,
								 bool aP3_wrklogin ,
								 out String aP4_WFUsrSH )
		{
			// The aP5_WFError field is only the out target the signature needs; the error code is
			// handed back as the return value instead.
			execute(aP0_userIdOrEmail, aP1_WFUsrPwd, aP2_WFUsrAccLev, aP3_wrklogin, out aP4_WFUsrSH, out aP5_WFError);
			return AV42WFError ;
		}

		public void executeSubmit( String aP0_userIdOrEmail ,
								   String aP1_WFUsrPwd ,
								   short aP2_WFUsrAccLev ,
								   bool aP3_wrklogin ,
								   out String aP4_WFUsrSH ,
								   out short aP5_WFError )
		{
			this.AV43userIdOrEmail = aP0_userIdOrEmail;
			this.AV37WFUsrPwd = aP1_WFUsrPwd;
			this.AV36WFUsrAccLev = aP2_WFUsrAccLev;
			this.AV32wrklogin = aP3_wrklogin;
			this.AV38WFUsrSH = "" ;
			this.AV42WFError = 0 ;
			// This path runs through SubmitImpl rather than calling initialize and ExecutePrivate
			// itself, and the outputs are copied from the fields once SubmitImpl returns.
			SubmitImpl();
			aP4_WFUsrSH=this.AV38WFUsrSH;
			aP5_WFError=this.AV42WFError;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV47Pgmname+"(User: "+StringUtil.Trim( AV43userIdOrEmail)+")", "GXFLOW.CONNECTION_MANAGER");
			AV42WFError = 0;
			// Called first on every connect, before any GAM or user checks.
			new pwfcheckgxflowupdate(context ).execute();
			if ( new pwfisgamauthentication(context).executeUdp( ) )
			{
				// Only a user who is not already authenticated in GAM goes through an explicit GAM
				// login here; one who already is goes straight to being marked as GAM
				// authenticated.
				if ( ! new pwfisgamuserauthenticated(context).executeUdp(  AV43userIdOrEmail) )
				{
					GXt_char1 = AV46gamAuthenticationTypeName;
					// Setting 1086 supplies an authentication type name, which is applied to the
					// login parameters only when non-empty; otherwise the parameters stay as
					// initialize created them.
					new pwfgetsetting(context ).execute( 1086, out  GXt_char1) ;
					AV46gamAuthenticationTypeName = GXt_char1;
					if ( StringUtil.StrCmp(AV46gamAuthenticationTypeName, "") != 0 )
					{
						AV33GAMLoginAdditionalParameters.gxTpr_Authenticationtypename = AV46gamAuthenticationTypeName;
					}
					if ( ! new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).login(AV43userIdOrEmail, AV37WFUsrPwd, AV33GAMLoginAdditionalParameters, out  AV34GAMErrors) )
					{
						// A failed GAM login ends the call with error 9998 before any workflow
						// lookup or commit, and the GAM error list in AV34GAMErrors is not passed
						// back to the caller.
						AV42WFError = 9998;
						cleanup();
						return  ;
					}
				}
				AV45isGamAuthenticated = true;
			}
			else
			{
				AV45isGamAuthenticated = false;
			}
			// An email is mapped to a user code through pwfgetusercodefromemail; anything else is
			// taken as the code itself in upper case, so jdoe is looked up as JDOE.
			if ( new pwfisemail(context).executeUdp(  AV43userIdOrEmail) )
			{
				GXt_char1 = AV40WFUsrCod;
				new pwfgetusercodefromemail(context ).execute(  AV43userIdOrEmail, out  GXt_char1) ;
				AV40WFUsrCod = GXt_char1;
			}
			else
			{
				AV40WFUsrCod = StringUtil.Upper( AV43userIdOrEmail);
			}
			// Set to 1 once the cursor yields a row, and used after the loop to decide
			// AV44userExists.
			AV48GXLvl35 = 0;
			/* Using cursor P00I32 */
			pr_default.execute(0, new Object[] {AV40WFUsrCod});
			// At most one row is read, since the break leaves on the first row; status 101 ends
			// the loop when no row matches.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00I32_A80WFUsrCod[0] ;
				A473WFUsrAccType = P00I32_A473WFUsrAccType[0] ;
				AV48GXLvl35 = 1;
				// An account of type A stops the connection with error 9995, closing the cursor
				// first and never reaching pwfintconnect.
				if ( StringUtil.StrCmp(A473WFUsrAccType, "A") == 0 )
				{
					AV42WFError = 9995;
					pr_default.close(0);
					cleanup();
					return  ;
				}
				AV44userExists = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* End For each command */
			}
			pr_default.close(0);
			if ( AV48GXLvl35 == 0 )
			{
				AV44userExists = false;
			}
			// When GAM vouched for the user but no workflow user row matched, the user code is
			// replaced with the one returned by pwfgetgamuser.
			if ( ( AV45isGamAuthenticated ) && ( ! AV44userExists ) )
			{
				GXt_char1 = AV40WFUsrCod;
				new pwfgetgamuser(context ).execute( out  GXt_char1) ;
				AV40WFUsrCod = GXt_char1;
			}
			GXt_int2 = AV42WFError;
			// GXt_int2 carries the error code in and out of pwfintconnect, which also fills the
			// session handle AV38WFUsrSH.
			new pwfintconnect(context ).execute(  AV40WFUsrCod,  AV37WFUsrPwd,  AV36WFUsrAccLev,  AV32wrklogin, out  AV38WFUsrSH, out  GXt_int2) ;
			AV42WFError = GXt_int2;
			if ( AV42WFError == 0 )
			{
				new pwfsetsessions(context ).execute(  AV38WFUsrSH,  AV40WFUsrCod) ;
			}
			else
			{
				// On failure S111 logs and raises the error; it always leaves returnInSub false,
				// so execution goes on to the commit.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			// The commit runs after pwfintconnect whether or not it succeeded, while the earlier
			// returns for errors 9998 and 9995 skip it.
			context.CommitDataStores("pwfconnect",pr_default);
			cleanup();
		}

		/// <summary>
		/// Logs the current error code, then fires it as an error event with source Workflow
		/// Server, type 5 and the resolved user code.
		/// </summary>
		protected void S111( )
		{
			/* 'ERRORFIRED' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV42WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
			new pwffireerrorevent(context ).execute(  "Workflow Server",  5,  AV42WFError,  AV40WFUsrCod) ;
		}

		/// <summary>
		/// Cursors are always closed, but connections only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV38WFUsrSH = "" ;
			AV47Pgmname = "" ;
			AV46gamAuthenticationTypeName = "" ;
			AV33GAMLoginAdditionalParameters = new SdtGAMLoginAdditionalParameters(context);
			AV34GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV40WFUsrCod = "" ;
			P00I32_A80WFUsrCod = new String[] {""} ;
			P00I32_A473WFUsrAccType = new String[] {""} ;
			A80WFUsrCod = "" ;
			A473WFUsrAccType = "" ;
			GXt_char1 = "" ;
			// The GAM provider is created with no cursors, while the default provider binds the
			// two columns of P00I32 to the one-element arrays in the order the helper returns
			// them.
			pr_gam = new DataStoreProvider(context, new pwfconnect__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pwfconnect__default(),
				new Object[][] {
					new Object[] {
					P00I32_A80WFUsrCod, P00I32_A473WFUsrAccType
					}
				}
			);
			/* GeneXus formulas. */
			AV47Pgmname = "PWFConnect";
		}

	}

}
