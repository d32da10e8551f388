/*
 * Turns the parameter list of an external authentication request into the fields of
 * AV242GAMExternalAuthenticatinInputSDT and collects any problems in AV29Errors. S111 chooses one
 * of three paths: a first parameter "oauth=auth", a first parameter "oauth=signout", or any other
 * request, which is read as a provider callback. On the first two paths it resolves the repository
 * and either validates the client or looks for a GAMRemote authentication type. S121 decrypts the
 * "key" parameter and overlays fields from the decrypted pairs. S121 depends on AV157OAuthValue,
 * AV190AppCliEncKey and AV22CacheRepository, which S111 sets before calling it. When no errors
 * were collected, a usable state is then required, and login temporary data and the connection are
 * restored.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using Jalnora.Security;
namespace Jalnora.Security.API
{
	public partial class gamexternalauthenticationinput : GXProcedure
	{
		/// <summary>
		/// Each name=value entry is split on "=" and the part before it is matched, trimmed,
		/// against fixed names; values are read with 1-based GetString. An entry with no "=" gives
		/// a split of one element and is skipped by the Count &gt; 1 tests. A name that appears
		/// twice keeps its last value.
		/// </summary>
		protected void S111( )
		{
			if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==ValidParameters ++++++");
			}
			// These members persist between subroutines, so they are reset here so that an earlier
			// value is not reused.
			AV220isIdentityProvider = false;
			AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 0;
			// Substring is 1-based, so this tests the first six characters of the first parameter;
			// only a leading "oauth=" selects the identity-provider path.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV127aParameters.GetString(1), 1, 6), "oauth=") == 0 )
			{
				if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Authentication GAMRemote");
				}
				AV220isIdentityProvider = true;
				// For "oauth=auth" the split gives {"oauth","auth"}, so AV157OAuthValue becomes
				// "auth"; it later picks the branch here and in S121.
				AV74VarReg = GeneXus.Utils.GxRegex.Split(AV127aParameters.GetString(1), "=");
				AV157OAuthValue = AV74VarReg.GetString(2);
				AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthvalue = AV157OAuthValue;
				if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
				{
					// An auth request is always handled as a server call, which sends it into the
					// client validation block further down.
					AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = 1;
					// The scan starts at entry 1, so the "oauth=auth" entry is visited again but
					// matches none of the names.
					AV154i = 1;
					while ( AV154i <= AV127aParameters.Count )
					{
						AV104Text = AV127aParameters.GetString((int)(AV154i));
						GXt_objcol_char1 = AV74VarReg;
						// Unlike the other loops, this one splits entries through gamsplitparm
						// rather than a plain regex split on "=".
						new gamsplitparm(context ).execute(  AV104Text, out  GXt_objcol_char1) ;
						AV74VarReg = GXt_objcol_char1;
						if ( AV74VarReg.Count > 1 )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "repository") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_id") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_secret") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "redirect_uri") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "scope") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "key") == 0 )
							{
								// The key is stored untrimmed here, while the signout loop trims
								// it; setting Isoauthencryptado marks that encrypted parameters
								// came in.
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = AV74VarReg.GetString(2);
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
							}
						}
						AV154i = (short)(AV154i+1);
					}
				}
				else if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
				{
					AV154i = 1;
					while ( AV154i <= AV127aParameters.Count )
					{
						AV104Text = AV127aParameters.GetString((int)(AV154i));
						AV74VarReg = GeneXus.Utils.GxRegex.Split(AV104Text, "=");
						if ( AV74VarReg.Count > 1 )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "repository") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_id") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "server_ip") == 0 )
							{
								// NumberUtil.Val reads the text with "." as the decimal separator
								// and the result is cast to short, so "server_ip=1" gives 1 and
								// selects the server-side branch below.
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip = (short)(NumberUtil.Val( AV74VarReg.GetString(2), "."));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "first_call") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV74VarReg.GetString(2), "."));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "redirect_uri") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "client_secret") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "token") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "key") == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = StringUtil.Trim( AV74VarReg.GetString(2));
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
							}
						}
						AV154i = (short)(AV154i+1);
					}
					// A non-server signout that carries a key decrypts it right here with the
					// GAMRemote remote server key read from AV19AuthenticationType, instead of
					// with the application key used in S121.
					if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) )
					{
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
						{
							AV27Error = new SdtErrorSDT(context);
							AV27Error.gxTpr_Code = 275;
							AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV27Error.gxTpr_Code);
							AV29Errors.Add(AV27Error, 0);
						}
						else
						{
							AV190AppCliEncKey = AV19AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey;
							AV159ResponseEnc = Decrypt64( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key, AV190AppCliEncKey);
							AV138aParametersEnc = GeneXus.Utils.GxRegex.Split(AV159ResponseEnc, "&");
							// Only a decrypted payload with exactly three "&"-separated pairs is
							// applied; any other count leaves the fields as they are and adds no
							// error here.
							if ( AV138aParametersEnc.Count == 3 )
							{
								AV154i = 1;
								while ( AV154i <= AV138aParametersEnc.Count )
								{
									AV104Text = AV138aParametersEnc.GetString((int)(AV154i));
									AV74VarReg = GeneXus.Utils.GxRegex.Split(AV104Text, "=");
									if ( AV74VarReg.Count > 1 )
									{
										// Names are compared with context.GetMessage results, so
										// matching follows whatever text the message lookup
										// returns for each name.
										if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "redirect_uri", "")) == 0 )
										{
											AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = StringUtil.Trim( AV74VarReg.GetString(2));
										}
										else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "client_secret", "")) == 0 )
										{
											AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = StringUtil.Trim( AV74VarReg.GetString(2));
										}
										else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "token", "")) == 0 )
										{
											AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = StringUtil.Trim( AV74VarReg.GetString(2));
										}
										else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "first_call", "")) == 0 )
										{
											AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV74VarReg.GetString(2), "."));
										}
										else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "state", "")) == 0 )
										{
											AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = StringUtil.Trim( AV74VarReg.GetString(2));
										}
									}
									AV154i = (short)(AV154i+1);
								}
							}
						}
					}
				}
				// Server calls (every auth request, and a signout with server_ip=1) resolve the
				// repository and then validate client_id; each step runs only when the one before
				// left AV29Errors empty.
				if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 1 )
				{
					GXt_char2 = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
					// The repository identifier is passed by ref through GXt_char2, so the value
					// written back may be normalized by the called procedure.
					new gamgetrepositoryandconnection(context ).execute( ref  GXt_char2, out  AV22CacheRepository, out  AV216GAMConnectionName, out  AV29Errors) ;
					AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char2;
					if ( AV29Errors.Count == 0 )
					{
						new gamvalidappclientid(context ).execute(  AV22CacheRepository,  AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid, out  AV241Application, out  AV29Errors) ;
						if ( AV29Errors.Count == 0 )
						{
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Application = AV241Application;
							// An encrypted key needs the application's client encryption key;
							// without one, error 231 is added and nothing is decrypted.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key)) )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV241Application.gxTpr_Clientencryptionkey)) )
								{
									AV190AppCliEncKey = AV241Application.gxTpr_Clientencryptionkey;
									S121( ) ;
									// returnInSub lets S121 end this subroutine early too.
									if (returnInSub) return;
								}
								else
								{
									AV27Error = new SdtErrorSDT(context);
									AV27Error.gxTpr_Code = 231;
									AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV27Error.gxTpr_Code);
									AV29Errors.Add(AV27Error, 0);
								}
							}
							if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
							{
								// The expected callback is built from the application's callback
								// URL, trimmed and lower-cased, with "/oauth/gam/callback"
								// appended; for example "MyApp " becomes
								// "myapp/oauth/gam/callback". This changes AV241Application
								// itself.
								AV241Application.gxTpr_Clientcallbackurl = StringUtil.Trim( StringUtil.Lower( AV241Application.gxTpr_Clientcallbackurl)) + "/oauth/gam/callback";
								// The comparison ignores case. A blank redirect_uri also fails,
								// and error 222 puts the received redirect_uri into the message
								// text.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi)) || ( StringUtil.StrCmp(StringUtil.Lower( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi), StringUtil.Lower( AV241Application.gxTpr_Clientcallbackurl)) != 0 ) )
								{
									AV27Error = new SdtErrorSDT(context);
									AV27Error.gxTpr_Code = 222;
									AV27Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV27Error.gxTpr_Code), AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi, "", "", "", "", "", "", "", "");
									AV29Errors.Add(AV27Error, 0);
								}
							}
						}
					}
				}
				else
				{
					GXt_char2 = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
					// AV29Errors is an out parameter of this call, so it holds the errors this
					// call returns.
					new gamgetrepositoryandconnection(context ).execute( ref  GXt_char2, out  AV22CacheRepository, out  AV216GAMConnectionName, out  AV29Errors) ;
					AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char2;
					AV187isOKAuthType = false;
					// The loop stops at the first authentication whose Type is "GAMRemote", which
					// leaves AV19AuthenticationType on that entry; if there is none it holds the
					// last entry visited and error 3 is added.
					AV252GXV1 = 1;
					while ( AV252GXV1 <= AV22CacheRepository.gxTpr_Authentications.Count )
					{
						AV19AuthenticationType = (SdtCacheRepository_Authentication)((SdtCacheRepository_Authentication)AV22CacheRepository.gxTpr_Authentications.Item(AV252GXV1));
						if ( StringUtil.StrCmp(AV19AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
						{
							AV187isOKAuthType = true;
							if (true) break;
						}
						AV252GXV1 = (int)(AV252GXV1+1);
					}
					if ( AV187isOKAuthType == false )
					{
						AV27Error = new SdtErrorSDT(context);
						AV27Error.gxTpr_Code = 3;
						AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV27Error.gxTpr_Code);
						AV29Errors.Add(AV27Error, 0);
					}
				}
			}
			else
			{
				// Without the oauth prefix the parameters are read as a provider response. "gam"
				// and "state" both fill Parm_state, so whichever comes later wins; for example
				// "gam=A&state=B" gives B.
				AV154i = 1;
				while ( AV154i <= AV127aParameters.Count )
				{
					AV104Text = AV127aParameters.GetString((int)(AV154i));
					AV74VarReg = GeneXus.Utils.GxRegex.Split(AV104Text, "=");
					if ( AV74VarReg.Count > 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "gam") == 0 )
						{
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = StringUtil.Trim( AV74VarReg.GetString(2));
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "state") == 0 )
						{
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = StringUtil.Trim( AV74VarReg.GetString(2));
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "code") == 0 )
						{
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = StringUtil.Trim( AV74VarReg.GetString(2));
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error") == 0 )
						{
							// Any of the four error names sets AV222isOauthError. error and
							// error_code share Parm_errorcode, and error_message and
							// error_description share Parm_errordsc.
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = StringUtil.Trim( AV74VarReg.GetString(2));
							AV222isOauthError = true;
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_code") == 0 )
						{
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errorcode = StringUtil.Trim( AV74VarReg.GetString(2));
							AV222isOauthError = true;
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_message") == 0 )
						{
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc = StringUtil.Trim( AV74VarReg.GetString(2));
							AV222isOauthError = true;
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "error_description") == 0 )
						{
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_errordsc = StringUtil.Trim( AV74VarReg.GetString(2));
							AV222isOauthError = true;
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "key") == 0 )
						{
							// The callback path takes an encrypted key as well and flags it the
							// same way, but this subroutine does not decrypt it.
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key = StringUtil.Trim( AV74VarReg.GetString(2));
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado = true;
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "oauth_token") == 0 )
						{
							/* 
							Parámetros de OAuth 1
							*/
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthtoken = StringUtil.Trim( AV74VarReg.GetString(2));
						}
						else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), "oauth_verifier") == 0 )
						{
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_oauthverifier = StringUtil.Trim( AV74VarReg.GetString(2));
						}
					}
					AV154i = (short)(AV154i+1);
				}
			}
			// With tracing on, the whole parsed input SDT is written out as JSON, including fields
			// such as the client secret.
			if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput GAMExternalAuthenticatinInputSDT: "+AV242GAMExternalAuthenticatinInputSDT.ToJSonString(false));
			}
			// The state checks run only when every earlier step succeeded; otherwise the collected
			// errors stand as they are.
			if ( AV29Errors.Count == 0 )
			{
				// State must be non-blank and not the wildcard "*"; otherwise error 88 is added.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state)) && ( StringUtil.StrCmp(StringUtil.Trim( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state), "*") != 0 ) )
				{
					// The state is copied into AV226LoginTmpPar before the "get" call below, which
					// reads AV226LoginTmpPar by ref.
					AV226LoginTmpPar.gxTpr_Gamtokenstate = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state;
					// Only non-server calls restore repository and session context here; server
					// calls already resolved the repository above.
					if ( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 0 )
					{
						if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
						{
							GXt_char2 = AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository;
							// A non-server signout only re-resolves the repository; AV29Errors is
							// again replaced by this call's output.
							new gamgetrepositoryandconnection(context ).execute( ref  GXt_char2, out  AV22CacheRepository, out  AV216GAMConnectionName, out  AV29Errors) ;
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char2;
						}
						else
						{
							// The "get" call fills AV22CacheRepository and AV226LoginTmpPar by
							// ref, and AV29Errors from its out parameter.
							new gamlogintmpapi(context ).execute(  "get", ref  AV22CacheRepository, ref  AV226LoginTmpPar, out  AV29Errors) ;
							AV91SessionType = AV226LoginTmpPar.gxTpr_Sessiontype;
							if ( AV239GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &CacheRepository:"+AV22CacheRepository.ToJSonString(false));
							}
							// The repository parameter is overwritten with the GUID of the
							// repository that was loaded.
							AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = AV22CacheRepository.gxTpr_Guid;
							new setconnection(context ).execute(  AV226LoginTmpPar.gxTpr_Connectionname, out  AV223isOK, out  AV30Errors2) ;
							// Errors from switching to the stored connection are appended to
							// AV29Errors instead of replacing it.
							new gamconcaterrors(context ).execute( ref  AV29Errors,  AV30Errors2) ;
							if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &LoginTmpPar:"+AV226LoginTmpPar.ToJSonString(false));
							}
							// Only session type 3 with a stored session token triggers a
							// CHKGIVTOKEN check. Its errors go to AV106ErrorsSes and are not
							// merged into AV29Errors.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV226LoginTmpPar.gxTpr_Sessiontoken)) && ( AV91SessionType == 3 ) )
							{
								AV63SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
								AV63SessionPar.gxTpr_Accesstoken = AV226LoginTmpPar.gxTpr_Sessiontoken;
								AV63SessionPar.gxTpr_Type = 3;
								new gamsessionapi(context ).execute(  AV22CacheRepository,  AV63SessionPar, ref  AV62Session, out  AV106ErrorsSes) ;
							}
						}
						if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &GUIDRepServer:"+AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository);
						}
					}
				}
				else
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 88;
					AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV27Error.gxTpr_Code);
					AV29Errors.Add(AV27Error, 0);
				}
			}
		}

		/// <summary>
		/// Called from S111 only after AV190AppCliEncKey holds a non-empty client encryption key
		/// and AV22CacheRepository has been resolved. The payload is Decrypt64 of Parm_key, split
		/// on "&amp;" into name=value pairs. Auth needs exactly 3 pairs and signout exactly 5; any
		/// other count adds error 231.
		/// </summary>
		protected void S121( )
		{
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput ==DecryptParameters ++++++");
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Value:"+AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key);
				// Only whether a key exists is traced; the key itself is shown as asterisks.
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput Key:"+(String.IsNullOrEmpty(AV190AppCliEncKey) ? "" : "******"));
			}
			AV159ResponseEnc = Decrypt64( AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key, AV190AppCliEncKey);
			AV138aParametersEnc = GeneXus.Utils.GxRegex.Split(AV159ResponseEnc, "&");
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Despite the label, this trace prints the whole decrypted pair list as JSON.
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput &GAMExternalAuthenticatinInputSDT.Parm_ClientId:"+AV138aParametersEnc.ToJSonString(false));
			}
			// An oauth value other than auth or signout decrypts the key but applies nothing and
			// adds no error.
			if ( StringUtil.StrCmp(AV157OAuthValue, "auth") == 0 )
			{
				if ( AV138aParametersEnc.Count == 3 )
				{
					AV154i = 1;
					while ( AV154i <= AV138aParametersEnc.Count )
					{
						AV104Text = AV138aParametersEnc.GetString((int)(AV154i));
						AV74VarReg = GeneXus.Utils.GxRegex.Split(AV104Text, "=");
						if ( AV74VarReg.Count > 1 )
						{
							// Decrypted values replace redirect_uri, scope and state taken from
							// the plain parameters, so the encrypted payload wins when both are
							// present.
							if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "redirect_uri", "")) == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "scope", "")) == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_scope = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "state", "")) == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = StringUtil.Trim( AV74VarReg.GetString(2));
							}
						}
						AV154i = (short)(AV154i+1);
					}
				}
				else
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 231;
					AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV27Error.gxTpr_Code);
					AV29Errors.Add(AV27Error, 0);
				}
			}
			else if ( StringUtil.StrCmp(AV157OAuthValue, "signout") == 0 )
			{
				// Signout takes five decrypted pairs: redirect_uri, client_secret, token,
				// first_call and state.
				if ( AV138aParametersEnc.Count == 5 )
				{
					AV154i = 1;
					while ( AV154i <= AV138aParametersEnc.Count )
					{
						AV104Text = AV138aParametersEnc.GetString((int)(AV154i));
						AV74VarReg = GeneXus.Utils.GxRegex.Split(AV104Text, "=");
						if ( AV74VarReg.Count > 1 )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "redirect_uri", "")) == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "client_secret", "")) == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "token", "")) == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token = StringUtil.Trim( AV74VarReg.GetString(2));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "first_call", "")) == 0 )
							{
								// first_call is converted the same way as in S111, with "." as the
								// decimal separator and a cast to short.
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall = (short)(NumberUtil.Val( AV74VarReg.GetString(2), "."));
							}
							else if ( StringUtil.StrCmp(StringUtil.Trim( AV74VarReg.GetString(1)), context.GetMessage( "state", "")) == 0 )
							{
								AV242GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state = StringUtil.Trim( AV74VarReg.GetString(2));
							}
						}
						AV154i = (short)(AV154i+1);
					}
				}
				else
				{
					AV27Error = new SdtErrorSDT(context);
					AV27Error.gxTpr_Code = 231;
					AV27Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV27Error.gxTpr_Code);
					AV29Errors.Add(AV27Error, 0);
				}
			}
			// The trace shows all collected errors, including any added before S121 was called.
			if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput DecryptParameters &Errors:"+AV29Errors.ToJSonString(false));
			}
		}

	}

}
