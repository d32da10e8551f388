/*
 * Looks up a temporary login record by its state token, checks that the authentication type the
 * record names is valid for the returned repository, and yields one text result. The result is
 * either a JSON list of errors or, for SAML 2.0 types, a block of name=value lines built from the
 * SAML settings, fixed endpoint paths and the repository key. Each entry point sets the state and
 * runs initialize before executePrivate, which calls S111 to build the text. When repository
 * tracing is on, each stage writes status messages, and the key is masked in the final trace.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Xml;
namespace Jalnora.Security.API
{
	public class getauthenticationparmsfromstate : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. IsMain set to true
		/// makes cleanup close the connections.
		/// </summary>
		public getauthenticationparmsfromstate( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain set to false leaves that context's
		/// connections open in cleanup.
		/// </summary>
		public getauthenticationparmsfromstate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_State ,
							 out string aP1_result )
		{
			this.AV8State = aP0_State;
			this.AV14result = "" ;
			// initialize must come first, because it creates the objects and collections that
			// executePrivate fills.
			initialize();
			executePrivate();
			aP1_result=this.AV14result;
		}

		/// <summary>
		/// Same work as execute, but returns the result as a value. The aP1_result field only
		/// receives the out argument.
		/// </summary>
		public string executeUdp( string aP0_State )
		{
			execute(aP0_State, out aP1_result);
			return AV14result;
		}

		public void executeSubmit( string aP0_State ,
								   out string aP1_result )
		{
			getauthenticationparmsfromstate objgetauthenticationparmsfromstate;
			objgetauthenticationparmsfromstate = new getauthenticationparmsfromstate();
			objgetauthenticationparmsfromstate.AV8State = aP0_State;
			objgetauthenticationparmsfromstate.AV14result = "" ;
			// The fresh instance takes the submit configuration from this context before its own
			// initialize runs.
			objgetauthenticationparmsfromstate.context.SetSubmitInitialConfig(context);
			objgetauthenticationparmsfromstate.initialize();
			Submit( executePrivateCatch,objgetauthenticationparmsfromstate);
			aP1_result=this.AV14result;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getauthenticationparmsfromstate)stateInfo).executePrivate();

			}
			catch ( Exception e )
			{
				// The exception is logged under this label and then rethrown to the caller.
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The state token is the key for the "get" lookup. That call fills the repository, the
			// login parameters and the error list.
			AV9LoginTmpPar.gxTpr_Gamtokenstate = AV8State;
			new gamlogintmpapi(context ).execute( "get", ref  AV11CacheRepository, ref  AV9LoginTmpPar, out  AV10Errors) ;
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GetAuthenticationParmsFromState ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV8State) ;
			}
			// Any lookup error ends processing here: the errors become the JSON result and the
			// authentication type is never checked.
			if ( AV10Errors.Count > 0 )
			{
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GetAuthenticationParmsFromState GAMLoginTmpAPI &Errors: "+AV10Errors.ToJSonString(false)) ;
				}
				AV14result = AV10Errors.ToJSonString(false);
			}
			else
			{
				AV20AuthenticationTypeName = AV9LoginTmpPar.gxTpr_Authenticationtypename;
				new gamvalidrepositoryauthenticationtype(context ).execute(  AV11CacheRepository,  AV20AuthenticationTypeName, out  AV16AuthenticationType, out  AV18isValidAuthType) ;
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Valid &AuthenticationType:"+StringUtil.BoolToStr( AV18isValidAuthType)+":"+AV16AuthenticationType.ToJSonString(false, true)) ;
				}
				if ( AV18isValidAuthType )
				{
					AV14result = "";
					/* Execute user subroutine: 'PARSEPARMS' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					// The error list is empty in this branch, so the result is a JSON list holding
					// one code 3 error. Its message comes from the error-message domain.
					AV19Error = new SdtErrorSDT(context);
					AV19Error.gxTpr_Code = 3;
					AV19Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code);
					AV10Errors.Add(AV19Error, 0);
					AV14result = AV10Errors.ToJSonString(false);
				}
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==++-GetAuthenticationParmsFromState ====== END ---") ;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'PARSEPARMS' Routine */
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-ParseResult:"+AV16AuthenticationType.ToJSonString(false, true)) ;
			}
			// Only the "Saml20" type produces output. Any other valid type leaves the result as
			// the empty string set earlier.
			if ( StringUtil.StrCmp(AV16AuthenticationType.gxTpr_Type, "Saml20") == 0 )
			{
				AV25UserInfoJson = AV16AuthenticationType.gxTpr_Saml.gxTpr_Userinfo.ToJSonString(false, true);
				// UserInfo is cleared before serializing, so its members don't appear among the
				// emitted properties.
				AV16AuthenticationType.gxTpr_Saml.gxTv_SdtAuthenticationSaml20SDT_Userinfo_SetNull();
				AV24AuthenticationTypeSamlJson = AV16AuthenticationType.gxTpr_Saml.ToJSonString(false, true);
				// Splitting the JSON on commas gives one piece per member. For example,
				// {"A":"x","B":1} splits into {"A":"x" and "B":1}. A comma inside a value would
				// also split it.
				AV26AuthenticationTypeProperties = GxRegex.Split(AV24AuthenticationTypeSamlJson,",");
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-ParseResult: &AuthenticationTypeProperties"+AV26AuthenticationTypeProperties.ToJSonString(false)) ;
				}
				AV34GXV1 = 1;
				while ( AV34GXV1 <= AV26AuthenticationTypeProperties.Count )
				{
					AV27Prop = AV26AuthenticationTypeProperties.GetString(AV34GXV1);
					if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-ParseResult: &Prop1: "+AV27Prop) ;
					}
					// Order matters. A string value "A":"x" becomes "A=x" here, a numeric "B":1
					// becomes "B=1 on the next line, and the last step strips the remaining
					// quotes.
					AV27Prop = StringUtil.StringReplace( AV27Prop, "\":\"", "=");
					AV27Prop = StringUtil.StringReplace( AV27Prop, "\":", "=");
					AV27Prop = StringUtil.StringReplace( AV27Prop, "\"", "");
					if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-ParseResult: &Prop2: "+AV27Prop) ;
					}
					AV14result = AV14result+AV27Prop+StringUtil.Chr( 13)+StringUtil.Chr( 10);
					AV34GXV1 = (int)(AV34GXV1+1);
				}
				// Braces are removed only after the loop, turning {A=x and B=1} into A=x and B=1.
				// Braces from nested objects vanish as well.
				AV14result = StringUtil.StringReplace( AV14result, "}", "");
				AV14result = StringUtil.StringReplace( AV14result, "{", "");
				AV29LocalSiteURL = StringUtil.Trim( AV16AuthenticationType.gxTpr_Saml.gxTpr_Localsiteurl);
				// Each endpoint is the trimmed local site URL followed by a fixed path. The labels
				// pass through context.GetMessage.
				AV14result = AV14result+context.GetMessage( "AssertionConsumerServiceURL = ", "")+AV29LocalSiteURL+"/saml/gam/signin"+StringUtil.Chr( 13)+StringUtil.Chr( 10);
				AV14result = AV14result+context.GetMessage( "SingleLogoutLocation = ", "")+AV29LocalSiteURL+"/saml/gam/signout"+StringUtil.Chr( 13)+StringUtil.Chr( 10);
				AV14result = AV14result+context.GetMessage( "SingleLogoutResponseLocation = ", "")+AV29LocalSiteURL+"/saml/gam/signoutresponse"+StringUtil.Chr( 13)+StringUtil.Chr( 10);
				// The key line is last and, unlike the others, has no trailing CR LF.
				AV14result = AV14result+context.GetMessage( "KeyCrypt = ", "")+AV11CacheRepository.gxTpr_Key;
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The trace replaces the exact label-plus-key text with the label plus ****, so
				// the key never reaches the status messages.
				context.StatusMessage( "GAMTrace-ParseResult: &result: "+StringUtil.StringReplace( AV14result, context.GetMessage( "KeyCrypt = ", "")+AV11CacheRepository.gxTpr_Key, context.GetMessage( "KeyCrypt = ", "")+"****")) ;
			}
		}

		/// <summary>
		/// Connections close only for a standalone instance; exitApplication runs in both cases.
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
		/// Resets every working variable to a new empty object or string, and clears the context
		/// error code.
		/// </summary>
		public override void initialize( )
		{
			AV9LoginTmpPar = new SdtLoginTmpParSDT(context);
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV20AuthenticationTypeName = "";
			AV16AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV19Error = new SdtErrorSDT(context);
			AV25UserInfoJson = "";
			AV24AuthenticationTypeSamlJson = "";
			AV26AuthenticationTypeProperties = new GxSimpleCollection<string>();
			AV27Prop = "";
			AV29LocalSiteURL = "";
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based loop index, matching GetString positions 1 through Count.
		/// </summary>
		private int AV34GXV1 ;
		private string AV8State ;
		private string AV20AuthenticationTypeName ;
		private string AV27Prop ;
		private bool AV18isValidAuthType ;
		private bool returnInSub ;
		private string AV14result ;
		private string AV25UserInfoJson ;
		private string AV24AuthenticationTypeSamlJson ;
		private string AV29LocalSiteURL ;
		private string aP1_result ;
		private GxSimpleCollection<string> AV26AuthenticationTypeProperties ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtLoginTmpParSDT AV9LoginTmpPar ;
		private SdtErrorSDT AV19Error ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheRepository_Authentication AV16AuthenticationType ;
	}

}
