/*
 * Looks up one workflow user by code and returns it as a SdtWFSDTUsers_WFSDTUser along with a
 * short error code. The execute entry points store the arguments in fields. initialize builds
 * one-row buffers and binds them to cursor P00552 of the default data store. ExecutePrivate then
 * runs S111, which reads the first matching row into the user object or sets error 108. If that
 * lookup fails, GAM authentication is active and the code belongs to a valid GAM user, the user is
 * synchronized from GAM, the data stores are committed and the lookup runs again.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfgetuser : GeneXus.Procedure.GXProcedure
	{

		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, so IsMain is
		/// true and cleanup will also close connections. The GXflow store name comes from
		/// configuration.
		/// </summary>
		public pwfgetuser( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pwfgetuser( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Reads the GXflowDataStore setting once and caches it in a static field shared by all
		/// instances; a missing setting yields Default.
		/// </summary>
		private String GXflowDataStore {
			get {
				if (GXflowDataStore_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_GxSMInstance)) GXflowDataStore_GxSMInstance = "Default";
				}
				return GXflowDataStore_GxSMInstance;
			}
		}

		/// <summary>
		/// Cached the same way as GXflowDataStore; a missing setting yields an empty schema.
		/// </summary>
		private String GXflowDBSchema {
			get {
				if (GXflowDBSchema_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_GxSMInstance)) GXflowDBSchema_GxSMInstance = "";
				}
				return GXflowDBSchema_GxSMInstance;
			}
		}

		/// <summary>
		/// Cached the same way; a missing setting yields an empty string.
		/// </summary>
		private String GXFlowDeclareRI {
			get {
				if (GXFlowDeclareRI_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_GxSMInstance)) GXFlowDeclareRI_GxSMInstance = "";
				}
				return GXFlowDeclareRI_GxSMInstance;
			}
		}

		/// <summary>
		/// Gives the schema followed by a dot, e.g. wf becomes wf., or an empty string when no
		/// schema is configured.
		/// </summary>
		private String GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}

		/// <summary>
		/// Main entry: the user object is created and the error reset to 0 before the run, so the
		/// caller gets a user object that stays empty unless a row is read.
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
			// initialize must run before ExecutePrivate because it creates the buffers and the
			// cursor provider that S111 reads through.
			initialize();
			ExecutePrivate();
			aP2_user=this.AV18user;
			aP3_WFError=this.AV13WFError;
		}

		/// <summary>
		/// Returns the error code directly instead of through an out parameter; 0 means the user
		/// was loaded.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
                               string aP1_WFUsrCod ,
                               out SdtWFSDTUsers_WFSDTUser aP2_user )
		{
			execute(aP0_WFUsrSH, aP1_WFUsrCod, out aP2_user, out aP3_WFError);
			return AV13WFError ;
		}

		/// <summary>
		/// Same argument setup as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_WFUsrCod ,
                                 out SdtWFSDTUsers_WFSDTUser aP2_user ,
                                 out short aP3_WFError )
		{
			this.AV15WFUsrSH = aP0_WFUsrSH;
			this.AV14WFUsrCod = aP1_WFUsrCod;
			this.AV18user = new SdtWFSDTUsers_WFSDTUser(context) ;
			this.AV13WFError = 0 ;
			SubmitImpl();
			aP2_user=this.AV18user;
			aP3_WFError=this.AV13WFError;
		}

		/// <summary>
		/// Runs the lookup, then the GAM fallback when needed, and always finishes through cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// A nonzero error after the first lookup, e.g. 108 for no row, triggers the GAM
			// fallback.
			if ( AV13WFError > 0 )
			{
				if ( new pwfisgamauthentication(context).executeUdp( ) )
				{
					if ( new pwfisvalidgamuser(context).executeUdp(  AV14WFUsrCod) )
					{
						// Synchronization reports its own error through GXt_int1, which replaces
						// AV13WFError; the commit happens before that result is checked.
						GXt_int1 = AV13WFError;
						new pwfsynchronizegamuser(context).execute( AV14WFUsrCod, out  GXt_int1) ;
						AV13WFError = GXt_int1;
						context.CommitDataStores("pwfgetuser",pr_default);
						// Only a clean synchronization reruns S111, which can now find the
						// synchronized row or set 108 again; otherwise the synchronization error
						// is what the caller receives.
						if ( AV13WFError == 0 )
						{
							S111 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs cursor P00552 for AV14WFUsrCod and copies at most the first row into AV18user;
		/// AV19GXLvl33 records whether any row arrived.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00552 */
			pr_default.execute(0, new Object[] {AV14WFUsrCod});
			AV19GXLvl33 = 0;
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each cursor fetch fills element 0 of the buffer arrays registered in initialize,
				// and these lines copy them into the row fields.
				A471WFUsrRSub = P00552_A471WFUsrRSub[0];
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
				A666WFUsrRblReq = P00552_A666WFUsrRblReq[0];
				A697WFUsrUSubName = P00552_A697WFUsrUSubName[0];
				n697WFUsrUSubName = P00552_n697WFUsrUSubName[0];
				A999WFUsrRSubName = P00552_A999WFUsrRSubName[0];
				n999WFUsrRSubName = P00552_n999WFUsrRSubName[0];
				A80WFUsrCod = P00552_A80WFUsrCod[0];
				A530WFUsrEncPwd = P00552_A530WFUsrEncPwd[0];
				A999WFUsrRSubName = P00552_A999WFUsrRSubName[0];
				n999WFUsrRSubName = P00552_n999WFUsrRSubName[0];
				A697WFUsrUSubName = P00552_A697WFUsrUSubName[0];
				n697WFUsrUSubName = P00552_n697WFUsrUSubName[0];
				// Password selection, where M is the localized WFADMINISTRATOR message: a stored
				// value other than M is passed through pwfdecstr. A stored M on a user whose code
				// is not M gives an empty password. A user whose code and stored value both equal
				// M gets M itself.
				if ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) != 0 )
				{
					GXt_char2 = A529WFUsrPwd;
					new pwfdecstr(context).execute(  A530WFUsrEncPwd, out  GXt_char2) ;
					A529WFUsrPwd = GXt_char2;
				}
				else
				{
					if ( ( StringUtil.StrCmp(A530WFUsrEncPwd, context.GetMessage( "WFADMINISTRATOR", "")) == 0 ) && ( StringUtil.StrCmp(A80WFUsrCod, context.GetMessage( "WFADMINISTRATOR", "")) != 0 ) )
					{
						A529WFUsrPwd = "";
					}
					else
					{
						A529WFUsrPwd = context.GetMessage( "WFADMINISTRATOR", "");
					}
				}
				AV19GXLvl33 = 1;
				AV18user.gxTpr_Id = A80WFUsrCod;
				AV18user.gxTpr_Name = A240WFUsrName;
				AV18user.gxTpr_Email = A536WFUsrEmail;
				AV18user.gxTpr_Password = A529WFUsrPwd;
				AV18user.gxTpr_Accesslevel = A628WFUsrAccLev;
				// Flag columns are shorts, and only the value 1 counts as true.
				AV18user.gxTpr_Outofoffice = (A501WFUsrOut==1);
				AV18user.gxTpr_Outofofficestart = A688WFUsrOutStart;
				AV18user.gxTpr_Outofofficeend = A690WFUsrOutReturn;
				AV18user.gxTpr_Oufofofficemsg = A689WFUsrOutMsg;
				AV18user.gxTpr_Blocked = (A583WFUsrBloc==1);
				AV18user.gxTpr_Accesstype = A473WFUsrAccType;
				AV18user.gxTpr_Substitute = A369WFUsrUSub;
				// A user-substitute code that is blank after right-trimming selects the role
				// description as the substitute name; otherwise the substitute user's name is
				// used.
				AV18user.gxTpr_Substitutename = (String.IsNullOrEmpty(StringUtil.RTrim( A369WFUsrUSub)) ? A999WFUsrRSubName : A697WFUsrUSubName);
				AV18user.gxTpr_Photourl = A698WFUsrPhotoUrl;
				AV18user.gxTpr_Rebuildrequired = (A666WFUsrRblReq==1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closing the cursor here lets the second S111 call after synchronization reopen it.
			pr_default.close(0);
			// No row was read, so the code is unknown and the error becomes 108.
			if ( AV19GXLvl33 == 0 )
			{
				AV13WFError = 108;
			}
		}

		/// <summary>
		/// Closes cursors on every path, but closes connections only when this instance created its
		/// own context.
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
	/// Allocates one-element buffers and registers them with the default provider in the order
	/// pwfgetuser__default.getResults fills buf by index. Adding or moving a column needs the same
	/// change in both places.
	/// </summary>
	public override void initialize( )
		{
			AV18user = new SdtWFSDTUsers_WFSDTUser(context);
			P00552_A86WFRolCod = new int[1] ;
			P00552_A471WFUsrRSub = new int[1] ;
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
			P00552_A666WFUsrRblReq = new short[1] ;
			P00552_A697WFUsrUSubName = new string[] {""} ;
			P00552_n697WFUsrUSubName = new bool[] {false} ;
			P00552_A999WFUsrRSubName = new string[] {""} ;
			P00552_n999WFUsrRSubName = new bool[] {false} ;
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
			A999WFUsrRSubName = "";
			A80WFUsrCod = "";
			A530WFUsrEncPwd = "";
			A529WFUsrPwd = "";
			GXt_char2 = "";
			// The GAM provider is built with no cursor buffers because its helper defines no
			// cursors.
			pr_gam = new DataStoreProvider(context, new pwfgetuser__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pwfgetuser__default(),
				new Object[][] {
					new Object[] {
					P00552_A86WFRolCod, P00552_A471WFUsrRSub, P00552_A240WFUsrName, P00552_A536WFUsrEmail, P00552_A628WFUsrAccLev, P00552_A501WFUsrOut, P00552_A688WFUsrOutStart, P00552_A690WFUsrOutReturn, P00552_A689WFUsrOutMsg, P00552_A583WFUsrBloc,
					P00552_A473WFUsrAccType, P00552_A369WFUsrUSub, P00552_A698WFUsrPhotoUrl, P00552_A666WFUsrRblReq, P00552_A697WFUsrUSubName, P00552_n697WFUsrUSubName, P00552_A999WFUsrRSubName, P00552_n999WFUsrRSubName, P00552_A80WFUsrCod, P00552_A530WFUsrEncPwd
					}
				}
			);
		}

		/// <summary>
		/// 0 on success, 108 when no row is found, or the code reported by pwfsynchronizegamuser.
		/// </summary>
		private short AV13WFError ;
		private short GXt_int1 ;
		private short AV19GXLvl33 ;
		private short A628WFUsrAccLev ;
		private short A501WFUsrOut ;
		private short A583WFUsrBloc ;
		private short A666WFUsrRblReq ;
		private int A471WFUsrRSub ;
		private string A536WFUsrEmail ;
		private string A473WFUsrAccType ;
		private string A530WFUsrEncPwd ;
		private string A529WFUsrPwd ;
		private string GXt_char2 ;
		private DateTime A688WFUsrOutStart ;
		private DateTime A690WFUsrOutReturn ;
		private bool returnInSub ;
		private bool n697WFUsrUSubName ;
		private bool n999WFUsrRSubName ;
		private string A689WFUsrOutMsg ;
		private string AV15WFUsrSH ;
		private string AV14WFUsrCod ;
		private string A240WFUsrName ;
		private string A369WFUsrUSub ;
		private string A698WFUsrPhotoUrl ;
		private string A697WFUsrUSubName ;
		private string A999WFUsrRSubName ;
		private string A80WFUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtWFSDTUsers_WFSDTUser AV18user ;
		private IDataStoreProvider pr_default ;
		private int[] P00552_A86WFRolCod ;
		private int[] P00552_A471WFUsrRSub ;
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
		private short[] P00552_A666WFUsrRblReq ;
		private string[] P00552_A697WFUsrUSubName ;
		private bool[] P00552_n697WFUsrUSubName ;
		private string[] P00552_A999WFUsrRSubName ;
		private bool[] P00552_n999WFUsrRSubName ;
		private string[] P00552_A80WFUsrCod ;
		private string[] P00552_A530WFUsrEncPwd ;
		private SdtWFSDTUsers_WFSDTUser aP2_user ;
		private short aP3_WFError ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Static caches shared by all instances; null means the setting has not been read yet.
		/// </summary>
		private static String GXflowDataStore_GxSMInstance = null;
		private static String GXflowDBSchema_GxSMInstance = null;
		private static String GXFlowDeclareRI_GxSMInstance = null;
	}

}
