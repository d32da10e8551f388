/*
 * Resolves a login state string into either a plain-text list of SAML parameters or a JSON list of
 * errors. The state takes one of three forms. "Token=..." looks up a session by its external token
 * through the P00KE2 cursor. "EntityID=<guid>;<type>" names the repository and authentication type
 * directly. Anything else goes to gamstateclientapi as a GAM-generated state. Each form leaves a
 * cache repository, an authentication type name and an error collection in shared fields.
 * ExecutePrivate then validates the type against the repository, and on success S111 formats the
 * result. The helper class below defines the cursor and copies its columns into the one-element
 * buffers set up in initialize.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class getauthenticationparmsfromstate : GXProcedure
	{
		public getauthenticationparmsfromstate( )
		{
			this.context = (IGxContext) (new GxContext( ));
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			this.dsGAM = this.context.GetDataStore("GAM");
			this.dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getauthenticationparmsfromstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsGAM = context.GetDataStore("GAM");
			this.dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_State ,
							 out string aP1_result )
		{
			this.AV8State = aP0_State;
			this.AV14result = "" ;
			initialize();
			ExecutePrivate();
			aP1_result=this.AV14result;
		}

		public string executeUdp( string aP0_State )
		{
			execute(aP0_State, out aP1_result);
			return AV14result ;
		}

		public void executeSubmit( string aP0_State ,
								   out string aP1_result )
		{
			this.AV8State = aP0_State;
			this.AV14result = "" ;
			SubmitImpl();
			aP1_result=this.AV14result;
		}

		protected override void ExecutePrivate( )
		{
			// The general settings are read first because their tracing flag gates every trace
			// message; later traces also honor the repository's own flag once it is loaded.
			new gamgetgamgeneralsetting(context ).execute( out  AV35GAMGeneralSettingSDT) ;
			if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GetAuthenticationParmsFromState ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV8State) ;
			}
			if ( StringUtil.StartsWith( AV8State, "Token=") )
			{
				// Pieces are read from index 1, so for "Token=abc!r1" piece 2 is "abc!r1"; a
				// further "=" inside the token cuts it short, so "Token=ab=c" yields "ab".
				AV32StateParts = GxRegex.Split(AV8State, "=");
				if ( AV32StateParts.Count > 1 )
				{
					AV33Token = AV32StateParts.GetString(2);
					if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&State with Token: "+AV33Token) ;
					}
					/* Using cursor P00KE2 */
					pr_default.execute(0, new Object[] {AV33Token});
					// The loop body ends in break, so at most one row is read; when no session
					// matches, AV33Token keeps the value taken from the state.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1067SesExtToken2 = P00KE2_A1067SesExtToken2[0];
						n1067SesExtToken2 = P00KE2_n1067SesExtToken2[0];
						A1093SesAutTypeName = P00KE2_A1093SesAutTypeName[0];
						n1093SesAutTypeName = P00KE2_n1093SesAutTypeName[0];
						A276SesToken = P00KE2_A276SesToken[0];
						A1RepId = P00KE2_A1RepId[0];
						AV36AuthTypeName = A1093SesAutTypeName;
						// A matching session swaps the external token for the session's own token
						// and records its authentication type name, which is used later when the
						// login parameters carry none.
						AV33Token = A276SesToken;
						break;
					}
					pr_default.close(0);
				}
				else
				{
					if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&StateParts.Count = 0") ;
					}
				}
				// Only the text before the first "!" of the token is passed on to load the
				// repository cache, so "abc!r1" passes "abc"; this runs whether or not a session
				// row was found.
				new gamloadrepositorycache(context ).execute( GxRegex.Split(AV33Token, "!").GetString(1), false, out  AV11CacheRepository, out  AV10Errors) ;
			}
			else if ( StringUtil.StartsWith( AV8State, "EntityID=") )
			{
				AV32StateParts = GxRegex.Split(AV8State, "=");
				if ( AV32StateParts.Count > 0 )
				{
					// Piece 2 after splitting on "=" holds "<repository GUID>;<authentication type
					// name>".
					AV40Repo_AuthTypeName = AV32StateParts.GetString(2);
					if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&State with EntityID: "+AV40Repo_AuthTypeName) ;
					}
					// "EntityID=G1;saml" gives GUID "G1" and type name "saml"; without a ";" only
					// one piece comes back and error code 2 is recorded instead.
					AV32StateParts = GxRegex.Split(AV40Repo_AuthTypeName, ";");
					if ( AV32StateParts.Count > 1 )
					{
						AV39RepGUID = AV32StateParts.GetString(1);
						AV36AuthTypeName = AV32StateParts.GetString(2);
						if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-Detecting Repository GUID:"+AV39RepGUID) ;
						}
						new gamgetcacherepository(context ).execute(  AV39RepGUID, out  AV11CacheRepository, out  AV10Errors) ;
					}
					else
					{
						AV19Error = new SdtErrorSDT(context);
						AV19Error.gxTpr_Code = 2;
						AV19Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV19Error.gxTpr_Code);
						AV10Errors.Add(AV19Error, 0);
					}
				}
				else
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 60;
					AV19Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV19Error.gxTpr_Code);
					AV10Errors.Add(AV19Error, 0);
				}
			}
			else
			{
				if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-State generated by GAM") ;
				}
				// A blank state cannot be looked up, so error code 530 is recorded and the state
				// call is skipped.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8State)) )
				{
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 530;
					AV19Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV19Error.gxTpr_Code);
					AV10Errors.Add(AV19Error, 0);
				}
				else
				{
					// The trimmed state goes into the login parameters, which are passed by ref
					// together with the cache repository, and the errors come back as an out
					// argument, so the call can replace all three.
					AV9LoginTmpPar.gxTpr_Gamtokenstate = StringUtil.Trim( AV8State);
					new gamstateclientapi(context ).execute( "get",  ref  AV11CacheRepository,  ref  AV9LoginTmpPar, out  AV10Errors) ;
				}
			}
			// Any error from the branches above ends the work with the errors serialized as JSON,
			// and validation is skipped.
			if ( AV10Errors.Count > 0 )
			{
				if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GetAuthenticationParmsFromState GAMLoginTmpAPI &Errors: "+AV10Errors.ToJSonString(false)) ;
				}
				AV14result = AV10Errors.ToJSonString(false);
			}
			else
			{
				// A type name carried in the login parameters wins; otherwise the name taken from
				// the session row or from the EntityID state is used.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9LoginTmpPar.gxTpr_Authenticationtypename)) )
				{
					AV20AuthenticationTypeName = AV36AuthTypeName;
				}
				else
				{
					AV20AuthenticationTypeName = AV9LoginTmpPar.gxTpr_Authenticationtypename;
				}
				if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Valid &AuthenticationTypeName: "+AV20AuthenticationTypeName) ;
				}
				// The name is passed by ref, so validation can change it; the call also returns
				// the matching authentication definition and whether the type is valid for the
				// repository.
				new gamvalidrepositoryauthenticationtype(context ).execute(  AV11CacheRepository, false, out  AV37MasterAuthRepositoryGUID, ref  AV20AuthenticationTypeName, out  AV16AuthenticationType, out  AV18isValidAuthType) ;
				if ( AV18isValidAuthType )
				{
					// The result is cleared before S111 appends to it; for a type other than
					// Saml20, S111 adds nothing and the result stays empty.
					AV14result = "";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// An invalid type adds error code 3 and returns every collected error as JSON.
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 3;
					AV19Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV19Error.gxTpr_Code);
					AV10Errors.Add(AV19Error, 0);
					AV14result = AV10Errors.ToJSonString(false);
				}
			}
			if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==++-GetAuthenticationParmsFromState ====== END ---") ;
			}
			cleanup();
		}

		/// <summary>
		/// Builds the result text for a Saml20 authentication type. Each property becomes a
		/// key=value line ending in CRLF, followed by the endpoint URLs and the repository key;
		/// traces of the finished text hide the key.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-ParseResult:"+AV16AuthenticationType.ToJSonString(false, true)) ;
			}
			if ( StringUtil.StrCmp(AV16AuthenticationType.gxTpr_Type, "Saml20") == 0 )
			{
				AV25UserInfoJson = AV16AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.ToJSonString(false, true);
				// Clearing the user info on the authentication object keeps it out of the JSON
				// that is flattened next.
				AV16AuthenticationType.gxTpr_Saml.gxTv_SdtAuthenticationSaml20SDT_Userinfo_SetNull();
				AV24AuthenticationTypeSamlJson = AV16AuthenticationType.gxTpr_Saml.ToJSonString(false, true);
				// Splitting the JSON on commas gives one "key":value piece per property.
				AV26AuthenticationTypeProperties = GxRegex.Split(AV24AuthenticationTypeSamlJson, ",");
				if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-ParseResult: &AuthenticationTypeProperties"+AV26AuthenticationTypeProperties.ToJSonString(false)) ;
				}
				AV42GXV1 = 1;
				while ( AV42GXV1 <= AV26AuthenticationTypeProperties.Count )
				{
					AV27Prop = AV26AuthenticationTypeProperties.GetString(AV42GXV1);
					if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV11CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-ParseResult: &Prop1: "+AV27Prop) ;
					}
					// The replacements run in this order so that "key":"value" becomes key=value
					// and "key":5 becomes key=5; the remaining quotes are then dropped.
					AV27Prop = StringUtil.StringReplace( AV27Prop, "\":\"", "=");
					AV27Prop = StringUtil.StringReplace( AV27Prop, "\":", "=");
					AV27Prop = StringUtil.StringReplace( AV27Prop, "\"", "");
					if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV11CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-ParseResult: &Prop2: "+AV27Prop) ;
					}
					AV14result = AV14result + AV27Prop + StringUtil.Chr( (short)(13)) + StringUtil.Chr( (short)(10));
					AV42GXV1 = (int)(AV42GXV1+1);
				}
				// Braces are stripped only after all pieces are joined, so {"a":"x","b":5} ends as
				// "a=x" and "b=5", each followed by CRLF.
				AV14result = StringUtil.StringReplace( AV14result, "}", "");
				AV14result = StringUtil.StringReplace( AV14result, "{", "");
				AV29LocalSiteURL = StringUtil.Trim( AV16AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl);
				// Each endpoint appends a fixed path, such as /saml/gam/signin, to the trimmed
				// local site URL.
				AV14result = AV14result + context.GetMessage( "AssertionConsumerServiceURL = ", "") + AV29LocalSiteURL + "/saml/gam/signin" + StringUtil.Chr( (short)(13)) + StringUtil.Chr( (short)(10));
				AV14result = AV14result + context.GetMessage( "SingleLogoutLocation = ", "") + AV29LocalSiteURL + "/saml/gam/signout" + StringUtil.Chr( (short)(13)) + StringUtil.Chr( (short)(10));
				AV14result = AV14result + context.GetMessage( "SingleLogoutResponseLocation = ", "") + AV29LocalSiteURL + "/saml/gam/signoutresponse" + StringUtil.Chr( (short)(13)) + StringUtil.Chr( (short)(10));
				// The KeyCrypt line carries the repository key and is the only line with no
				// trailing CRLF.
				AV14result = AV14result + context.GetMessage( "KeyCrypt = ", "") + AV11CacheRepository.gxTpr_Key;
			}
			if ( AV35GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 || AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The trace replaces the key on the KeyCrypt line with *** so that the key is not
				// written to the status messages.
				context.StatusMessage( "GAMTrace-ParseResult: &result: "+StringUtil.StringReplace( AV14result, context.GetMessage( "KeyCrypt = ", "") + AV11CacheRepository.gxTpr_Key, context.GetMessage( "KeyCrypt = ", "") + "***")) ;
			}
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

		public override void initialize( )
		{
			AV14result = "";
			AV35GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV32StateParts = new GxSimpleCollection<string>();
			AV33Token = "";
			P00KE2_A1067SesExtToken2 = new string[] {""} ;
			P00KE2_n1067SesExtToken2 = new bool[] {false} ;
			P00KE2_A1093SesAutTypeName = new string[] {""} ;
			P00KE2_n1093SesAutTypeName = new bool[] {false} ;
			P00KE2_A276SesToken = new string[] {""} ;
			P00KE2_A1RepId = new int[1] ;
			A1067SesExtToken2 = "";
			A1093SesAutTypeName = "";
			A276SesToken = "";
			AV36AuthTypeName = "";
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV40Repo_AuthTypeName = "";
			AV39RepGUID = "";
			AV19Error = new SdtErrorSDT(context);
			AV9LoginTmpPar = new SdtLoginTmpParSDT(context);
			AV20AuthenticationTypeName = "";
			AV37MasterAuthRepositoryGUID = "";
			AV16AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV25UserInfoJson = "";
			AV24AuthenticationTypeSamlJson = "";
			AV26AuthenticationTypeProperties = new GxSimpleCollection<string>();
			AV27Prop = "";
			AV29LocalSiteURL = "";
			// The buffers are handed over in the same order that getResults writes them, buf[0] to
			// buf[5], so reordering either side mixes up the columns.
			pr_default = new DataStoreProvider(context, new getauthenticationparmsfromstate__default(),
				new Object[][] {
					new Object[] {
					P00KE2_A1067SesExtToken2, P00KE2_n1067SesExtToken2, P00KE2_A1093SesAutTypeName, P00KE2_n1093SesAutTypeName, P00KE2_A276SesToken, P00KE2_A1RepId
					}
				}
			);
		}

		private int A1RepId ;
		private int AV42GXV1 ;
		private string AV8State ;
		private string AV33Token ;
		private string A1093SesAutTypeName ;
		private string A276SesToken ;
		private string AV36AuthTypeName ;
		private string AV39RepGUID ;
		private string AV20AuthenticationTypeName ;
		private string AV37MasterAuthRepositoryGUID ;
		private string AV27Prop ;
		private bool n1067SesExtToken2 ;
		private bool n1093SesAutTypeName ;
		private bool AV18isValidAuthType ;
		private bool returnInSub ;
		private string AV14result ;
		private string AV25UserInfoJson ;
		private string AV24AuthenticationTypeSamlJson ;
		private string A1067SesExtToken2 ;
		private string AV40Repo_AuthTypeName ;
		private string AV29LocalSiteURL ;
		private GxSimpleCollection<string> AV32StateParts ;
		private GxSimpleCollection<string> AV26AuthenticationTypeProperties ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtGAMGeneralSettingSDT AV35GAMGeneralSettingSDT ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtErrorSDT AV19Error ;
		private SdtLoginTmpParSDT AV9LoginTmpPar ;
		private SdtCacheRepository_Authentication AV16AuthenticationType ;
		private IDataStoreProvider pr_default ;
		private string[] P00KE2_A1067SesExtToken2 ;
		private bool[] P00KE2_n1067SesExtToken2 ;
		private string[] P00KE2_A1093SesAutTypeName ;
		private bool[] P00KE2_n1093SesAutTypeName ;
		private string[] P00KE2_A276SesToken ;
		private int[] P00KE2_A1RepId ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private string aP1_result ;
	}

	/// <summary>
	/// Describes the session lookup cursor for the GAM data store and copies each fetched row into
	/// the procedure's buffers.
	/// </summary>
	public class getauthenticationparmsfromstate__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The cursor definitions are built once and kept in a static field shared by all
			// instances.
			if ( def == null )
			{
				 Object[] prmP00KE2;
				 prmP00KE2 = new Object[] {
				new ParDef("AV33Token",GXType.NVarChar,1000,0){ChkEmpty=true}
				} ;
				// The token is bound as a parameter of up to 1000 characters; the query orders by
				// RepId then SesToken, and the outer rownum filter keeps only the first row.
				def= new CursorDef[] {
					new CursorDef("P00KE2", "SELECT * FROM (SELECT SesExtToken2, SesAutTypeName, SesToken, RepId FROM \"Session\" WHERE SesExtToken2 = :AV33Token ORDER BY RepId, SesToken) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KE2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 and its null flag go to buf[0] and buf[1], column 2 (read as up to
					// 60 characters) and its null flag go to buf[2] and buf[3], column 3 (120
					// characters) goes to buf[4], and the integer RepId goes to buf[5].
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 60);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 120);
						((int[]) buf[5])[0] = rslt.getInt(4);
						break;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public getauthenticationparmsfromstate__default( ) : base()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
										  IFieldSetter stmt ,
										  Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
