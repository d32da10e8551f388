/*
 * Inserts one OAuth grant row into the OauthGrantUserApp table of the "GAM" data store for a
 * repository, user and application. An access code is generated first if the caller left it blank.
 * The caller's SDT is copied into the table-column fields, the INSERT cursor defined in the
 * __default helper runs, and the work is committed. The caller's SDT carries the access code and
 * Isokgrant back out. Use execute, executeUdp or executeSubmit; execute runs initialize before
 * ExecutePrivate, so the providers exist when the cursor runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamcreateoauthgrantaccess : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and sets IsMain, so cleanup also closes
		/// the connections this instance opened.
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
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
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
		/// The grant SDT is passed by ref because ExecutePrivate writes the access code and
		/// Isokgrant into it, and the same object is handed back.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtSecurityPolicySDT aP1_SecurityPolicy ,
							 ref SdtGAMCreateOauthGrantAccessSDT aP2_GAMCreateOauthGrantAccessSDT )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12SecurityPolicy = aP1_SecurityPolicy;
			this.AV9GAMCreateOauthGrantAccessSDT = aP2_GAMCreateOauthGrantAccessSDT;
			initialize();
			ExecuteImpl();
			aP2_GAMCreateOauthGrantAccessSDT=this.AV9GAMCreateOauthGrantAccessSDT;
		}

		/// <summary>
		/// Passes the private aP2_ field as the ref argument and returns the record object that
		/// execute leaves in AV9GAMCreateOauthGrantAccessSDT.
		/// </summary>
		public SdtGAMCreateOauthGrantAccessSDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
														   SdtSecurityPolicySDT aP1_SecurityPolicy )
		{
			execute(aP0_CacheRepository, aP1_SecurityPolicy, ref aP2_GAMCreateOauthGrantAccessSDT);
			return AV9GAMCreateOauthGrantAccessSDT ;
		}

		/// <summary>
		/// Unlike execute, this calls SubmitImpl and does not call initialize itself before
		/// assigning the ref argument back.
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
			// Tracing writes the repository id and both SDTs as JSON to the status output before
			// any change is made.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMCreateOauthGrantAccess ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV12SecurityPolicy.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV9GAMCreateOauthGrantAccessSDT.ToJSonString(false, true));
			}
			AV10Now = DateTimeUtil.Now( context);
			// A positive policy value is added to the current time with TAdd, giving the expiry.
			// Zero or a negative value stores DateTime.MinValue instead.
			if ( AV12SecurityPolicy.gxTpr_Oauthaccesscodeexpire > 0 )
			{
				AV11OGUserAppExpire = DateTimeUtil.TAdd( AV10Now, AV12SecurityPolicy.gxTpr_Oauthaccesscodeexpire);
			}
			else
			{
				AV11OGUserAppExpire = DateTime.MinValue;
			}
			// A blank or all-space access code triggers generation. A code supplied by the caller
			// is kept and only trimmed on the next step.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode)) )
			{
				GXt_char1 = "";
				GXt_dtime2 = AV10Now;
				// Passes the repository, the constant 80 and the current time by ref. The time may
				// come back changed, so it is copied into AV10Now and used for the grant, creation
				// and update dates.
				new gamgeneratetoken(context ).execute(  AV8CacheRepository,  (short)(80), ref  GXt_dtime2, out  GXt_char1) ;
				AV10Now = GXt_dtime2;
				AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode = GXt_char1;
			}
			AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode = StringUtil.Trim( AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode);
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace- New AccessCode created" );
			}
			// The A-prefixed fields map one-to-one to the INSERT parameters. Each n-flag set to
			// false marks its nullable column as holding a value rather than NULL.
			A1RepId = AV8CacheRepository.gxTpr_Id;
			A901OGUserAppCode = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode;
			A286UserGUID = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Userguid;
			A131AppId = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Applicationid;
			A1033OGUserAppStatus = "A";
			A596AppPrmGUID = "";
			A907OGUserAppSesToken = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Token;
			n907OGUserAppSesToken = false;
			A912OGUserAppRefreshToken = AV9GAMCreateOauthGrantAccessSDT.gxTpr_Refreshtoken;
			n912OGUserAppRefreshToken = false;
			A933OGUserAppGrantDate = AV10Now;
			n933OGUserAppGrantDate = false;
			// The revoked date is written as DateTime.MinValue with its null flag false, so the
			// column gets that value and not NULL.
			A906OGUserAppRevokedDate = DateTime.MinValue;
			n906OGUserAppRevokedDate = false;
			A1032OGUserAppExpire = AV11OGUserAppExpire;
			n1032OGUserAppExpire = false;
			// The user GUID from the SDT is recorded as both creator and last updater, and AV10Now
			// as both timestamps.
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
			pr_default.close(0);
			// Marks OauthGrantUserApp as changed in the smart cache so cached reads of that table
			// are not reused after the insert.
			pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
			// Status 1 sets Gx_err to 1 and loads the GXM_noupdate message. Any other status
			// clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Commits the data stores under this procedure's name.
			context.CommitDataStores("gamcreateoauthgrantaccess", pr_default);
			AV9GAMCreateOauthGrantAccessSDT.gxTpr_Isokgrant = true;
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
		/// Resets every field to empty or DateTime.MinValue before each run. It also builds the two
		/// DataStoreProviders that ExecutePrivate and cleanup rely on.
		/// </summary>
		public override void initialize( )
		{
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
			pr_gam = new DataStoreProvider(context, new gamcreateoauthgrantaccess__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamcreateoauthgrantaccess__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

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
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSecurityPolicySDT AV12SecurityPolicy ;
		private SdtGAMCreateOauthGrantAccessSDT AV9GAMCreateOauthGrantAccessSDT ;
		private SdtGAMCreateOauthGrantAccessSDT aP2_GAMCreateOauthGrantAccessSDT ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the "GAM" store, with no cursors defined.
	/// </summary>
	public class gamcreateoauthgrantaccess__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definition array is built once per process on first use and then shared
			// by every instance.
			if ( def == null )
			   def = new CursorDef[] {
			   };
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

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

	/// <summary>
	/// Holds the P00LW2 INSERT definition used through pr_default.
	/// </summary>
	public class gamcreateoauthgrantaccess__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00LW2;
				 // Parameter sizes bound the inserted values, for example 120 for the access code
				 // and session token, 40 for the user GUID and refresh token, and 1 for the
				 // status.
				 prmP00LW2 = new Object[] {
				 new ParDef("RepId",GXType.Int32,9,0) ,
				 new ParDef("OGUserAppCode",GXType.VarChar,120,0){ChkEmpty=true} ,
				 new ParDef("AppId",GXType.Int64,12,0) ,
				 new ParDef("UserGUID",GXType.VarChar,40,0){ChkEmpty=true} ,
				 new ParDef("OGUserAppSesToken",GXType.VarChar,120,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("OGUserAppRefreshToken",GXType.VarChar,40,0){Nullable=true,ChkEmpty=true} ,
				 new ParDef("OGUserAppGrantDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("OGUserAppCreDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("OGUserAppCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				 new ParDef("OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("OGUserAppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				 new ParDef("AppPrmGUID",GXType.VarChar,40,0){ChkEmpty=true} ,
				 new ParDef("OGUserAppExpire",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("OGUserAppStatus",GXType.VarChar,1,0){ChkEmpty=true}
				 };
				 // Parameter names and order follow the column list of the INSERT, one ParDef per
				 // column, 15 in all.
				 def = new CursorDef[] {
					new CursorDef("P00LW2", "INSERT INTO OauthGrantUserApp(RepId, OGUserAppCode, AppId, UserGUID, OGUserAppSesToken, OGUserAppRefreshToken, OGUserAppGrantDate, OGUserAppRevokedDate, OGUserAppCreDate, OGUserAppCreUser, OGUserAppUpdDate, OGUserAppUpdUser, AppPrmGUID, OGUserAppExpire, OGUserAppStatus) VALUES(:RepId, :OGUserAppCode, :AppId, :UserGUID, :OGUserAppSesToken, :OGUserAppRefreshToken, :OGUserAppGrantDate, :OGUserAppRevokedDate, :OGUserAppCreDate, :OGUserAppCreUser, :OGUserAppUpdDate, :OGUserAppUpdUser, :AppPrmGUID, :OGUserAppExpire, :OGUserAppStatus)", GxErrorMask.GX_NOMASK,prmP00LW2)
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

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
