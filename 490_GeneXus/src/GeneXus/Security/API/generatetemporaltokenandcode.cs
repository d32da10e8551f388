/*
 * Completes a login through an identity provider. It creates a temporary session tied to the
 * caller's session, obtains an OAuth access code for it, and builds the URL that sends the client
 * back with its state. In server-mode SSO REST, it first generates a server token and writes it
 * into the parent session's stored JSON through an UPDATE cursor, then commits. The temporary
 * session is created by gamsessionapi, and gamcreateoauthgrantaccess turns that session into a
 * grant. The redirect either carries the code in plain form or hides it inside an encrypted,
 * URL-encoded key, depending on whether the application has a client encryption key. The two
 * helper classes define the cursors; only the default one holds a statement.
 */
using System;
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Security.API {
	public class generatetemporaltokenandcode : GXProcedure
	{
		/// <summary>
		/// Creates its own context, loads the data stores and fetches both GAM stores. IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public generatetemporaltokenandcode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
			context.SetDefaultTheme("Modern", false);
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so cleanup does not close its connections.
		/// </summary>
		public generatetemporaltokenandcode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Inputs and outputs go through fields: the redirect URL starts empty, the errors start as
		/// an empty list, and isOK starts false. They are returned after ExecutePrivate finishes.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtSessionSDT aP1_Session ,
							 SdtApplicationSDT aP2_Application ,
							 SdtAPIStateIDPParSDT aP3_APIStateIDPParSDT ,
							 out string aP4_RedirURL ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors ,
							 out bool aP6_isOK )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV22Session = aP1_Session;
			this.AV9Application = aP2_Application;
			this.AV8APIStateIDPParSDT = aP3_APIStateIDPParSDT;
			this.AV20RedirURL = "" ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV19isOK = false ;
			initialize();
			ExecutePrivate();
			aP4_RedirURL=this.AV20RedirURL;
			aP5_Errors=this.AV13Errors;
			aP6_isOK=this.AV19isOK;
		}

		/// <summary>
		/// Returns isOK as the result. The redirect URL and the errors still come back as out
		/// parameters.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								SdtSessionSDT aP1_Session ,
								SdtApplicationSDT aP2_Application ,
								SdtAPIStateIDPParSDT aP3_APIStateIDPParSDT ,
								out string aP4_RedirURL ,
								out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			execute(aP0_CacheRepository, aP1_Session, aP2_Application, aP3_APIStateIDPParSDT, out aP4_RedirURL, out aP5_Errors, out aP6_isOK);
			return AV19isOK ;
		}

		/// <summary>
		/// Same field setup as execute, with the work dispatched through SubmitImpl.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtSessionSDT aP1_Session ,
								   SdtApplicationSDT aP2_Application ,
								   SdtAPIStateIDPParSDT aP3_APIStateIDPParSDT ,
								   out string aP4_RedirURL ,
								   out GXBaseCollection<SdtErrorSDT> aP5_Errors ,
								   out bool aP6_isOK )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV22Session = aP1_Session;
			this.AV9Application = aP2_Application;
			this.AV8APIStateIDPParSDT = aP3_APIStateIDPParSDT;
			this.AV20RedirURL = "" ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			this.AV19isOK = false ;
			SubmitImpl();
			aP4_RedirURL=this.AV20RedirURL;
			aP5_Errors=this.AV13Errors;
			aP6_isOK=this.AV19isOK;
		}

		protected override void ExecutePrivate( )
		{
			// Tracing runs only when the repository enables it and debug logging is on. The same
			// guard wraps the log points after the session call and at the end.
			if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV25GAMDictionary = new SdtGAMDictionary(context);
				AV25GAMDictionary.set("Parm1", (object)(AV10CacheRepository.gxTpr_Id));
				AV25GAMDictionary.set("Parm3", (object)(AV9Application.gxTpr_Id));
				AV25GAMDictionary.set("Parm4", (object)(AV8APIStateIDPParSDT));
				new SdtLog(context).write( "Start_Method", "$genexus.security.api."  + AV26Pgmname, 5, AV25GAMDictionary.tojsonstring());
			}
			// The SSO REST token step needs all three settings: the application allows remote
			// authentication, SSO REST is enabled, and its mode is exactly "server".
			if ( AV9Application.gxTpr_Clientallowremoteauthentication && AV9Application.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV9Application.gxTpr_Ssorestmode, "server") == 0 ) )
			{
				// The token is generated only once per session, when the session has none yet, and
				// only when the identity-provider type is 1 or greater.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22Session.gxTpr_Ssoresttoken)) && ( AV8APIStateIDPParSDT.gxTpr_Idptype >= 1 ) )
				{
					AV24ParentGAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
					AV15GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest = AV10CacheRepository.gxTpr_Guid;
					AV15GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest = AV9Application.gxTpr_Clientid;
					GXt_char1 = "";
					// The generated server token is returned in GXt_char1 and stored in the parent
					// session JSON.
					new gamgenerateservertokenssorest(context ).execute( AV10CacheRepository, AV15GAMGenerateSSORestToken_SDT, out  GXt_char1) ;
					AV24ParentGAMSessionJSON_SDT.gxTpr_Tokenssorest = GXt_char1;
					// Initial properties are copied only when present, so an empty collection
					// leaves the JSON's default in place.
					if ( AV22Session.gxTpr_Initialproperties.Count > 0 )
					{
						AV24ParentGAMSessionJSON_SDT.gxTpr_Initialproperties = AV22Session.gxTpr_Initialproperties;
					}
					AV24ParentGAMSessionJSON_SDT.gxTpr_Nonce = AV22Session.gxTpr_Nonce;
					AV21SesJson = AV24ParentGAMSessionJSON_SDT.ToJSonString(false, true);
					AV28Sessions_1_repositoryid = AV10CacheRepository.gxTpr_Id;
					AV29Sessions_2_token = AV22Session.gxTpr_Token;
					// Marks SesJson as not null, so the UPDATE writes the JSON text instead of
					// NULL.
					n1138SesJson = false;
					/* Using cursor P00VD2 */
					pr_default.execute(0, new Object[]{ n1138SesJson, AV21SesJson, AV28Sessions_1_repositoryid, AV29Sessions_2_token});
					pr_default.close(0);
					// Marks the Session table as changed, so cached reads of it are not served
					// stale.
					pr_default.SmartCacheProvider.SetUpdated("Session");
					context.CommitDataStores( "generatetemporaltokenandcode", pr_default);
				}
			}
			// This JSON goes with the new temporary session and carries the PKCE method, challenge
			// and nonce, which the grant needs later.
			AV18GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			if ( AV8APIStateIDPParSDT.gxTpr_Initialproperties.Count > 0 )
			{
				AV18GAMSessionJSON_SDT.gxTpr_Initialproperties = AV8APIStateIDPParSDT.gxTpr_Initialproperties;
			}
			AV18GAMSessionJSON_SDT.gxTpr_Pkce_method = AV8APIStateIDPParSDT.gxTpr_Pkce_method;
			AV18GAMSessionJSON_SDT.gxTpr_Pkce_challange = AV8APIStateIDPParSDT.gxTpr_Pkce_challange;
			AV18GAMSessionJSON_SDT.gxTpr_Nonce = AV8APIStateIDPParSDT.gxTpr_Nonce;
			// Describes the temporary session to create: mode "LOGINTEMP", type 3, remote login,
			// no web session, and the caller's token as parent. The new session inherits the
			// caller's user, authentication type and shared application data.
			AV23SessionPar.gxTpr_Mode = "LOGINTEMP";
			AV23SessionPar.gxTpr_Type = 3;
			AV23SessionPar.gxTpr_Applicationid = AV9Application.gxTpr_Id;
			AV23SessionPar.gxTpr_Scope = AV8APIStateIDPParSDT.gxTpr_Scopeslist;
			AV23SessionPar.gxTpr_Authenticationtypename = AV22Session.gxTpr_Authenticationtypename;
			AV23SessionPar.gxTpr_Authenticationtype = AV22Session.gxTpr_Authenticationtype;
			AV23SessionPar.gxTpr_User = AV22Session.gxTpr_User;
			AV23SessionPar.gxTpr_Logingamremote = true;
			AV23SessionPar.gxTpr_Loginurl = AV8APIStateIDPParSDT.gxTpr_Clienturl;
			AV23SessionPar.gxTpr_Notusewebsession = true;
			AV23SessionPar.gxTpr_Parenttoken = AV22Session.gxTpr_Token;
			AV23SessionPar.gxTpr_Shareddata = AV22Session.gxTpr_Applicationdata;
			AV23SessionPar.gxTpr_Sessionjson = AV18GAMSessionJSON_SDT;
			AV23SessionPar.gxTpr_Notusewebsession = true;
			// Session and parameters are passed by reference, so AV22Session may come back
			// changed. The call also replaces AV13Errors with its own error list.
			new gamsessionapi(context ).execute( AV10CacheRepository, ref  AV23SessionPar, ref  AV22Session, out  AV13Errors) ;
			// Any session error skips the grant, so isOK stays false and no redirect URL is built.
			if ( AV13Errors.Count == 0 )
			{
				AV14GAMCreateOauthGrantAccessSDT = new SdtGAMCreateOauthGrantAccessSDT(context);
				// The user guid, token and refresh token are read from the session as the session
				// call left it.
				AV14GAMCreateOauthGrantAccessSDT.gxTpr_Userguid = AV22Session.gxTpr_User.gxTpr_Guid;
				AV14GAMCreateOauthGrantAccessSDT.gxTpr_Applicationid = AV9Application.gxTpr_Id;
				AV14GAMCreateOauthGrantAccessSDT.gxTpr_Token = AV22Session.gxTpr_Token;
				AV14GAMCreateOauthGrantAccessSDT.gxTpr_Refreshtoken = AV22Session.gxTpr_Refreshtoken;
				AV12DataCompleteLoginSDT.gxTpr_Pkce_method = AV8APIStateIDPParSDT.gxTpr_Pkce_method;
				AV12DataCompleteLoginSDT.gxTpr_Pkce_challange = AV8APIStateIDPParSDT.gxTpr_Pkce_challange;
				AV12DataCompleteLoginSDT.gxTpr_Nonce = AV8APIStateIDPParSDT.gxTpr_Nonce;
				new gamcreateoauthgrantaccess(context ).execute( AV10CacheRepository,  AV22Session.gxTpr_Securitypolicy,  AV12DataCompleteLoginSDT, ref  AV14GAMCreateOauthGrantAccessSDT) ;
				// isOK depends only on whether the grant succeeded.
				AV19isOK = AV14GAMCreateOauthGrantAccessSDT.gxTpr_Isokgrant;
			}
			if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV25GAMDictionary = new SdtGAMDictionary(context);
				new SdtLog(context).write( "After-GAMSessionAPI", "$genexus.security.api."  + AV26Pgmname, 5, AV25GAMDictionary.tojsonstring());
			}
			if ( AV19isOK )
			{
				// With no client encryption key, the access code goes into the URL in plain form.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey)) )
				{
					// Example: client URL "C", state parameter name "st", state "s1" and code "k"
					// give "C?st=s1&code=k".
					AV20RedirURL = StringUtil.Format( "%1?%2=%3&code=%4", AV8APIStateIDPParSDT.gxTpr_Clienturl, StringUtil.Trim( AV9Application.gxTpr_Clientcallbackurlstatename), StringUtil.Trim( AV8APIStateIDPParSDT.gxTpr_State), AV14GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode, "", "", "", "", "");
					// Each custom property is appended as "&id=value". With id "a" and value "b",
					// the example becomes "C?st=s1&code=k&a=b".
					if ( AV8APIStateIDPParSDT.gxTpr_Custom.Count > 0 )
					{
						AV30GXV1 = 1;
						while ( AV30GXV1 <= AV8APIStateIDPParSDT.gxTpr_Custom.Count )
						{
							AV16GAMPropertySimpleSDT = ((SdtPropertySimpleSDT)AV8APIStateIDPParSDT.gxTpr_Custom.Item(AV30GXV1));
							AV20RedirURL = AV20RedirURL + "&" + StringUtil.Trim( AV16GAMPropertySimpleSDT.gxTpr_Id) + "=" + StringUtil.Trim( AV16GAMPropertySimpleSDT.gxTpr_Value);
							AV30GXV1 = (int)(AV30GXV1+1);
						}
					}
				}
				else
				{
					// The code and the client repository guid are packed into one query string,
					// then encrypted with the application's client key.
					AV17GAMRemoteParam = StringUtil.Format( "code=%1&repository=%2", AV14GAMCreateOauthGrantAccessSDT.gxTpr_Accesscode, AV9Application.gxTpr_Clientrepositoryguid, "", "", "", "", "", "", "");
					AV17GAMRemoteParam = this.Encrypt64(AV17GAMRemoteParam, AV9Application.gxTpr_Clientencryptionkey);
					GXt_char1 = AV17GAMRemoteParam;
					// The encrypted text is URL-encoded before it goes into the key parameter.
					// Example: key text "E" gives "C?st=s1&key=E".
					new gamurlencode(context ).execute( AV17GAMRemoteParam, out  GXt_char1) ;
					AV17GAMRemoteParam = GXt_char1;
					AV20RedirURL = StringUtil.Format( "%1?%2=%3&key=%4", AV8APIStateIDPParSDT.gxTpr_Clienturl, StringUtil.Trim( AV9Application.gxTpr_Clientcallbackurlstatename), AV8APIStateIDPParSDT.gxTpr_State, StringUtil.Trim( AV17GAMRemoteParam), "", "", "", "", "");
				}
			}
			if ( ( AV10CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
			{
				AV25GAMDictionary = new SdtGAMDictionary(context);
				AV25GAMDictionary.set("Errors", (object)(AV13Errors));
				AV25GAMDictionary.set("isOK", (object)(AV19isOK));
				new SdtLog(context).write( "End_Method", "$genexus.security.api."  + AV26Pgmname, 5, AV25GAMDictionary.tojsonstring());
			}
			cleanup();
		}

		/// <summary>
		/// Commits the data stores again before closing cursors, so the SesJson update is committed
		/// even on this path.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "generatetemporaltokenandcode", pr_default);
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV20RedirURL = "";
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV25GAMDictionary = new SdtGAMDictionary(context);
			AV26Pgmname = "";
			AV24ParentGAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV15GAMGenerateSSORestToken_SDT = new SdtGAMGenerateSSORestToken_SDT(context);
			AV21SesJson = "";
			AV29Sessions_2_token = "";
			A1138SesJson = "";
			AV18GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV23SessionPar = new SdtAPISessionParSDT(context);
			AV14GAMCreateOauthGrantAccessSDT = new SdtGAMCreateOauthGrantAccessSDT(context);
			AV12DataCompleteLoginSDT = new SdtDataCompleteLoginSDT(context);
			AV16GAMPropertySimpleSDT = new SdtPropertySimpleSDT(context);
			AV17GAMRemoteParam = "";
			GXt_char1 = "";
			// The GAM provider has no cursors. The default provider holds the single UPDATE used
			// for SesJson.
			pr_gam = new DataStoreProvider(context, new generatetemporaltokenandcode__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new generatetemporaltokenandcode__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Sets the program name that the tracing writes into its log entries.
			AV26Pgmname = "GenerateTemporalTokenAndCode";
			AV26Pgmname = "GenerateTemporalTokenAndCode";
		}

		private int AV28Sessions_1_repositoryid ;
		private int AV30GXV1 ;
		private string AV26Pgmname ;
		private string AV29Sessions_2_token ;
		private string GXt_char1 ;
		private bool AV19isOK ;
		private bool n1138SesJson ;
		private string AV21SesJson ;
		private string A1138SesJson ;
		private string AV20RedirURL ;
		private string AV17GAMRemoteParam ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
		private SdtCacheRepository AV10CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtGAMDictionary AV25GAMDictionary ;
		private SdtSessionSDT AV22Session ;
		private SdtApplicationSDT AV9Application ;
		private SdtGAMSessionJSON_SDT AV24ParentGAMSessionJSON_SDT ;
		private SdtGAMGenerateSSORestToken_SDT AV15GAMGenerateSSORestToken_SDT ;
		private SdtGAMSessionJSON_SDT AV18GAMSessionJSON_SDT ;
		private SdtAPIStateIDPParSDT AV8APIStateIDPParSDT ;
		private SdtAPISessionParSDT AV23SessionPar ;
		private SdtGAMCreateOauthGrantAccessSDT AV14GAMCreateOauthGrantAccessSDT ;
		private SdtDataCompleteLoginSDT AV12DataCompleteLoginSDT ;
		private SdtPropertySimpleSDT AV16GAMPropertySimpleSDT ;
		private string aP4_RedirURL ;
		private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
		private bool aP6_isOK ;
	}

	/// <summary>
	/// Cursor helper for the "GAM" store. It defines no statements, so its cursor list and result
	/// reader are empty.
	/// </summary>
	public class generatetemporaltokenandcode__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Built once and shared by every instance through the static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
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
	/// Cursor helper behind pr_default. Index 0 is the SesJson UPDATE that ExecutePrivate runs with
	/// cursor number 0.
	/// </summary>
	public class generatetemporaltokenandcode__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Defined lazily on the first getCursors call and then reused by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00VD2;
				// Parameters in statement order: SesJson is nullable text of up to 32768
				// characters, the repository id is an Int32, and the token is a 120-character
				// fixed-length string.
				prmP00VD2 = new Object[] {
				new ParDef("@SesJson",GXType.NVarChar,32768,0){Nullable=true} ,
				new ParDef("@AV28Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("@AV29Sessions_2_token",GXType.NChar,120,0)
				};
				// Updates only the session row whose repository id and token both match. A token
				// that is not found updates no rows.
				def= new CursorDef[] {
					new CursorDef("P00VD2", "UPDATE gam.[Session] SET [SesJson]=@SesJson  WHERE [RepId] = @AV28Sessions_1_repositoryid and [SesToken] = @AV29Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VD2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an update and returns no rows.
		/// </summary>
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

}
