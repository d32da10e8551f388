/*
 * Records that the logged-in user allows an OAuth application, found by its client id, to share
 * data. The user in the web session must be a real user, neither anonymous nor blank, and the
 * application must allow remote or remote REST authentication. Otherwise error 8, 39 or 605 is
 * added. When all checks pass, S111 stores the application's scope detail in a UserApp row keyed
 * by user GUID, repository id and application id. It first runs an UPDATE and falls back to an
 * INSERT with audit fields when no row matched. The helper class defines both SQL cursors on the
 * "GAM" data store, and pr_default runs them by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API {
	/// <summary>
	/// This method sets an Application to have does allow data sharing
	/// </summary>
	public class usersetallowsharingdatawithoauthapplication : GXProcedure
	{
		/// <summary>
		/// Both data-store fields are looked up, one by "GAM" and one by "Gam".
		/// </summary>
		public usersetallowsharingdatawithoauthapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public usersetallowsharingdatawithoauthapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The outputs start as false and an empty collection; initialize then replaces AV13Errors
		/// with another new, empty collection before ExecutePrivate runs.
		/// </summary>
		public void execute( string aP0_ApplicationCliId ,
							 out bool aP1_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV9ApplicationCliId = aP0_ApplicationCliId;
			this.AV14isOk = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOk=this.AV14isOk;
			aP2_Errors=this.AV13Errors;
		}

		/// <summary>
		/// Hands back the error collection as the return value; its out argument goes into the
		/// aP2_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ApplicationCliId ,
												 out bool aP1_isOk )
		{
			execute(aP0_ApplicationCliId, out aP1_isOk, out aP2_Errors);
			return AV13Errors ;
		}

		public void executeSubmit( string aP0_ApplicationCliId ,
								   out bool aP1_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV9ApplicationCliId = aP0_ApplicationCliId;
			this.AV14isOk = false ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOk=this.AV14isOk;
			aP2_Errors=this.AV13Errors;
		}

		protected override void ExecutePrivate( )
		{
			// If the connection fails, the procedure ends at once with isOk false and only the
			// connection errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV13Errors) ;
			if ( AV13Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserAllowsSharingDataWithApplication ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV9ApplicationCliId);
			}
			new gamreadwebsessionsession(context ).execute( out  AV16Session) ;
			// Example: a session whose user GUID equals the repository's anonymous GUID, or is
			// blank, fails this test and gets error 8.
			if ( (StringUtil.StrCmp(AV16Session.gxTpr_User.gxTpr_Guid, AV11CacheRepository.gxTpr_Anonymoususerguid)!=0) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Session.gxTpr_User.gxTpr_Guid)) )
			{
				GXt_SdtApplicationSDT1 = AV8Application;
				// The lookup passes id 0 and an empty string along with the client id, so the
				// application is found by client id alone. A blank GUID afterwards means no match,
				// which gives error 39.
				new gamgetcacheapplicationdata(context ).execute( AV11CacheRepository,  0,  "",  AV9ApplicationCliId, ref  GXt_SdtApplicationSDT1) ;
				AV8Application = GXt_SdtApplicationSDT1;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
				{
					// Either remote flag is enough; an application with neither gets error 605,
					// with its client id as the first format argument.
					if ( AV8Application.gxTpr_Clientallowremoterestauthentication || AV8Application.gxTpr_Clientallowremoteauthentication )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
					else
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 605;
						AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,(long)(AV12Error.gxTpr_Code)), AV8Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
						AV13Errors.Add(AV12Error, 0);
					}
				}
				else
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 39;
					AV12Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,(long)(AV12Error.gxTpr_Code)), AV8Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
					AV13Errors.Add(AV12Error, 0);
				}
			}
			else
			{
				AV12Error = new SdtErrorSDT(context);
				AV12Error.gxTpr_Code = 8;
				AV12Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(long)(AV12Error.gxTpr_Code));
				AV13Errors.Add(AV12Error, 0);
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&UserAppScopes:"+AV17UserAppScopes);
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV14isOk));
				context.StatusMessage( "GAMTrace-==++-UserAllowsSharingDataWithApplication ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Upserts the UserApp row for the session user, this repository and this application, then
		/// sets isOk. On the update path, only the scopes and scope date change.
		/// </summary>
		protected void S111( )
		{
			/* 'USER ALLOW SHARING DATA' Routine */
			returnInSub = false;
			// One timestamp serves as the scope date and, on insert, also as the creation and
			// update dates, so all of them match.
			AV15Now = DateTimeUtil.Now( context);
			GXt_char2 = AV18UserGUIDLoged;
			// The GUID from getuserguidloged fills only the audit columns for creator and updater;
			// the row key uses the session user's GUID.
			new getuserguidloged(context ).execute( out  GXt_char2) ;
			AV18UserGUIDLoged = GXt_char2;
			GXt_char2 = AV17UserAppScopes;
			new gamapplicationscopedetail(context ).execute(  AV11CacheRepository,  AV8Application,  "v20", out  GXt_char2) ;
			AV17UserAppScopes = GXt_char2;
			// Acts as a found flag: 0 means the UPDATE matched no row, so an insert is needed.
			AV19GXLvl52 = 0;
			n1180UserAppScopesDate = false;
			n1178UserAppScopes = false;
			/* Using cursor P00RV2 */
			pr_default.execute(0, new Object[] {n1180UserAppScopesDate, AV15Now, AV17UserAppScopes, AV16Session.gxTpr_User.gxTpr_Guid, AV11CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id});
			// Status 101 means no row was affected. Example: a user granting access to this
			// application for the first time gets 101, the flag stays 0, and the insert below
			// runs.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV19GXLvl52 = 1;
			}
			pr_default.close(0);
			// Tells the smart cache that UserApp changed, so cached reads of that table are not
			// reused.
			pr_default.SmartCacheProvider.SetUpdated("UserApp");
			if ( AV19GXLvl52 == 0 )
			{
				A286UserGUID = AV16Session.gxTpr_User.gxTpr_Guid;
				A1RepId = AV11CacheRepository.gxTpr_Id;
				A1182UserAppAppId = AV8Application.gxTpr_Id;
				// Trimming here matches the RTRIM(LTRIM()) in the UPDATE, so both paths store the
				// same scope text.
				A1178UserAppScopes = StringUtil.Trim( AV17UserAppScopes);
				n1178UserAppScopes = false;
				A1180UserAppScopesDate = AV15Now;
				n1180UserAppScopesDate = false;
				A1171UserAppCreDate = AV15Now;
				n1171UserAppCreDate = false;
				A1172UserAppCreUser = AV18UserGUIDLoged;
				n1172UserAppCreUser = false;
				A1173UserAppUpdDate = AV15Now;
				n1173UserAppUpdDate = false;
				A1174UserAppUpdUser = AV18UserGUIDLoged;
				n1174UserAppUpdUser = false;
				/* Using cursor P00RV3 */
				pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A1182UserAppAppId, n1178UserAppScopes, A1178UserAppScopes, n1180UserAppScopesDate, A1180UserAppScopesDate, n1171UserAppCreDate, A1171UserAppCreDate, n1172UserAppCreUser, A1172UserAppCreUser, n1173UserAppUpdDate, A1173UserAppUpdDate, n1174UserAppUpdUser, A1174UserAppUpdUser});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("UserApp");
				// Insert status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status
				// clears both. Gx_err is not checked afterwards, and isOk is set true in both
				// cases.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
			}
			AV14isOk = true;
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance is the main program, then
		/// calls ExitApp.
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
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV16Session = new SdtSessionSDT(context);
			AV8Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV12Error = new SdtErrorSDT(context);
			AV17UserAppScopes = "";
			AV15Now = (DateTime)(DateTime.MinValue);
			AV18UserGUIDLoged = "";
			GXt_char2 = "";
			A1180UserAppScopesDate = (DateTime)(DateTime.MinValue);
			A286UserGUID = "";
			A1178UserAppScopes = "";
			A1171UserAppCreDate = (DateTime)(DateTime.MinValue);
			A1172UserAppCreUser = "";
			A1173UserAppUpdDate = (DateTime)(DateTime.MinValue);
			A1174UserAppUpdUser = "";
			Gx_emsg = "";
			// Each cursor gets an empty result buffer, since the UPDATE and the INSERT return no
			// rows.
			pr_default = new DataStoreProvider(context, new usersetallowsharingdatawithoauthapplication__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV19GXLvl52 ;
		private int GX_INS196 ;
		private int A1RepId ;
		private long A1182UserAppAppId ;
		private bool AV14isOk ;
		private bool returnInSub ;
		private bool n1180UserAppScopesDate ;
		private bool n1178UserAppScopes ;
		private bool n1171UserAppCreDate ;
		private bool n1172UserAppCreUser ;
		private bool n1173UserAppUpdDate ;
		private bool n1174UserAppUpdUser ;
		private string AV9ApplicationCliId ;
		private string AV17UserAppScopes ;
		private string AV18UserGUIDLoged ;
		private string GXt_char2 ;
		private string A286UserGUID ;
		private string A1178UserAppScopes ;
		private string A1172UserAppCreUser ;
		private string A1174UserAppUpdUser ;
		private string Gx_emsg ;
		private DateTime AV15Now ;
		private DateTime A1180UserAppScopesDate ;
		private DateTime A1171UserAppCreDate ;
		private DateTime A1173UserAppUpdDate ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private bool aP1_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtSessionSDT AV16Session ;
		private SdtApplicationSDT AV8Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV12Error ;
		private IDataStoreProvider pr_default ;

	}

	/// <summary>
	/// Gives pr_default the cursor definitions for this procedure: index 0 is the UPDATE and index
	/// 1 is the INSERT, matching the execute(0) and execute(1) calls.
	/// </summary>
	public class usersetallowsharingdatawithoauthapplication__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once, on the first getCursors call while def is
		/// still null, and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00RV2;
				 // The order must match the values array passed to execute(0). The one Nullable
				 // parameter is preceded by its null flag, so 5 definitions take 6 values.
				 prmP00RV2 = new Object[] {
				new ParDef("UserAppScopesDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AV17UserAppScopes",GXType.VarChar,2000,100){ChkEmpty=true} ,
				new ParDef("AV16Session__User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV8Application__Id",GXType.Number,12,0)
				};
				 Object[] prmP00RV3;
				 // Each of the 6 Nullable parameters is preceded by a null flag in the execute(1)
				 // values array, so these 9 definitions take 15 values.
				 prmP00RV3 = new Object[] {
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserAppAppId",GXType.Number,12,0) ,
				new ParDef("UserAppScopes",GXType.NVarChar,2000,100){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserAppScopesDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserAppCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserAppCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserAppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
				};
				 // Only the UPDATE adds GX_MASKLOOPLOCK to its error mask; the INSERT uses
				 // GX_NOMASK alone.
				 def= new CursorDef[] {
				new CursorDef("P00RV2", "UPDATE UserApp SET UserAppScopesDate=:UserAppScopesDate, UserAppScopes=RTRIM(LTRIM(:AV17UserAppScopes))  WHERE UserGUID = :AV16Session__User__Guid and RepId = :AV11CacheRepository__Id and UserAppAppId = :AV8Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RV2)
				,new CursorDef("P00RV3", "INSERT INTO UserApp(UserGUID, RepId, UserAppAppId, UserAppScopes, UserAppScopesDate, UserAppCreDate, UserAppCreUser, UserAppUpdDate, UserAppUpdUser) VALUES(:UserGUID, :RepId, :UserAppAppId, :UserAppScopes, :UserAppScopesDate, :UserAppCreDate, :UserAppCreUser, :UserAppUpdDate, :UserAppUpdUser)", GxErrorMask.GX_NOMASK,prmP00RV3)
			 };
			}
		}

		/// <summary>
		/// Left empty because neither cursor reads back a result set.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override  String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
