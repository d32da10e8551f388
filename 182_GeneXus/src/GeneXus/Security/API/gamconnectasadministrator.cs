/*
 * Signs a user in to one fixed repository and reports through isOK whether the user has an entry
 * in that repository. It loads the repository cache with gamloadrepositorycache, then reads the
 * first GAMLocal authentication type to get the type name. It passes that name, the user name and
 * the password to gamauthenticationloginnewluw. It then looks for a UserRepository row for the
 * returned user GUID and repository. If the caller asks for it, it saves a web session with a
 * generated token. Each callee replaces AV12Errors with its own out collection, and a non-empty
 * collection after loading or login ends the run early. The __default helper defines the two
 * cursors and fills the P00CN2/P00CN3 buffers registered in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamconnectasadministrator : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Found flags for the two cursor loops: 0 until the cursor yields a row, then 1.
		/// </summary>
		private short AV31GXLvl12 ;
		private short AV32GXLvl31 ;
		private int A1RepId ;
		private string AV20UserPassword ;
		private string AV8AdminRepGUID ;
		private string A340AutTypeType ;
		private string A344AutTypeName ;
		private string AV18UserAutType ;
		private string AV24GAMConnectionName ;
		private string A286UserGUID ;
		private string A349UserRepRecPwdAns ;
		private string GXt_char1 ;
		private DateTime A439UserRepCreDate ;
		private DateTime AV29Now ;
		private DateTime GXt_dtime2 ;
		private bool AV30SaveWebSession ;
		private bool AV13isOK ;
		private bool n439UserRepCreDate ;
		private bool n349UserRepRecPwdAns ;
		private string AV19UserName ;
		private string AV14RedirURL ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private IDataStoreProvider pr_default ;
		private string[] P00CN2_A340AutTypeType ;
		private int[] P00CN2_A1RepId ;
		private string[] P00CN2_A344AutTypeName ;
		private SdtGAMAuthenticationLoginParSDT AV22GAMAuthenticationLoginPar ;
		private SdtCacheRepository_Authentication AV21AuthenticationType ;
		private SdtCacheRepository_Authentication AV27AuthenticationType2FA ;
		private SdtUserSDT AV17User ;
		private SdtSecurityPolicySDT AV16SecurityPolicy ;
		private SdtGAMExternalAuthenticationOutputSDT AV25GAMExternalAuthenticationOutput ;
		private SdtGAMAuthenticationUserExecuteEventsSDT AV26GAMAuthenticationUserExecuteEventsSDT ;
		private string[] P00CN3_A286UserGUID ;
		private int[] P00CN3_A1RepId ;
		private DateTime[] P00CN3_A439UserRepCreDate ;
		private bool[] P00CN3_n439UserRepCreDate ;
		private string[] P00CN3_A349UserRepRecPwdAns ;
		private bool[] P00CN3_n349UserRepRecPwdAns ;
		private SdtErrorSDT AV11Error ;
		private SdtSessionSDT AV28Session ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute; the result itself lives in
		/// AV13isOK.
		/// </summary>
		private bool aP3_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		public gamconnectasadministrator()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamconnectasadministrator( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_UserName ,
							 string aP1_UserPassword ,
							 bool aP2_SaveWebSession ,
							 out bool aP3_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV19UserName = aP0_UserName;
			this.AV20UserPassword = aP1_UserPassword;
			this.AV30SaveWebSession = aP2_SaveWebSession;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_isOK=this.AV13isOK;
			aP4_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
														 string aP1_UserPassword ,
														 bool aP2_SaveWebSession ,
														 out bool aP3_isOK )
		{
			execute(aP0_UserName, aP1_UserPassword, aP2_SaveWebSession, out aP3_isOK, out aP4_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( string aP0_UserName ,
								   string aP1_UserPassword ,
								   bool aP2_SaveWebSession ,
								   out bool aP3_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV19UserName = aP0_UserName;
			this.AV20UserPassword = aP1_UserPassword;
			this.AV30SaveWebSession = aP2_SaveWebSession;
			this.AV13isOK = false ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_isOK=this.AV13isOK;
			aP4_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Cleared again here so every early return reports false.
			AV13isOK = false;
			AV8AdminRepGUID = "92b783a2-2a50-4261-8ba7-684fb780967d";
			// The true argument and the fixed GUID select which repository cache is loaded; errors
			// from loading stop the run before any query.
			new gamloadrepositorycache(context ).execute( AV8AdminRepGUID, true, out  AV9CacheRepository,  out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV31GXLvl12 = 0;
			/* Using cursor P00CN2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A340AutTypeType = P00CN2_A340AutTypeType[0];
				A1RepId = P00CN2_A1RepId[0];
				A344AutTypeName = P00CN2_A344AutTypeName[0];
				AV31GXLvl12 = 1;
				AV18UserAutType = A344AutTypeName;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// With no GAMLocal type in the repository, login is attempted with an empty
			// authentication type name.
			if ( AV31GXLvl12 == 0 )
			{
				AV18UserAutType = "";
			}
			// Session type 1 and the deploy-tool flag are passed to the login call unchanged.
			AV22GAMAuthenticationLoginPar.gxTpr_Sessiontype = 1;
			AV22GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV18UserAutType;
			AV22GAMAuthenticationLoginPar.gxTpr_Username = AV19UserName;
			AV22GAMAuthenticationLoginPar.gxTpr_Userpassword = AV20UserPassword;
			AV22GAMAuthenticationLoginPar.gxTpr_Isfromdeploytool = true;
			// AV24GAMConnectionName is still the empty string set in initialize; the out
			// AV12Errors replaces the earlier collection.
			new gamauthenticationloginnewluw(context ).execute( AV9CacheRepository, AV24GAMConnectionName, ref AV22GAMAuthenticationLoginPar, out AV21AuthenticationType, out AV27AuthenticationType2FA, out AV17User, out AV16SecurityPolicy, out AV14RedirURL, out AV25GAMExternalAuthenticationOutput, out AV26GAMAuthenticationUserExecuteEventsSDT, out AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// A successful login alone does not set isOK; only a matching UserRepository row does.
			AV32GXLvl31 = 0;
			/* Using cursor P00CN3 */
			pr_default.execute(1, new Object[] {AV17User.gxTpr_Guid, AV9CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P00CN3_A286UserGUID[0];
				A1RepId = P00CN3_A1RepId[0];
				A439UserRepCreDate = P00CN3_A439UserRepCreDate[0];
				n439UserRepCreDate = P00CN3_n439UserRepCreDate[0];
				A349UserRepRecPwdAns = P00CN3_A349UserRepRecPwdAns[0];
				n349UserRepRecPwdAns = P00CN3_n349UserRepRecPwdAns[0];
				AV32GXLvl31 = 1;
				AV13isOK = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(1);
			// No membership row was found, so code 17 is added and isOK stays false.
			if ( AV32GXLvl31 == 0 )
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 17;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			if ( AV30SaveWebSession )
			{
				// A session is saved only when there are no errors, the user GUID is non-blank and
				// it differs from one fixed GUID.
				if ( ( AV12Errors.Count == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17User.gxTpr_Guid)) ) && ( StringUtil.StrCmp(AV17User.gxTpr_Guid, "81cccf51-2228-45d0-9ab9-1bc33eacfb84") != 0 ) )
				{
					AV28Session = new SdtSessionSDT(context);
					GXt_char1 = "";
					GXt_dtime2 = AV29Now;
					// The token comes back through GXt_char1, and the by-ref date is copied back
					// into AV29Now.
					new gamgeneratetoken(context ).execute( AV9CacheRepository, 115, ref  GXt_dtime2, out  GXt_char1) ;
					AV29Now = GXt_dtime2;
					AV28Session.gxTpr_Token = GXt_char1;
					AV28Session.gxTpr_User = AV17User;
					// The save overwrites AV12Errors, so the caller sees the errors from this
					// step.
					new gamsavewebsessionsession(context ).execute( AV9CacheRepository, true, AV28Session, out  AV12Errors) ;
				}
			}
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
		/// Allocates every variable and the cursor buffers; pr_default links the buffers to the
		/// helper's cursors.
		/// </summary>
		public override void initialize( )
		{
			AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV8AdminRepGUID = "";
			AV9CacheRepository = new SdtCacheRepository(context);
			P00CN2_A340AutTypeType = new string[] {""} ;
			P00CN2_A1RepId = new int[1] ;
			P00CN2_A344AutTypeName = new string[] {""} ;
			A340AutTypeType = "";
			A344AutTypeName = "";
			AV18UserAutType = "";
			AV22GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
			AV24GAMConnectionName = "";
			AV21AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV27AuthenticationType2FA = new SdtCacheRepository_Authentication(context);
			AV17User = new SdtUserSDT(context);
			AV16SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV14RedirURL = "";
			AV25GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV26GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
			P00CN3_A286UserGUID = new string[] {""} ;
			P00CN3_A1RepId = new int[1] ;
			P00CN3_A439UserRepCreDate = new DateTime[] {DateTime.MinValue} ;
			P00CN3_n439UserRepCreDate = new bool[] {false} ;
			P00CN3_A349UserRepRecPwdAns = new string[] {""} ;
			P00CN3_n349UserRepRecPwdAns = new bool[] {false} ;
			A286UserGUID = "";
			A439UserRepCreDate = (DateTime)(DateTime.MinValue);
			A349UserRepRecPwdAns = "";
			AV11Error = new SdtErrorSDT(context);
			AV28Session = new SdtSessionSDT(context);
			GXt_char1 = "";
			AV29Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			// Buffer order per cursor must match getResults: three arrays for cursor 0 and six for
			// cursor 1.
			pr_default = new DataStoreProvider(context, new gamconnectasadministrator__default(),
				new Object[][] {
					new Object[] {
					P00CN2_A340AutTypeType, P00CN2_A1RepId, P00CN2_A344AutTypeName
					}
					, new Object[] {
					P00CN3_A286UserGUID, P00CN3_A1RepId, P00CN3_A439UserRepCreDate, P00CN3_n439UserRepCreDate, P00CN3_A349UserRepRecPwdAns, P00CN3_n349UserRepRecPwdAns
					}
				}
			);
		}
	}

	public class gamconnectasadministrator__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00CN2;
				 prmP00CN2 = new Object[] {
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
				} ;
				Object[] prmP00CN3;
				 prmP00CN3 = new Object[] {
				new ParDef("AV17User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
				} ;
				// P00CN2 returns at most one row through rownum; P00CN3 has no row limit in SQL,
				// so the calling loop's break keeps only the first row, and its result caching is
				// OFF.
				def= new CursorDef[] {
					new CursorDef("P00CN2", "SELECT * FROM (SELECT AutTypeType, RepId, AutTypeName FROM AuthenticationType WHERE (RepId = :AV9CacheRepository__Id) AND (AutTypeType = N'GAMLocal') ORDER BY RepId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CN2,1, GxCacheFrequency.HARDLY_EVER,false,true )
					,new CursorDef("P00CN3", "SELECT UserGUID, RepId, UserRepCreDate, UserRepRecPwdAns FROM UserRepository WHERE UserGUID = :AV17User__Guid and RepId = :AV9CacheRepository__Id ORDER BY UserGUID, RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CN3,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public  void getResults( int cursor ,
												IFieldGetter rslt ,
												Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					return;
					// The date and recovery answer columns each carry a null flag from wasNull,
					// read right after the value.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 254);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// Both cursors run against the data store named GAM.
			return "GAM";
		}
	}

}
