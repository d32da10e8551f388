/*
 * Records one OAuth grant for a user and application by inserting a row into OauthGrantUserApp. A
 * caller passes a repository, a security policy and a grant SDT into execute, which stores them in
 * fields, resets the row buffers in initialize and runs ExecutePrivate. That method works out the
 * grant and expiry times, creates an access code when the SDT has none, and copies the SDT values
 * into the column fields. It then runs cursor 0 of the default helper, the INSERT statement, and
 * commits. The grant SDT is written back through the ref parameter, so the caller receives the
 * final access code and the Isokgrant flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamcreateoauthgrantaccess : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is true, so cleanup also
		/// closes the connections.
		/// </summary>
		public gamcreateoauthgrantaccess( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamcreateoauthgrantaccess( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The three inputs are stored before initialize runs, and initialize does not touch them.
		/// The grant SDT is copied back afterwards so the caller sees the generated access code and
		/// Isokgrant.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtSecurityPolicySDT aP1_SecurityPolicy ,
                           ref SdtGAMCreateOauthGrantAccessSDT aP2_GAMCreateOauthGrantAccessSDT )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12SecurityPolicy = aP1_SecurityPolicy;
			this.AV9GAMCreateOauthGrantAccessSDT = aP2_GAMCreateOauthGrantAccessSDT;
			initialize();
			ExecutePrivate();
			aP2_GAMCreateOauthGrantAccessSDT=this.AV9GAMCreateOauthGrantAccessSDT;
		}

		/// <summary>
		/// Returns the grant SDT field that execute fills, rather than handing it back through a
		/// ref argument.
		/// </summary>
		public SdtGAMCreateOauthGrantAccessSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                         SdtSecurityPolicySDT aP1_SecurityPolicy )
		{
			execute(aP0_CacheRepository, aP1_SecurityPolicy, ref aP2_GAMCreateOauthGrantAccessSDT);
			return AV9GAMCreateOauthGrantAccessSDT ;
		}

		/// <summary>
		/// Stores the same inputs as execute but runs through SubmitImpl from the base class
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtSecurityPolicySDT aP1_SecurityPolicy ,
                                 ref SdtGAMCreateOauthGrantAccessSDT aP2_GAMCreateOauthGrantAccessSDT )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12SecurityPolicy = aP1_SecurityPolicy;
			this.AV9GAMCreateOauthGrantAccessSDT = aP2_GAMCreateOauthGrantAccessSDT;
			SubmitImpl();
			aP2_GAMCreateOauthGrantAccessSDT=this.AV9GAMCreateOauthGrantAccessSDT;
		}

		protected override void ExecutePrivate( )
		{
			// Any Enabletracing value above zero turns on tracing. The trace writes the repository
			// id and both SDTs as JSON before any work is done.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMCreateOauthGrantAccess ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV12SecurityPolicy.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV9GAMCreateOauthGrantAccessSDT.ToJSonString(false, true));
			}
			// One timestamp is reused for the grant, creation and update dates, so all three
			// columns match exactly.
			AV10Now = DateTimeUtil.Now( context);
			// A positive Oauthaccesscodeexpire gives an expiry of TAdd(Now, value), for example
			// TAdd(Now, 300). Zero or a negative value stores DateTime.MinValue instead.
			if ( AV12SecurityPolicy.gxTpr_Oauthaccesscodeexpire > 0 )
			{
				AV11OGUserAppExpire = DateTimeUtil.TAdd( AV10Now, AV12SecurityPolicy.gxTpr_Oauthaccesscodeexpire);
			}
			else
			{
				AV11OGUserAppExpire = DateTime.MinValue;
			}
			// RTrim makes a code made only of spaces count as empty, so such a code is replaced by
			// a generated token.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode)) )
			{
				GXt_char1 = "";
				GXt_dtime2 = AV10Now;
				// The repository, the constant 80 and the current time are passed to
				// gamgeneratetoken. The time goes by reference and the token comes back through
				// the out parameter.
				new gamgeneratetoken(context ).execute(  AV8CacheRepository,  80, ref  GXt_dtime2, out  GXt_char1) ;
				// The time may have been changed by the call, so the updated value is used for
				// every later date.
				AV10Now = GXt_dtime2;
				AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode = GXt_char1;
			}
			// Trimming applies to codes supplied by the caller as well as generated ones, so the
			// stored key has no surrounding blanks.
			AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode = StringUtil.Trim( AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode);
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Only whether a code exists is traced, shown as "******"; the code itself is
				// never written.
				context.StatusMessage( "GAMTrace- New AccessCode: "+(String.IsNullOrEmpty(AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode) ? "" : "******"));
			}
			/*
				INSERT RECORD ON TABLE OauthGrantUserApp

			*/
			A1RepId = AV8CacheRepository.gxTpr_Id;
			// Repository id, access code, application id and user GUID are the leading columns of
			// the INSERT.
			A901OGUserAppCode = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode;
			A286UserGUID = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Userguid;
			A131AppId = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Applicationid;
			// Each new grant is written with the fixed status "A".
			A1033OGUserAppStatus = "A";
			A596AppPrmGUID = "";
			A907OGUserAppSesToken = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Token;
			// A false null flag tells the cursor to write the value instead of NULL. The same
			// holds for every n-prefixed flag below.
			n907OGUserAppSesToken = false;
			A912OGUserAppRefreshToken = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Refreshtoken;
			n912OGUserAppRefreshToken = false;
			A933OGUserAppGrantDate = AV10Now;
			n933OGUserAppGrantDate = false;
			// The revoked date is stored as DateTime.MinValue, not NULL, because its null flag is
			// false.
			A906OGUserAppRevokedDate = DateTime.MinValue;
			n906OGUserAppRevokedDate = false;
			A1032OGUserAppExpire = AV11OGUserAppExpire;
			n1032OGUserAppExpire = false;
			// The granted user is recorded as both the creating and the updating user.
			A945OGUserAppCreUser = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Userguid;
			n945OGUserAppCreUser = false;
			A944OGUserAppCreDate = AV10Now;
			n944OGUserAppCreDate = false;
			A947OGUserAppUpdUser = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Userguid;
			n947OGUserAppUpdUser = false;
			A946OGUserAppUpdDate = AV10Now;
			n946OGUserAppUpdDate = false;
			/* Using cursor P00LW2 */
			pr_default.execute(0, new Object[] {A1RepId, A901OGUserAppCode, A131AppId, A286UserGUID, n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n933OGUserAppGrantDate, A933OGUserAppGrantDate, n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, n944OGUserAppCreDate, A944OGUserAppCreDate, n945OGUserAppCreUser, A945OGUserAppCreUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, n947OGUserAppUpdUser, A947OGUserAppUpdUser, A596AppPrmGUID, n1032OGUserAppExpire, A1032OGUserAppExpire, A1033OGUserAppStatus});
			// The value array passes each nullable column's flag just before its value, in the
			// order of the ParDef list. Adding or reordering a column means changing the array,
			// the ParDef list and the SQL together.
			pr_default.close(0);
			// Marks OauthGrantUserApp as changed so the smart cache does not serve stale reads of
			// the table.
			pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
			// Status 1 from the insert cursor sets Gx_err to 1 and loads the GXM_noupdate message.
			// Any other status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The commit is named after this procedure and covers the default provider that ran
			// the insert.
			context.CommitDataStores( "gamcreateoauthgrantaccess",pr_default);
			// Isokgrant is set after the commit. The insert outcome itself is reported through
			// context.Gx_err and Gx_emsg.
			AV9GAMCreateOauthGrantAccessSDT.gxTpr_Isokgrant = true;
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed on every run. Connections are closed only when this object
			// created its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Every row buffer and temporary is reset, so a reused instance does not carry over
			// values from an earlier grant.
			AV10Now = (DateTime)(DateTime.MinValue);
			AV11OGUserAppExpire = (DateTime)(DateTime.MinValue);
			A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			A901OGUserAppCode = "";
			A286UserGUID = "";
			A1033OGUserAppStatus = "";
			A596AppPrmGUID = "";
			A907OGUserAppSesToken = "";
			A912OGUserAppRefreshToken = "";
			A933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			A945OGUserAppCreUser = "";
			A944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
			A947OGUserAppUpdUser = "";
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			// The GAM provider gets a helper with no cursors.
			pr_gam = new DataStoreProvider(context, new GeneXus.Security.API.gamcreateoauthgrantaccess__gam(),
				new Object[][] {
				}
			);
			// The default provider's helper defines cursor 0 as the INSERT that ExecutePrivate
			// runs.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamcreateoauthgrantaccess__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// GX_INS177 is declared but never read or written in this class.
		/// </summary>
		private int GX_INS177 ;
		private int A1RepId ;
		private long A131AppId ;
		private string GXt_char1 ;
		private string A901OGUserAppCode ;
		private string A286UserGUID ;
		private string A1033OGUserAppStatus ;
		private string A596AppPrmGUID ;
		private string A907OGUserAppSesToken ;
		private string A912OGUserAppRefreshToken ;
		private string Gx_emsg ;
		private DateTime AV10Now ;
		private DateTime AV11OGUserAppExpire ;
		private DateTime A1032OGUserAppExpire ;
		private DateTime GXt_dtime2 ;
		private DateTime A933OGUserAppGrantDate ;
		private DateTime A906OGUserAppRevokedDate ;
		private DateTime A944OGUserAppCreDate ;
		private DateTime A946OGUserAppUpdDate ;
		private bool n907OGUserAppSesToken ;
		private bool n912OGUserAppRefreshToken ;
		private bool n933OGUserAppGrantDate ;
		private bool n906OGUserAppRevokedDate ;
		private bool n1032OGUserAppExpire ;
		private bool n945OGUserAppCreUser ;
		private bool n944OGUserAppCreDate ;
		private bool n947OGUserAppUpdUser ;
		private bool n946OGUserAppUpdDate ;
		private string A945OGUserAppCreUser ;
		private string A947OGUserAppUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSecurityPolicySDT AV12SecurityPolicy ;
		private SdtGAMCreateOauthGrantAccessSDT AV9GAMCreateOauthGrantAccessSDT ;
		private SdtGAMCreateOauthGrantAccessSDT aP2_GAMCreateOauthGrantAccessSDT ;
	}

	/// <summary>
	/// Helper for the GAM store. It declares no cursors and reads no results.
	/// </summary>
	public class gamcreateoauthgrantaccess__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// The definitions array is static, so once filled it is shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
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
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Helper holding the single insert cursor used by the default provider.
	/// </summary>
	public class gamcreateoauthgrantaccess__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The one UpdateCursor sits at index 0, which is the index ExecutePrivate passes to
			// execute, close and getStatus.
			return new Cursor[] {
				 new UpdateCursor(def[0])};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built only on the first call to getCursors and reused
			// afterwards.
			if ( def == null )
			 {
				 Object[] prmP00LW2;
				 // Parameters follow the placeholder order of the INSERT. ChkEmpty and Nullable
				 // govern how empty strings and null flags are bound.
				 prmP00LW2 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("OGUserAppCode",GXType.Char,120,0){ChkEmpty=true} ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("OGUserAppSesToken",GXType.Char,120,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("OGUserAppRefreshToken",GXType.Char,40,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("OGUserAppGrantDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("OGUserAppCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("OGUserAppCreUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("OGUserAppUpdUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppPrmGUID",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("OGUserAppExpire",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("OGUserAppStatus",GXType.Char,1,0){ChkEmpty=true}
				} ;
				 // A plain INSERT with no key check. Inserting a grant with the same key fields
				 // again depends on the table's constraints, and any failure shows up as status 1.
				 def= new CursorDef[] {
					  new CursorDef("P00LW2", "INSERT INTO OauthGrantUserApp(RepId, OGUserAppCode, AppId, UserGUID, OGUserAppSesToken, OGUserAppRefreshToken, OGUserAppGrantDate, OGUserAppRevokedDate, OGUserAppCreDate, OGUserAppCreUser, OGUserAppUpdDate, OGUserAppUpdUser, AppPrmGUID, OGUserAppExpire, OGUserAppStatus) VALUES(:RepId, :OGUserAppCode, :AppId, :UserGUID, :OGUserAppSesToken, :OGUserAppRefreshToken, :OGUserAppGrantDate, :OGUserAppRevokedDate, :OGUserAppCreDate, :OGUserAppCreUser, :OGUserAppUpdDate, :OGUserAppUpdUser, :AppPrmGUID, :OGUserAppExpire, :OGUserAppStatus)", GxErrorMask.GX_NOMASK,prmP00LW2)
				 };
			 }
		}

		/// <summary>
		/// The INSERT returns no rows, so there is nothing to read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// This helper also reports "GAM" as its data store name, the same as the GAM helper.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
