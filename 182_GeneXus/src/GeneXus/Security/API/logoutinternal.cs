/*
 * Ends the current user session in the security repository and works out where the browser should
 * be sent after logout. execute stores the inputs, and ExecutePrivate then loads the cached
 * repository, reads the web session, and asks gamsessionapi to finish the session. After that it
 * picks a subroutine by logout type and authentication type to build AV45RedirURL. The subroutines
 * talk to each other only through instance fields, chiefly AV8isLogoutOK, AV45RedirURL and
 * AV19Errors. logoutinternal__default supplies the one Session-table query, which is used when a
 * remote logout must find the stored external token.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class logoutinternal : GeneXus.Procedure.GXProcedure	{
		/// <summary>
		/// Standalone entry point: it builds its own context and data stores and marks itself
		/// IsMain, so cleanup also closes the database connections.
		/// </summary>
		public logoutinternal( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public logoutinternal( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize runs after the inputs are stored. It re-creates AV19Errors and clears
		/// AV45RedirURL, but it does not touch AV47SessionType, so the requested session type
		/// survives into ExecutePrivate.
		/// </summary>
		public void execute( short aP0_SessionType ,
		                     out string aP1_RedirURL ,
		                     out bool aP2_isOK ,
		                     out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV47SessionType = aP0_SessionType;
			this.AV45RedirURL = "" ;
			this.AV28isOK = false ;
			this.AV19Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_RedirURL=this.AV45RedirURL;
			aP2_isOK=this.AV28isOK;
			aP3_Errors=this.AV19Errors;
		}

		/// <summary>
		/// Same as execute, but the error collection is returned instead of passed out. The out
		/// value lands in the aP3_Errors field, and the method returns AV19Errors, which is the
		/// same collection.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_SessionType ,
		                                                               out string aP1_RedirURL ,
		                                                               out bool aP2_isOK )
		{
			execute(aP0_SessionType, out aP1_RedirURL, out aP2_isOK, out aP3_Errors);
			return AV19Errors ;
		}

		/// <summary>
		/// Takes the same inputs as execute but hands control to SubmitImpl, and copies the output
		/// fields only after that call returns.
		/// </summary>
		public void executeSubmit( short aP0_SessionType ,
		                           out string aP1_RedirURL ,
		                           out bool aP2_isOK ,
		                           out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV47SessionType = aP0_SessionType;
			this.AV45RedirURL = "" ;
			this.AV28isOK = false ;
			this.AV19Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_RedirURL=this.AV45RedirURL;
			aP2_isOK=this.AV28isOK;
			aP3_Errors=this.AV19Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV28isOK = false ;
			// If loading the repository fails, the procedure stops at the next check with isOK
			// false and an empty redirect URL.
			new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository, out  AV14CacheConnectionCli, out  AV19Errors) ;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++LogoutInternal ====== START ---");
			}
			if ( AV19Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			else
			{
				// The session is read through the GXt_SdtSessionSDT1 holder and copied back.
				// AV42SessionTmp later feeds S141 with the authentication type name, session type
				// and application id.
				AV42SessionTmp = new SdtSessionSDT(context) ;
				GXt_SdtSessionSDT1 = AV42SessionTmp;
				new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
				AV42SessionTmp = GXt_SdtSessionSDT1;
				// A session type of 0 means "not given", so Type is only set for a nonzero value
				// and gamsessionapi otherwise uses its own.
				AV41SessionPar.gxTpr_Mode = "FINISH";
				if ( ! (0==AV47SessionType) )
				{
					AV41SessionPar.gxTpr_Type = AV47SessionType;
				}
				// This call replaces AV19Errors with the session API's errors. Logout handling
				// only continues when that collection is empty.
				new gamsessionapi(context ).execute( AV15CacheRepository, AV41SessionPar, ref  AV39Session, out  AV19Errors) ;
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-LogoutInternal &SessionPar:"+AV41SessionPar.ToJSonString(false, true));
				}
				if ( AV19Errors.Count == 0 )
				{
					AV8isLogoutOK = false ;
					// Logout type 2 goes to S111 whatever the authentication type is. Otherwise
					// the authentication type string chooses the branch. GAMRemoteRest, Oauth20
					// and WeChat do nothing here and rely on the fallback below.
					if ( AV41SessionPar.gxTpr_Logouttype == 2 )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
					else if ( StringUtil.StrCmp(AV41SessionPar.gxTpr_Authenticationtype, "GAMRemote") == 0 )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
					else if ( StringUtil.StrCmp(AV41SessionPar.gxTpr_Authenticationtype, "GAMRemoteRest") == 0 )
					{
					}
					else if ( StringUtil.StrCmp(AV41SessionPar.gxTpr_Authenticationtype, "Oauth20") == 0 )
					{
					}
					else if ( StringUtil.StrCmp(AV41SessionPar.gxTpr_Authenticationtype, "Saml20") == 0 )
					{
						/* Execute user subroutine: S131 */
						S131 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
					else if ( StringUtil.StrCmp(AV41SessionPar.gxTpr_Authenticationtype, "WeChat") == 0 )
					{
					}
					else
					{
						/* Execute user subroutine: S151 */
						S151 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
					// Fallback for any branch that did not set AV8isLogoutOK. Examples are the
					// empty branches, and S111 when the logout type is neither 1 nor 2. S151 then
					// supplies the application's logout object URL.
					if ( ! AV8isLogoutOK )
					{
						/* Execute user subroutine: S151 */
						S151 ();
						if ( returnInSub )
						{
							this.cleanup();
							return;
						}
					}
					// isOK depends only on gamsessionapi having reported no errors. Errors added
					// later, such as code 240 from S121, do not clear it.
					AV28isOK = true ;
					// Called with the "rem" action on the error collection before the final trace
					// and cleanup.
					new gamwebsessionerrorapi(context ).execute( "rem", ref  AV19Errors) ;
				}
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&RedirURL:"+StringUtil.Trim( AV45RedirURL));
					context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV28isOK));
					context.StatusMessage( "GAMTrace-&Errors:"+AV19Errors.ToJSonString(false));
					context.StatusMessage( "GAMTrace-==++-LogoutInternal ====== END !!!");
				}
				this.cleanup();
			}
		}

		protected void S111( )
		{
			/* 'SECURITYEXTERNALGAMREMOTE' Routine */
			returnInSub = false;
			// Only logout types 1 and 2 produce a remote sign-out URL. For any other type
			// AV8isLogoutOK stays false and ExecutePrivate falls back to S151.
			if ( ( AV41SessionPar.gxTpr_Logouttype == 2 ) || ( AV41SessionPar.gxTpr_Logouttype == 1 ) )
			{
				AV8isLogoutOK = true ;
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-LogoutInternal GAMRemote:"+AV41SessionPar.ToJSonString(false, true));
				}
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		protected void S131( )
		{
			/* 'SECURITYEXTERNALSAML20' Routine */
			returnInSub = false;
			// The authentications collection is 1-based. The name match trims both sides and
			// ignores case, so "Saml " matches "saml".
			AV48GXV1 = 1;
			while ( AV48GXV1 <= AV15CacheRepository.gxTpr_Authentications.Count )
			{
				AV13AuthenticationType = ((SdtCacheRepository_Authentication)AV15CacheRepository.gxTpr_Authentications.Item(AV48GXV1));
				if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV13AuthenticationType.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV41SessionPar.gxTpr_Authenticationtypename))) == 0 )
				{
					// If no authentication type matches, AV17DisableSLO keeps whatever value the
					// field already had.
					AV17DisableSLO = AV13AuthenticationType.gxTpr_Saml.gxTpr_Disablesinglelogout;
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-LogoutInternal The autentication type: "+AV13AuthenticationType.gxTpr_Name+context.GetMessage( " has DisableSingleLogout: ", "")+StringUtil.BoolToStr( AV17DisableSLO));
					}
					if (true) break;
				}
				AV48GXV1 = (int)(AV48GXV1+1);
			}
			// With single logout enabled, S141 must run first, because the RelayState appended
			// below is the state token that S141 stores.
			if ( ! AV17DisableSLO )
			{
				AV8isLogoutOK = true ;
				/* Execute user subroutine: S141 */
				S141 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Both values come from the external token split on "::". The session index is
				// taken with index 3-1 and the name id with index 2-1.
				AV40SessionIndex = StringUtil.Trim( GxRegex.Split( AV41SessionPar.gxTpr_Externaltoken, "::").GetString(3-1));
				AV31NameId = StringUtil.Trim( GxRegex.Split( AV41SessionPar.gxTpr_Externaltoken, "::").GetString(2-1));
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-LogoutInternal &SessionIndexx:"+AV40SessionIndex);
					context.StatusMessage( "GAMTrace-LogoutInternal &NameId:"+AV31NameId);
				}
				// A "|" in the name id is replaced with "%7C" so it survives as a query-string
				// value.
				AV31NameId = GxRegex.Replace(AV31NameId, "\\|", context.GetMessage( "%7C", ""));
				// The resulting form is LogoutURL?guid=<user guid>&index=<session
				// index>&nameid=<name id>&RelayState=<state>. The literal pieces go through
				// GetMessage with an empty default.
				AV20ExternalLogoutURL = String.Concat( AV41SessionPar.gxTpr_Logouturl, context.GetMessage( "?guid=", ""), AV41SessionPar.gxTpr_User.gxTpr_Guid, context.GetMessage( "&index=", ""), AV40SessionIndex, context.GetMessage( "&nameid=", ""), AV31NameId, context.GetMessage( "&RelayState=", ""), AV30LoginTmpPar.gxTpr_Gamtokenstate);
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-LogoutInternal &ExternalLogoutURL:"+AV20ExternalLogoutURL);
				}
				AV45RedirURL = AV20ExternalLogoutURL;
			}
			else
			{
				/* Execute user subroutine: S151 */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		protected void S151( )
		{
			/* 'SECURITYEXTERNALGETLOGOUTOBJECTURL' Routine */
			returnInSub = false;
			AV8isLogoutOK = true ;
			GXt_char2 = AV34RedirAfterLogoutURL;
			// The redirect is only replaced when the logout object URL is not blank. A blank
			// result keeps the earlier AV45RedirURL, which may be empty.
			new gamgetapplogoutobjecturl(context ).execute( AV15CacheRepository, out  GXt_char2) ;
			AV34RedirAfterLogoutURL = GXt_char2;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-LogoutInternal &RedirAfterLogoutURL:"+AV34RedirAfterLogoutURL);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34RedirAfterLogoutURL)) )
			{
				AV45RedirURL = AV34RedirAfterLogoutURL;
			}
		}

		protected void S121( )
		{
			/* 'SECURITYEXTERNALGAMREMOTE' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-LogoutInternal -==SecurityExternalGAMRemote ++++++");
			}
			// server_ip is 1 for a client-side logout (type 1) and becomes 2 in the other branch.
			// It is sent to the remote server as a number.
			AV46isServerIP = 1;
			if ( AV41SessionPar.gxTpr_Logouttype == 1 )
			{
				AV21first_call = 1;
				AV50Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
				AV51Sessions_2_token = AV41SessionPar.gxTpr_Oldaccesstoken;
				/* Using cursor P00QZ2 */
				pr_default.execute(0, new Object[] {AV50Sessions_1_repositoryid, AV51Sessions_2_token});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A276SesToken = P00QZ2_A276SesToken[0];
					A1RepId = P00QZ2_A1RepId[0];
					A1067SesExtToken2 = P00QZ2_A1067SesExtToken2[0];
					n1067SesExtToken2 = P00QZ2_n1067SesExtToken2[0];
					AV38SesExtTokenIP = A1067SesExtToken2;
					break;
				}
				pr_default.close(0);
				AV29isOKAuthType = false ;
				AV52GXV2 = 1;
				while ( AV52GXV2 <= AV15CacheRepository.gxTpr_Authentications.Count )
				{
					AV13AuthenticationType = ((SdtCacheRepository_Authentication)AV15CacheRepository.gxTpr_Authentications.Item(AV52GXV2));
					// Unlike S131, this match is exact and case-sensitive, and it also requires
					// the type to be GAMRemote.
					if ( ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Name, AV41SessionPar.gxTpr_Authenticationtypename) == 0 ) && ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "GAMRemote") == 0 ) )
					{
						AV29isOKAuthType = true ;
						if (true) break;
					}
					AV52GXV2 = (int)(AV52GXV2+1);
				}
				if ( AV29isOKAuthType )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
					{
						GXt_char2 = AV34RedirAfterLogoutURL;
						new gamurlencode(context ).execute( AV34RedirAfterLogoutURL, out  GXt_char2) ;
						AV34RedirAfterLogoutURL = GXt_char2;
					}
					AV9AppCliID = AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid;
					AV10AppCliSecret = AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Clientsecret;
					AV35Remoteencriptionkey = AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey;
					AV37ServerURL = StringUtil.Trim( AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl);
				}
				else
				{
					// No matching GAMRemote authentication type produces error 240. That error
					// blocks the redirect step further down.
					AV18Error = new SdtErrorSDT(context);
					AV18Error.gxTpr_Code = 240;
					AV18Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV18Error.gxTpr_Code);
					AV19Errors.Add(AV18Error, 0);
				}
			}
			else
			{
				AV21first_call = 1;
				// In this branch the current access token is the one sent. The server URL comes
				// from the application's environment URL instead of the authentication type.
				AV46isServerIP = 2;
				AV38SesExtTokenIP = AV41SessionPar.gxTpr_Accesstoken;
				AV24GUIDRepServer = AV15CacheRepository.gxTpr_Guid;
				GXt_SdtApplicationSDT3 = AV12Application;
				new gamgetcacheapplicationdata(context ).execute( AV15CacheRepository, AV41SessionPar.gxTpr_Applicationid, AV11AppGUID, "", ref  GXt_SdtApplicationSDT3) ;
				AV12Application = GXt_SdtApplicationSDT3;
				AV9AppCliID = AV12Application.gxTpr_Clientid;
				AV12Application.gxTpr_Useabsoluteurlbyenvironment = true;
				AV34RedirAfterLogoutURL = StringUtil.Trim( AV12Application.gxTpr_Logoutobject);
				new gamvalidapplicationurl(context ).execute( AV15CacheRepository, AV12Application, ref  AV34RedirAfterLogoutURL) ;
				if ( StringUtil.StrCmp(StringUtil.Substring( AV12Application.gxTpr_Environment.gxTpr_Url, StringUtil.Len( AV12Application.gxTpr_Environment.gxTpr_Url), 1), "/") == 0 )
				{
					AV37ServerURL = StringUtil.Substring( AV12Application.gxTpr_Environment.gxTpr_Url, 1, StringUtil.Len( AV12Application.gxTpr_Environment.gxTpr_Url)-1);
				}
				else
				{
					AV37ServerURL = AV12Application.gxTpr_Environment.gxTpr_Url;
				}
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-LogoutInternal &ServerURL:"+AV37ServerURL);
			}
			// A redirect is only built when no errors exist and there is an external token to
			// send.
			if ( ( AV19Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV38SesExtTokenIP)) )
			{
				GXt_char2 = AV24GUIDRepServer;
				// The repository GUID is taken from the token itself and overrides the value set
				// earlier. An empty result drops the repository parameter below.
				new gamgetrepositoryguidgiventoken(context ).execute(  AV38SesExtTokenIP, out  GXt_char2) ;
				AV24GUIDRepServer = GXt_char2;
				GXt_char2 = AV43State;
				GXt_dtime4 = AV32Now;
				new gamgeneratetoken(context ).execute( AV15CacheRepository, 40, ref  GXt_dtime4, out  GXt_char2) ;
				AV32Now = GXt_dtime4;
				AV43State = GXt_char2;
				GXt_char2 = AV34RedirAfterLogoutURL;
				new gamgetapplogoutobjecturl(context ).execute( AV15CacheRepository, out  GXt_char2) ;
				AV34RedirAfterLogoutURL = GXt_char2;
				// If the application has no logout object URL, the user is sent back to the
				// current URL instead.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34RedirAfterLogoutURL)) )
				{
					GXt_char2 = AV34RedirAfterLogoutURL;
					new gamreturncurrenturl(context ).execute( out  GXt_char2) ;
					AV34RedirAfterLogoutURL = GXt_char2;
				}
				// Without an encryption key the redirect URL is encoded on its own. With a key,
				// the whole parameter string is encrypted and then encoded as one value.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35Remoteencriptionkey)) )
				{
					GXt_char2 = AV34RedirAfterLogoutURL;
					new gamurlencode(context ).execute( AV34RedirAfterLogoutURL, out  GXt_char2) ;
					AV34RedirAfterLogoutURL = GXt_char2;
				}
				// With first_call 1 this gives, for example,
				// "redirect_uri=<url>&token=<token>&first_call=1&state=<state>". Str pads the
				// number to width 4 and Trim removes the padding.
				AV22GAMRemoteParam = StringUtil.Format( "redirect_uri=%1&token=%2&first_call=%3&state=%4", AV34RedirAfterLogoutURL, StringUtil.Trim( AV38SesExtTokenIP), StringUtil.Trim( StringUtil.Str( (decimal)(AV21first_call), 4, 0)), StringUtil.Trim( AV43State), "", "", "", "", "");
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35Remoteencriptionkey)) )
				{
					AV22GAMRemoteParam = Encrypt64( AV22GAMRemoteParam, AV35Remoteencriptionkey);
					GXt_char2 = AV22GAMRemoteParam;
					new gamurlencode(context ).execute( AV22GAMRemoteParam, out  GXt_char2) ;
					AV22GAMRemoteParam = GXt_char2;
					AV22GAMRemoteParam = "key="+AV22GAMRemoteParam;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24GUIDRepServer)) )
				{
					AV23GAMRemoteServer = StringUtil.Format( "%1/oauth/gam/signout?oauth=signout&client_id=%2&server_ip=%3&%4", AV37ServerURL, AV9AppCliID, StringUtil.Trim( StringUtil.Str( (decimal)(AV46isServerIP), 4, 0)), AV22GAMRemoteParam, "", "", "", "", "");
				}
				else
				{
					AV23GAMRemoteServer = StringUtil.Format( "%1/oauth/gam/signout?oauth=signout&repository=%2&client_id=%3&server_ip=%4&%5", AV37ServerURL, AV24GUIDRepServer, AV9AppCliID, StringUtil.Trim( StringUtil.Str( (decimal)(AV46isServerIP), 4, 0)), AV22GAMRemoteParam, "", "", "", "");
				}
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-LogoutInternal &GAMRemoteServer:"+AV23GAMRemoteServer);
				}
				AV45RedirURL = AV23GAMRemoteServer;
			}
			else
			{
				// On errors or a missing token the redirect URL is left unchanged and only traced.
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-LogoutInternal GAMRemote Errors:"+AV19Errors.ToJSonString(false));
				}
			}
		}

		protected void S141( )
		{
			/* 'CREATELOGINTMPPAR' Routine */
			returnInSub = false;
			// Gathers everything needed to resume after the external logout: repository,
			// connection, namespace, the session's authentication type, session type, application
			// and the current URL.
			new gamreturncurrenturl(context ).execute( out  AV16CurrentURL) ;
			AV30LoginTmpPar.gxTpr_Repositoryguid = AV15CacheRepository.gxTpr_Guid;
			AV30LoginTmpPar.gxTpr_Connectionname = AV14CacheConnectionCli.gxTpr_Name;
			AV30LoginTmpPar.gxTpr_Namespace = AV15CacheRepository.gxTpr_Namespace;
			AV30LoginTmpPar.gxTpr_Authenticationtypename = AV42SessionTmp.gxTpr_Authenticationtypename;
			AV30LoginTmpPar.gxTpr_Sessiontype = AV42SessionTmp.gxTpr_Type;
			AV30LoginTmpPar.gxTpr_Fromurl = AV16CurrentURL;
			AV30LoginTmpPar.gxTpr_Applicationid = AV42SessionTmp.gxTpr_Applicationid;
			GXt_char2 = "";
			GXt_dtime4 = AV32Now;
			// The generated token becomes the state. It is cut to 40 characters and given a
			// six-letter prefix: "SMLOAU" for session type 3, or "SMLSTD" for any other type.
			new gamgeneratetoken(context ).execute( AV15CacheRepository, 40, ref  GXt_dtime4, out  GXt_char2) ;
			AV32Now = GXt_dtime4;
			AV30LoginTmpPar.gxTpr_Gamtokenstate = GXt_char2;
			if ( AV30LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				GXt_char2 = "";
				new gamgetredirect_urlscheme(context ).execute( out  GXt_char2) ;
				AV30LoginTmpPar.gxTpr_Redirect_urlscheme = GXt_char2;
				AV30LoginTmpPar.gxTpr_Gamtokenstate = "SMLOAU"+StringUtil.Trim( StringUtil.Substring( AV30LoginTmpPar.gxTpr_Gamtokenstate, 1, 40));
			}
			else
			{
				AV30LoginTmpPar.gxTpr_Gamtokenstate = "SMLSTD"+StringUtil.Trim( StringUtil.Substring( AV30LoginTmpPar.gxTpr_Gamtokenstate, 1, 40));
			}
			// The "set" call stores the parameters and replaces AV19Errors with its own result.
			new gamstateclientapi(context ).execute( "set", ref  AV15CacheRepository, ref  AV30LoginTmpPar, out  AV19Errors) ;
		}

		/// <summary>
		/// Cursors are always closed. Connections are closed only when this procedure owns its
		/// context (IsMain), and ExitApp runs last.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{  context.CloseConnections();  }
			ExitApp();
		}

		/// <summary>
		/// Gives every field a fresh value before ExecutePrivate. pr_default binds the one-element
		/// P00QZ2 arrays as the buffers that getResults fills for cursor 0.
		/// </summary>
		public override void initialize( )
		{
			AV45RedirURL = "";
			AV19Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15CacheRepository = new SdtCacheRepository(context);
			AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV42SessionTmp = new SdtSessionSDT(context);
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
			AV41SessionPar = new SdtAPISessionParSDT(context);
			AV39Session = new SdtSessionSDT(context);
			AV13AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV40SessionIndex = "";
			AV31NameId = "";
			AV20ExternalLogoutURL = "";
			AV30LoginTmpPar = new SdtLoginTmpParSDT(context);
			AV34RedirAfterLogoutURL = "";
			AV51Sessions_2_token = "";
			P00QZ2_A276SesToken = new string[] {""} ;
			P00QZ2_A1RepId = new int[1] ;
			P00QZ2_A1067SesExtToken2 = new string[] {""} ;
			P00QZ2_n1067SesExtToken2 = new bool[] {false} ;
			A276SesToken = "";
			A1067SesExtToken2 = "";
			AV38SesExtTokenIP = "";
			AV9AppCliID = "";
			AV10AppCliSecret = "";
			AV35Remoteencriptionkey = "";
			AV37ServerURL = "";
			AV18Error = new SdtErrorSDT(context);
			AV24GUIDRepServer = "";
			AV12Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT3 = new SdtApplicationSDT(context);
			AV11AppGUID = "";
			AV43State = "";
			AV32Now = (DateTime)(DateTime.MinValue);
			AV22GAMRemoteParam = "";
			AV23GAMRemoteServer = "";
			AV16CurrentURL = "";
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new logoutinternal__default(),
				new Object[][] {
					new Object[] {
					P00QZ2_A276SesToken, P00QZ2_A1RepId, P00QZ2_A1067SesExtToken2, P00QZ2_n1067SesExtToken2
					}
				}
			);
		}

		private short AV47SessionType ;
		private short AV46isServerIP ;
		private short AV21first_call ;
		private int AV48GXV1 ;
		private int AV50Sessions_1_repositoryid ;
		private int A1RepId ;
		private int AV52GXV2 ;
		private string AV40SessionIndex ;
		private string AV31NameId ;
		private string AV51Sessions_2_token ;
		private string A276SesToken ;
		private string AV9AppCliID ;
		private string AV10AppCliSecret ;
		private string AV35Remoteencriptionkey ;
		private string AV24GUIDRepServer ;
		private string AV11AppGUID ;
		private string AV43State ;
		private string GXt_char2 ;
		private DateTime AV32Now ;
		private DateTime GXt_dtime4 ;
		private bool AV28isOK ;
		/// <summary>
		/// Set by whichever logout subroutine handled the request. It tells ExecutePrivate whether
		/// the S151 fallback is still needed.
		/// </summary>
		private bool AV8isLogoutOK ;
		private bool returnInSub ;
		/// <summary>
		/// Not reset by initialize, so it keeps its value across calls on the same instance.
		/// </summary>
		private bool AV17DisableSLO ;
		private bool n1067SesExtToken2 ;
		private bool AV29isOKAuthType ;
		private string AV38SesExtTokenIP ;
		private string AV45RedirURL ;
		private string AV20ExternalLogoutURL ;
		private string AV34RedirAfterLogoutURL ;
		private string A1067SesExtToken2 ;
		private string AV37ServerURL ;
		private string AV22GAMRemoteParam ;
		private string AV23GAMRemoteServer ;
		private string AV16CurrentURL ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV19Errors ;
		private SdtCacheRepository AV15CacheRepository ;
		private SdtCacheConnectionCli AV14CacheConnectionCli ;
		private SdtSessionSDT AV42SessionTmp ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
		private SdtAPISessionParSDT AV41SessionPar ;
		private SdtSessionSDT AV39Session ;
		private SdtCacheRepository_Authentication AV13AuthenticationType ;
		private SdtLoginTmpParSDT AV30LoginTmpPar ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-row buffers for the Session query. The n-prefixed array records whether the
		/// external token column was null.
		/// </summary>
		private string[] P00QZ2_A276SesToken ;
		private int[] P00QZ2_A1RepId ;
		private string[] P00QZ2_A1067SesExtToken2 ;
		private bool[] P00QZ2_n1067SesExtToken2 ;
		private SdtErrorSDT AV18Error ;
		private SdtApplicationSDT AV12Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT3 ;
		private string aP1_RedirURL ;
		private bool aP2_isOK ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

	/// <summary>
	/// Describes the Session-table cursor that S121 uses and maps its columns into the procedure's
	/// buffers.
	/// </summary>
	public class logoutinternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			 cursorDefinitions();
			 return new Cursor[] {
			 new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static and built lazily on first use, so every instance shares the same cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00QZ2;
				 // ChkEmpty on the token parameter changes how an empty old access token is bound.
				 prmP00QZ2 = new Object[] {
				 new ParDef("AV50Sessions_1_repositoryid",GXType.Int32,9,0) ,
				 new ParDef("AV51Sessions_2_token",GXType.VarChar,120,0){ChkEmpty=true}
				 };
				 // Filters by repository and session token. S121 reads only the first row, and the
				 // ORDER BY keeps that choice stable.
				 def= new CursorDef[] {
					 new CursorDef("P00QZ2", "SELECT SesToken, RepId, SesExtToken2 FROM \"Session\" WHERE RepId = :AV50Sessions_1_repositoryid and SesToken = :AV51Sessions_2_token ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QZ2,1, GxCacheFrequency.OFF,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are 1-based: the token is read with a 120-character limit, then the
				// repository id, then the external token along with its null flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 120);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// The cursor runs against the GAM data store, the same one both constructors fetch.
			return "GAM";
		}

	}

}
