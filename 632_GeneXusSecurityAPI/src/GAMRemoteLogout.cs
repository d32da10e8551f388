/*
 * Runs GAM single logout for a repository, both on the identity-provider side (Parm_isServerIP of
 * 1 or more) and on the client side (Parm_isServerIP below 1). execute and executeSubmit copy the
 * caller's parameters into fields and run the procedure body in ExecutePrivate. ExecutePrivate
 * checks whether the incoming token is an SSO REST token and then hands control to S111. S111 and
 * the routines it calls (S121, S131, S141, S151, S161, S171) pass data only through shared AV
 * fields and signal early exit through returnInSub. They end sessions through cursors on
 * pr_default, committing after each change. The outcome is the redirect URL in AV39RedirToURL and
 * the errors in AV18Errors, which are copied back to the out parameters.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose working state lives entirely in instance fields. Every call to
	/// execute or executeSubmit overwrites those fields, so the subroutines read whatever the
	/// previous step left in them rather than receiving arguments.
	/// </summary>
	public class gamremotelogout : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: creates its own context and loads its data stores. IsMain is set
		/// true, so cleanup also closes the context's connections when the run ends.
		/// </summary>
		public gamremotelogout()
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain is false, so cleanup commits and
		/// closes cursors but leaves the shared connections open for the caller.
		/// </summary>
		public gamremotelogout( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. Input objects are stored in fields, initialize resets the
		/// working fields and builds the data store providers, and ExecuteImpl runs the body.
		/// Afterwards every ref and out value is copied back from the fields, so the caller sees
		/// any object that a subroutine replaced or modified.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     ref SdtCacheRepository_Authentication aP1_AuthenticationType ,
		                     ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ,
		                     ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
		                     ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
		                     ref SdtUserSDT aP5_User ,
		                     ref SdtSessionSDT aP6_Session ,
		                     out string aP7_RedirToURL ,
		                     out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ,
		                     out GXBaseCollection<SdtErrorSDT> aP9_Errors )
		{
			// The cache repository is passed by value and is not copied back; every branch reads
			// its id, tracing flag and logout behavior from this object.
			this.AV15CacheRepository = aP0_CacheRepository;
			this.AV14AuthenticationType = aP1_AuthenticationType;
			this.AV72LoginTmpRemotePar = aP2_LoginTmpRemotePar;
			this.AV35LoginTmpPar = aP3_LoginTmpPar;
			this.AV23GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV45User = aP5_User;
			this.AV41Session = aP6_Session;
			// Outputs start empty. A run that takes no redirect branch returns an empty URL, for
			// example when the client branch gets an empty token.
			this.AV39RedirToURL = "" ;
			this.AV24GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before ExecuteImpl because it creates pr_default and the
			// one-element buffers that every cursor in the body reads from.
			initialize();
			ExecuteImpl();
			// Copy-back reads the fields, not the original arguments. AV14AuthenticationType may
			// have been replaced by gamvalidrepositoryauthenticationtype, AV41Session and AV45User
			// by S131, and AV18Errors by any called procedure that returns errors through out.
			aP1_AuthenticationType=this.AV14AuthenticationType;
			aP2_LoginTmpRemotePar=this.AV72LoginTmpRemotePar;
			aP3_LoginTmpPar=this.AV35LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV23GAMExternalAuthenticatinInputSDT;
			aP5_User=this.AV45User;
			aP6_Session=this.AV41Session;
			aP7_RedirToURL=this.AV39RedirToURL;
			aP8_GAMExternalAuthenticationOutputSDT=this.AV24GAMExternalAuthenticationOutputSDT;
			aP9_Errors=this.AV18Errors;
		}

		/// <summary>
		/// Convenience wrapper that runs execute and returns the error collection as the function
		/// result instead of as a tenth out parameter; the field aP9_Errors receives that out
		/// value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                 ref SdtCacheRepository_Authentication aP1_AuthenticationType ,
		                                                 ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ,
		                                                 ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
		                                                 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
		                                                 ref SdtUserSDT aP5_User ,
		                                                 ref SdtSessionSDT aP6_Session ,
		                                                 out string aP7_RedirToURL ,
		                                                 out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT )
		{
			execute(aP0_CacheRepository, ref aP1_AuthenticationType, ref aP2_LoginTmpRemotePar, ref aP3_LoginTmpPar, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_User, ref aP6_Session, out aP7_RedirToURL, out aP8_GAMExternalAuthenticationOutputSDT, out aP9_Errors);
			return AV18Errors ;
		}

		/// <summary>
		/// Same parameter copying as execute, but the body is started through SubmitImpl; outputs
		/// are copied back from the fields in the same order.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           ref SdtCacheRepository_Authentication aP1_AuthenticationType ,
		                           ref SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ,
		                           ref SdtLoginTmpParSDT aP3_LoginTmpPar ,
		                           ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
		                           ref SdtUserSDT aP5_User ,
		                           ref SdtSessionSDT aP6_Session ,
		                           out string aP7_RedirToURL ,
		                           out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ,
		                           out GXBaseCollection<SdtErrorSDT> aP9_Errors )
		{
			this.AV15CacheRepository = aP0_CacheRepository;
			this.AV14AuthenticationType = aP1_AuthenticationType;
			this.AV72LoginTmpRemotePar = aP2_LoginTmpRemotePar;
			this.AV35LoginTmpPar = aP3_LoginTmpPar;
			this.AV23GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
			this.AV45User = aP5_User;
			this.AV41Session = aP6_Session;
			this.AV39RedirToURL = "" ;
			this.AV24GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_AuthenticationType=this.AV14AuthenticationType;
			aP2_LoginTmpRemotePar=this.AV72LoginTmpRemotePar;
			aP3_LoginTmpPar=this.AV35LoginTmpPar;
			aP4_GAMExternalAuthenticatinInputSDT=this.AV23GAMExternalAuthenticatinInputSDT;
			aP5_User=this.AV45User;
			aP6_Session=this.AV41Session;
			aP7_RedirToURL=this.AV39RedirToURL;
			aP8_GAMExternalAuthenticationOutputSDT=this.AV24GAMExternalAuthenticationOutputSDT;
			aP9_Errors=this.AV18Errors;
		}

		/// <summary>
		/// Procedure body: resolves the token to finish, asks whether it is an SSO REST token, runs
		/// the 'SERVER-CLIENT LOGOUT' routine and then cleans up. Tracing output only appears when
		/// the repository's Enabletracing is greater than 0.
		/// </summary>
		protected override void ExecutePrivate()
		{
			// Trace mode dumps every input object as JSON before any work starts, which makes it
			// possible to replay the decision path taken below.
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMRemoteLogout" + " " + "====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + AV15CacheRepository.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm2:" + AV14AuthenticationType.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm3:" + AV72LoginTmpRemotePar.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm4:" + AV35LoginTmpPar.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm5:" + AV23GAMExternalAuthenticatinInputSDT.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm6:" + AV45User.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-Parm7:" + AV41Session.ToJSonString(false, true)) ;
			}
			// The current time is captured once and passed to every session update in this run, so
			// all sessions finished by one logout share the same timestamp.
			AV36Now = DateTimeUtil.Now( context);
			// Trimmed once here; later branches reuse AV44TokenToFinish, and S141 overwrites it
			// with each child session's token.
			AV44TokenToFinish = StringUtil.Trim( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_token);
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "&TokenToFinish:" + AV44TokenToFinish);
			}
			// GXt_boolean1 is a temporary for the out argument. The call also fills
			// AV52ServerToken, which the SSO REST branches use to find the local session instead
			// of the raw token.
			GXt_boolean1 = AV51isSSORest;
			new gamspecialtokenisssorest(context ).execute(  AV44TokenToFinish, out  AV52ServerToken, out  AV53TokenSSORest, out  AV54GAMArraySpecialToken, out  GXt_boolean1) ;
			AV51isSSORest = GXt_boolean1;
			// After S111, a set returnInSub makes the body clean up and return at once, skipping
			// the closing trace lines.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "GAMExternalAuthenticationOutput:" + AV24GAMExternalAuthenticationOutputSDT.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "Redirect:" + AV39RedirToURL) ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "&Errors:" + AV18Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMRemoteLogout" + " " + "====== END !!!") ;
			}
			// Cleanup commits pending changes a final time even though most branches already
			// committed after each session update.
			cleanup();
		}

		/// <summary>
		/// Main decision routine. Parm_isServerIP of 1 or more takes the identity-provider path;
		/// anything lower takes the client path.
		/// </summary>
		protected void S111( )
		{
			/* 'SERVER-CLIENT LOGOUT' Routine */
			returnInSub = false;
			if ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip >= 1 )
			{
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "Server Logout" + " - " + "Parm_isServerIP:" + StringUtil.Str( (decimal)(AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip), 4, 0) + context.GetMessage( "   Parm_FirstCall:", "") + StringUtil.Str( (decimal)(AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall), 4, 0)) ;
				}
				if ( AV18Errors.Count == 0 )
				{
					AV69isOK = true;
					// The validity check on the requested redirect URI runs only on the first call
					// and only when the application defines a list of URLs allowed after SLO.
					// gamvalidurlfromalist replaces AV18Errors through its out parameter, so any
					// error it reports turns isOK off.
					if ( ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip >= 1 ) && ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Clientsinglelogoutvalidurlsafterslo)) )
					{
						new gamvalidurlfromalist(context ).execute(  AV15CacheRepository,  AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Clientsinglelogoutvalidurlsafterslo,  AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi,  621L, out  AV18Errors) ;
						if ( AV18Errors.Count > 0 )
						{
							AV69isOK = false;
						}
					}
				}
				// When isOK is false nothing more happens, so the caller gets an empty redirect
				// plus the validation errors. When isOK is true but errors already exist, S161
				// sends the browser back to the requested redirect URI.
				if ( AV69isOK )
				{
					if ( AV18Errors.Count == 0 )
					{
						// Parm_isServerIP of 2: the logout was started from a client application.
						// The session matching the token and the input application's id is read to
						// obtain its parent (external) token and user GUID before the children are
						// ended.
						if ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip == 2 )
						{
							AV43TokenParentIP = "";
							// The SSO REST case (cursor 0) and the plain case (cursor 1) are given
							// the same three values; each while loop breaks after its first pass,
							// so at most one matching row is used.
							if ( AV51isSSORest )
							{
								/* Using cursor P00MM2 */
								pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Id, AV44TokenToFinish, AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id});
								while ( (pr_default.getStatus(0) != 101) )
								{
									A1031SesAppId = P00MM2_A1031SesAppId[0];
									n1031SesAppId = P00MM2_n1031SesAppId[0];
									A534SesExtToken = P00MM2_A534SesExtToken[0];
									A1RepId = P00MM2_A1RepId[0];
									A286UserGUID = P00MM2_A286UserGUID[0];
									n286UserGUID = P00MM2_n286UserGUID[0];
									A276SesToken = P00MM2_A276SesToken[0];
									AV43TokenParentIP = A534SesExtToken;
									AV42SessionUserGUID = A286UserGUID;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								pr_default.close(0);
							}
							else
							{
								AV75Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
								AV76Sessions_2_token = AV44TokenToFinish;
								/* Using cursor P00MM3 */
								pr_default.execute(1, new Object[] {AV75Sessions_1_repositoryid, AV76Sessions_2_token, AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A1031SesAppId = P00MM3_A1031SesAppId[0];
									n1031SesAppId = P00MM3_n1031SesAppId[0];
									A276SesToken = P00MM3_A276SesToken[0];
									A1RepId = P00MM3_A1RepId[0];
									A534SesExtToken = P00MM3_A534SesExtToken[0];
									A286UserGUID = P00MM3_A286UserGUID[0];
									n286UserGUID = P00MM3_n286UserGUID[0];
									AV43TokenParentIP = A534SesExtToken;
									AV42SessionUserGUID = A286UserGUID;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								pr_default.close(1);
							}
							// When no parent token was found, the token itself is used as the
							// parent, so S121 and S141 look for sessions hanging off the received
							// token.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43TokenParentIP)) )
							{
								AV43TokenParentIP = AV44TokenToFinish;
							}
							// Default repository GUID for the outgoing URL; S141 overwrites it
							// with the GUID of the child application it picks.
							AV37RedirectRepositoryGUID = AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Clientrepositoryguid;
							/* Execute user subroutine: 'SERVER LOGOUT FROM IDP CLIENT' */
							S121 ();
							if ( returnInSub )
							{
								return;
							}
						}
						else if ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall == 1 )
						{
							AV30hasSessionTofinish = false;
							AV47RepositoryId = AV15CacheRepository.gxTpr_Id;
							// For SSO REST, cursor 2 maps the server token from
							// gamspecialtokenisssorest to a local session token. The loop reads at
							// most one row, and AV48Token stays empty when none matches.
							if ( AV51isSSORest )
							{
								AV48Token = "";
								/* Using cursor P00MM4 */
								pr_default.execute(2, new Object[] {AV15CacheRepository.gxTpr_Id, AV52ServerToken, AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Id});
								while ( (pr_default.getStatus(2) != 101) )
								{
									A82SesSts = P00MM4_A82SesSts[0];
									A1031SesAppId = P00MM4_A1031SesAppId[0];
									n1031SesAppId = P00MM4_n1031SesAppId[0];
									A534SesExtToken = P00MM4_A534SesExtToken[0];
									A1RepId = P00MM4_A1RepId[0];
									A276SesToken = P00MM4_A276SesToken[0];
									AV48Token = A276SesToken;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								pr_default.close(2);
							}
							else
							{
								AV48Token = StringUtil.Trim( AV44TokenToFinish);
							}
							// Without a resolvable local token, error 112 is added with its
							// description from the GAM error message domain, and no redirect is
							// produced.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48Token)) )
							{
								/* Execute user subroutine: 'GET SESSION DATA' */
								S131 ();
								if ( returnInSub )
								{
									return;
								}
								// Parent token and user GUID are taken from the freshly loaded
								// session, because the cursors above only returned the local
								// token.
								AV43TokenParentIP = AV41Session.gxTpr_Parenttoken;
								AV42SessionUserGUID = AV41Session.gxTpr_User.gxTpr_Guid;
								AV75Sessions_1_repositoryid = AV47RepositoryId;
								AV76Sessions_2_token = AV48Token;
								n1030SesRefreshToken = false;
								// Cursor 3 receives the timestamp, repository and local token and
								// returns no columns; per the trace text it finishes the received
								// token. The Session smart cache is then marked updated and the
								// change is committed before the event subscriptions run.
								pr_default.execute(3, new Object[] {AV36Now, AV75Sessions_1_repositoryid, AV76Sessions_2_token});
								pr_default.close(3);
								pr_default.SmartCacheProvider.SetUpdated("Session") ;
								context.CommitDataStores("gamremotelogout", pr_default);
								if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "Finish received token:" + AV48Token) ;
								}
								// Subscribers to "repository-logout" get the loaded session as
								// JSON; their work is committed only when the event call reports
								// success.
								AV20ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
								AV20ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-logout";
								AV20ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV41Session.ToJSonString(false, true);
								new executeeventsubscriptions(context ).execute(  AV15CacheRepository,  AV20ExecuteEventSubscriptions_IN, out  AV19EventOutput, out  AV33isEventOK) ;
								if ( AV33isEventOK )
								{
									context.CommitDataStores("gamremotelogout", pr_default);
								}
								// Behaviors "all" and "cliip" also end the parent session. When
								// there is no parent, the received token becomes the parent so
								// S121 searches its children.
								if ( ( StringUtil.StrCmp(AV15CacheRepository.gxTpr_Gamremotelogoutbehavior, "all") == 0 ) || ( StringUtil.StrCmp(AV15CacheRepository.gxTpr_Gamremotelogoutbehavior, "cliip") == 0 ) )
								{
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TokenParentIP)) )
									{
										AV75Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
										AV76Sessions_2_token = AV43TokenParentIP;
										n1030SesRefreshToken = false;
										pr_default.execute(4, new Object[] {AV36Now, AV75Sessions_1_repositoryid, AV76Sessions_2_token});
										pr_default.close(4);
										pr_default.SmartCacheProvider.SetUpdated("Session") ;
										context.CommitDataStores("gamremotelogout", pr_default);
										if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
										{
											context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "Finish parent token:" + AV43TokenParentIP) ;
										}
									}
									else
									{
										AV43TokenParentIP = AV48Token;
									}
									// The local web session and cookie are deleted only when the
									// user logged in on this request is the same user whose
									// session was ended. For example, an administrator finishing
									// another user's session keeps their own web session.
									new getuserguidloged(context ).execute( out  AV16CurrentSessionUserGUID) ;
									if ( StringUtil.StrCmp(AV16CurrentSessionUserGUID, AV42SessionUserGUID) == 0 )
									{
										new gamdeletewebsessionandcookie(context ).execute(  AV15CacheRepository,  false) ;
									}
								}
								/* Execute user subroutine: 'SERVER LOGOUT FROM IDP CLIENT' */
								S121 ();
								if ( returnInSub )
								{
									return;
								}
							}
							else
							{
								AV17Error = new SdtErrorSDT(context);
								AV17Error.gxTpr_Code = 112;
								AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
								AV18Errors.Add(AV17Error, 0);
							}
						}
						else
						{
							// Later call (Parm_FirstCall not 1): the chain continues from the
							// session behind the server token (SSO REST) or the received token.
							if ( AV51isSSORest )
							{
								AV48Token = StringUtil.Trim( AV52ServerToken);
							}
							else
							{
								AV48Token = StringUtil.Trim( AV44TokenToFinish);
							}
							AV75Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
							AV76Sessions_2_token = AV48Token;
							/* Using cursor P00MM7 */
							pr_default.execute(5, new Object[] {AV75Sessions_1_repositoryid, AV76Sessions_2_token});
							while ( (pr_default.getStatus(5) != 101) )
							{
								A82SesSts = P00MM7_A82SesSts[0];
								A276SesToken = P00MM7_A276SesToken[0];
								A1RepId = P00MM7_A1RepId[0];
								A534SesExtToken = P00MM7_A534SesExtToken[0];
								AV43TokenParentIP = A534SesExtToken;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(5);
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43TokenParentIP)) )
							{
								AV43TokenParentIP = AV48Token;
							}
							/* Execute user subroutine: 'IDP-GET SESSION TO FINISH' */
							S141 ();
							if ( returnInSub )
							{
								return;
							}
							// When S141 found a child application to notify, the redirect points
							// at that application's endpoint with server_ip=0. AV9AppCliEncKey is
							// not set on this path, so S151 sends the parameters unencrypted
							// unless an earlier step filled the key. Otherwise S161 ends the chain
							// at the original redirect URI.
							if ( AV32isAppOK )
							{
								AV38RedirectToURL = AV67AppEndpointURL;
								AV34isServerIP = 0;
								/* Execute user subroutine: 'CLIENT-SERVER LOGOUT' */
								S151 ();
								if ( returnInSub )
								{
									return;
								}
							}
							else
							{
								/* Execute user subroutine: 'REDIRECT TO ERROR URI' */
								S161 ();
								if ( returnInSub )
								{
									return;
								}
							}
						}
					}
					else
					{
						/* Execute user subroutine: 'REDIRECT TO ERROR URI' */
						S161 ();
						if ( returnInSub )
						{
							return;
						}
					}
				}
			}
			else
			{
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "Client Logout" + " - " + "Parm_isServerIP:" + StringUtil.Str( (decimal)(AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip), 4, 0) + context.GetMessage( "   Parm_FirstCall:", "") + StringUtil.Str( (decimal)(AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_firstcall), 4, 0)) ;
				}
				// With an empty token nothing is done and the caller receives an empty redirect
				// URL and no errors.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TokenToFinish)) )
				{
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "Finish client - External token:" + AV44TokenToFinish + "::") ;
					}
					/* Using cursor P00MM8 */
					pr_default.execute(6, new Object[] {AV15CacheRepository.gxTpr_Id, AV44TokenToFinish});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A1067SesExtToken2 = P00MM8_A1067SesExtToken2[0];
						n1067SesExtToken2 = P00MM8_n1067SesExtToken2[0];
						A82SesSts = P00MM8_A82SesSts[0];
						A1RepId = P00MM8_A1RepId[0];
						A276SesToken = P00MM8_A276SesToken[0];
						A1093SesAutTypeName = P00MM8_A1093SesAutTypeName[0];
						n1093SesAutTypeName = P00MM8_n1093SesAutTypeName[0];
						A286UserGUID = P00MM8_A286UserGUID[0];
						n286UserGUID = P00MM8_n286UserGUID[0];
						A1031SesAppId = P00MM8_A1031SesAppId[0];
						n1031SesAppId = P00MM8_n1031SesAppId[0];
						AV48Token = A276SesToken;
						AV62AuthenticationTypeName = A1093SesAutTypeName;
						AV42SessionUserGUID = A286UserGUID;
						AV40SesAppId = A1031SesAppId;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(6);
					// The session is finished (cursor 7) only if a local session was found. Cursor
					// 7 is keyed by the external token, not the local one.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48Token)) )
					{
						n1030SesRefreshToken = false;
						pr_default.execute(7, new Object[] {AV36Now, AV15CacheRepository.gxTpr_Id, AV44TokenToFinish});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
						context.CommitDataStores("gamremotelogout", pr_default);
					}
					// The web session and cookie are deleted even when no local session matched
					// the token.
					new gamdeletewebsessionandcookie(context ).execute(  AV15CacheRepository,  false) ;
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "Finish client - Local token:" + AV48Token + "::") ;
					}
					AV64GenerateServerURLOK = false;
					// Events and authentication-type resolution run only for a found session. With
					// an empty AV48Token, AV64GenerateServerURLOK stays false and S171 picks the
					// server URL.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48Token)) )
					{
						AV20ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
						AV20ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-logout";
						AV20ExecuteEventSubscriptions_IN.gxTpr_Onlycheck = true;
						// The first call only asks whether "repository-logout" has subscribers
						// (Onlycheck true). The session is loaded and serialized for the real
						// event call only when that check succeeds.
						new executeeventsubscriptions(context ).execute(  AV15CacheRepository,  AV20ExecuteEventSubscriptions_IN, out  AV19EventOutput, out  AV33isEventOK) ;
						if ( AV33isEventOK )
						{
							AV47RepositoryId = AV15CacheRepository.gxTpr_Id;
							/* Execute user subroutine: 'GET SESSION DATA' */
							S131 ();
							if ( returnInSub )
							{
								return;
							}
							AV20ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
							AV20ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-logout";
							AV20ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV41Session.ToJSonString(false, true);
							new executeeventsubscriptions(context ).execute(  AV15CacheRepository,  AV20ExecuteEventSubscriptions_IN, out  AV19EventOutput, out  AV33isEventOK) ;
							if ( AV33isEventOK )
							{
								context.CommitDataStores("gamremotelogout", pr_default);
							}
						}
						// When the caller gave no authentication type name, it is resolved from
						// the name stored on the session row; the call replaces
						// AV14AuthenticationType entirely.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Name)) )
						{
							new gamvalidrepositoryauthenticationtype(context ).execute(  AV15CacheRepository,  true, out  AV60MasterAuthRepositoryGUID, ref  AV62AuthenticationTypeName, out  AV14AuthenticationType, out  AV61isValidAuthType) ;
						}
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "ApplicationId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV40SesAppId), 12, 0)) + context.GetMessage( "   &AuthenticationTypeName:", "") + AV62AuthenticationTypeName + context.GetMessage( "   ClientId:", "") + AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid) ;
						}
						// The GAM remote authentication type supplies URL, repository GUID and key
						// only when its client id is non-empty and equals the client id in
						// LoginTmpRemotePar. A mismatch, or an empty server URL, falls back to
						// S171.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid)) && ( StringUtil.StrCmp(AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid, AV72LoginTmpRemotePar.gxTpr_Clientid) == 0 ) )
						{
							AV12ApplicationCliId = AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid;
							AV38RedirectToURL = StringUtil.Trim( AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl);
							AV37RedirectRepositoryGUID = AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoterepositoryguid;
							AV9AppCliEncKey = AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38RedirectToURL)) )
							{
								AV64GenerateServerURLOK = true;
							}
						}
					}
					AV63ServerURL_isCustom = false;
					if ( ! AV64GenerateServerURLOK )
					{
						/* Execute user subroutine: 'GETSSOSERVERURL' */
						S171 ();
						if ( returnInSub )
						{
							return;
						}
					}
					// Unless the chosen URL is marked custom, the fixed sign-out path is appended;
					// a server URL U becomes U/oauth/gam/signout. An empty, non-custom URL
					// therefore becomes the bare path.
					if ( ! AV63ServerURL_isCustom )
					{
						AV38RedirectToURL += "/oauth/gam/signout";
					}
					// server_ip=1 goes into the outgoing URL; the identity-provider paths pass 0
					// instead.
					AV34isServerIP = 1;
					/* Execute user subroutine: 'CLIENT-SERVER LOGOUT' */
					S151 ();
					if ( returnInSub )
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Resolves the sign-out server from an application record. With no session application id
		/// it takes the web application, through a call that also replaces AV18Errors; otherwise it
		/// loads the cached data for that application id.
		/// </summary>
		protected void S171( )
		{
			/* 'GETSSOSERVERURL' Routine */
			returnInSub = false;
			if ( AV40SesAppId == 0 )
			{
				new gamgetwebapplication(context ).execute(  AV15CacheRepository, out  AV11Application, out  AV18Errors) ;
			}
			else
			{
				GXt_SdtApplicationSDT2 = AV11Application;
				new gamgetcacheapplicationdata(context ).execute(  AV15CacheRepository,  AV40SesAppId,  "",  "", ref  GXt_SdtApplicationSDT2) ;
				AV11Application = GXt_SdtApplicationSDT2;
			}
			AV12ApplicationCliId = AV11Application.gxTpr_Clientid;
			// The application supplies the server only when SSO REST is enabled in "client" mode.
			// An SLO-specific URL wins and is always treated as custom; otherwise the general
			// server URL is used with its own custom flag. AV37RedirectRepositoryGUID and
			// AV9AppCliEncKey keep any earlier values when this block is skipped.
			if ( AV11Application.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV11Application.gxTpr_Ssorestmode, "client") == 0 ) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Ssorestserverurl_slo)) )
				{
					AV38RedirectToURL = StringUtil.Trim( AV11Application.gxTpr_Ssorestserverurl);
					AV63ServerURL_isCustom = AV11Application.gxTpr_Ssorestserverurl_iscustom;
				}
				else
				{
					AV38RedirectToURL = StringUtil.Trim( AV11Application.gxTpr_Ssorestserverurl_slo);
					AV63ServerURL_isCustom = true;
				}
				AV37RedirectRepositoryGUID = AV11Application.gxTpr_Ssorestserverrepositoryguid;
				AV9AppCliEncKey = AV11Application.gxTpr_Ssorestserverkey;
			}
			// An empty URL is not an error here; the flag only makes S151 write a general log
			// entry with the application JSON after building the URL.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RedirectToURL)) )
			{
				AV65ErrorWhenRedirectURL = true;
			}
		}

		/// <summary>
		/// Loads the session for AV48Token in repository AV47RepositoryId. Every validation and
		/// save flag is set to false and mode is set to 1, so the call only reads the session.
		/// AV45User and AV41Session are refilled by ref, and AV18Errors is replaced by the call's
		/// error output.
		/// </summary>
		protected void S131( )
		{
			/* 'GET SESSION DATA' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "==LoadSessionFromDB" + " " + "++++++") ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "&Token:" + AV48Token) ;
			}
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = false;
			AV27GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = false;
			AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
			AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV48Token;
			AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
			AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = 0;
			AV25GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = AV47RepositoryId;
			new gamgetsessionfromdbandcompletews(context ).execute(  AV15CacheRepository,  AV25GAMGetSessionFromDBForeach_SDT,  AV27GAMGetSessionFromDBValid_SDT, ref  AV45User, ref  AV41Session, out  AV26GAMGetSessionFromDBOutput_SDT, out  AV18Errors) ;
		}

		/// <summary>
		/// Builds the final redirect into AV39RedirToURL from AV38RedirectToURL,
		/// AV12ApplicationCliId, AV44TokenToFinish, AV34isServerIP, AV37RedirectRepositoryGUID and
		/// AV9AppCliEncKey. Callers must set those fields first.
		/// </summary>
		protected void S151( )
		{
			/* 'CLIENT-SERVER LOGOUT' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "-==BuildSignOutURL" + " " + "++++++") ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "- &ApplicationCliId:" + StringUtil.Trim( AV12ApplicationCliId)) ;
				// Trace output shows only whether a key is present, masking its value.
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "- &AppCliEncKey:" + (String.IsNullOrEmpty(StringUtil.RTrim( AV9AppCliEncKey)) ? "" : "********")) ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "- &RedirectToURL:" + StringUtil.Trim( AV38RedirectToURL)) ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "- &TokenToFinish:" + StringUtil.Trim( AV44TokenToFinish)) ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "- &isCustomURLSLO:" + StringUtil.BoolToStr( AV68isCustomURLSLO)) ;
			}
			// first_call is always 0 in URLs built here.
			AV22FirstCall = 0;
			// Without a key, the client URL is URL-encoded once. This also writes the encoded
			// value back into LoginTmpRemotePar, which is returned to the caller by ref.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9AppCliEncKey)) )
			{
				GXt_char3 = "";
				new gamurlencode(context ).execute(  AV72LoginTmpRemotePar.gxTpr_Clienturl, out  GXt_char3) ;
				AV72LoginTmpRemotePar.gxTpr_Clienturl = GXt_char3;
			}
			// Example without a key: client URL R, token T and state S give
			// "redirect_uri=R&token=T&first_call=0&state=S". State is inserted without trimming.
			AV28GAMRemoteParam = StringUtil.Format( "redirect_uri=%1&token=%2&first_call=%3&state=%4", StringUtil.Trim( AV72LoginTmpRemotePar.gxTpr_Clienturl), StringUtil.Trim( AV44TokenToFinish), StringUtil.LTrimStr( (decimal)(AV22FirstCall), 4, 0), AV72LoginTmpRemotePar.gxTpr_State, "", "", "", "", "");
			// With a key, that whole parameter string is encrypted with Encrypt64, URL-encoded and
			// sent as a single "key=..." parameter. In this case the client URL inside it was not
			// encoded first.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AppCliEncKey)) )
			{
				AV28GAMRemoteParam = Encrypt64( AV28GAMRemoteParam, AV9AppCliEncKey);
				GXt_char3 = AV28GAMRemoteParam;
				new gamurlencode(context ).execute(  AV28GAMRemoteParam, out  GXt_char3) ;
				AV28GAMRemoteParam = GXt_char3;
				AV28GAMRemoteParam = "key=" + AV28GAMRemoteParam;
			}
			// The separator depends on whether the base URL already contains a query: "?" when
			// none is present, "&" when one is.
			if ( StringUtil.StringSearch( AV38RedirectToURL, "?", 1) > 0 )
			{
				AV71ServerURL = StringUtil.Trim( AV38RedirectToURL) + "&";
			}
			else
			{
				AV71ServerURL = StringUtil.Trim( AV38RedirectToURL) + "?";
			}
			// Custom SLO endpoints, which only S141 flags on the identity-provider side, get plain
			// client_id, redirect_uri, token and state parameters. Everything else gets
			// oauth=signout&client_id=C&server_ip=N followed by the parameter string, for example
			// "U?oauth=signout&client_id=c1&server_ip=1&redirect_uri=R&token=T&first_call=0&state=S".
			if ( AV68isCustomURLSLO && ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip >= 1 ) )
			{
				AV71ServerURL += StringUtil.Format( "client_id=%1&redirect_uri=%2&token=%3&state=%4", StringUtil.Trim( AV12ApplicationCliId), StringUtil.Trim( AV72LoginTmpRemotePar.gxTpr_Clienturl), StringUtil.Trim( AV44TokenToFinish), AV72LoginTmpRemotePar.gxTpr_State, "", "", "", "", "");
			}
			else
			{
				AV71ServerURL += StringUtil.Format( "oauth=signout&client_id=%1&server_ip=%2&%3", StringUtil.Trim( AV12ApplicationCliId), StringUtil.LTrimStr( (decimal)(AV34isServerIP), 4, 0), AV28GAMRemoteParam, "", "", "", "", "", "");
			}
			// The repository parameter is added only when a GUID is known, giving
			// "...&repository=G".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37RedirectRepositoryGUID)) )
			{
				AV71ServerURL += StringUtil.Format( "&repository=%1", StringUtil.Trim( AV37RedirectRepositoryGUID), "", "", "", "", "", "", "", "");
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				if ( AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_isserverip >= 1 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "Client Logout URL:" + AV71ServerURL) ;
				}
				else
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "IDP Logout URL:" + AV71ServerURL) ;
				}
			}
			// Added after the trace lines, so traced URLs never show the display parameter for
			// session type 3.
			if ( AV35LoginTmpPar.gxTpr_Sessiontype == 3 )
			{
				AV71ServerURL += "&display=touch";
			}
			AV39RedirToURL = AV71ServerURL;
			if ( AV65ErrorWhenRedirectURL )
			{
				new gamgenerategenerallog(context ).execute(  AV83Pgmname, "Single Logout tries to detect IDP URL from Application:" + AV11Application.ToJSonString(false, true) + context.GetMessage( " - &RedirToURL:", "") + AV39RedirToURL + context.GetMessage( " - &SesAppId:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV40SesAppId), 12, 0))) ;
			}
		}

		/// <summary>
		/// Ends the child sessions of AV43TokenParentIP and redirects to the next application to
		/// notify, or back to the original redirect URI when there is none.
		/// </summary>
		protected void S121( )
		{
			/* 'SERVER LOGOUT FROM IDP CLIENT' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "==IDP-EndDaughtersSessions" + " " + "++++++") ;
			}
			// Only the "all" behavior runs cursor 8 for the repository and parent token. For other
			// behaviors, AV30hasSessionTofinish keeps its current value, which the first-call
			// branch set to false.
			if ( StringUtil.StrCmp(AV15CacheRepository.gxTpr_Gamremotelogoutbehavior, "all") == 0 )
			{
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "&TokenParentIP:" + StringUtil.Trim( AV43TokenParentIP)) ;
				}
				AV30hasSessionTofinish = true;
				// AV84GXLvl436 records whether cursor 8 reported a status other than 101 on its
				// first check; when it did not, there is nothing to finish and no commit is made.
				AV84GXLvl436 = 0;
				pr_default.execute(8, new Object[] {AV15CacheRepository.gxTpr_Id, AV43TokenParentIP});
				if ( (pr_default.getStatus(8) != 101) )
				{
					AV84GXLvl436 = 1;
				}
				pr_default.close(8);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
				if ( AV84GXLvl436 == 0 )
				{
					AV30hasSessionTofinish = false;
				}
				if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "&hasSessionTofinish:" + StringUtil.BoolToStr( AV30hasSessionTofinish)) ;
				}
				if ( AV30hasSessionTofinish )
				{
					context.CommitDataStores("gamremotelogout", pr_default);
				}
			}
			// Reset here so a value from an earlier pass cannot trigger a redirect when S141 is
			// skipped.
			AV32isAppOK = false;
			if ( AV30hasSessionTofinish )
			{
				/* Execute user subroutine: 'IDP-GET SESSION TO FINISH' */
				S141 ();
				if ( returnInSub )
				{
					return;
				}
			}
			if ( AV32isAppOK )
			{
				AV38RedirectToURL = AV67AppEndpointURL;
				AV34isServerIP = 0;
				// The outgoing parameters are encrypted with the remote server key from the
				// authentication type, which may be empty, leaving them in plain text.
				AV9AppCliEncKey = AV14AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey;
				/* Execute user subroutine: 'CLIENT-SERVER LOGOUT' */
				S151 ();
				if ( returnInSub )
				{
					return;
				}
			}
			else
			{
				/* Execute user subroutine: 'REDIRECT TO ERROR URI' */
				S161 ();
				if ( returnInSub )
				{
					return;
				}
			}
		}

		/// <summary>
		/// Final step of a chain: the browser is sent to the redirect URI the caller originally
		/// supplied.
		/// </summary>
		protected void S161( )
		{
			/* 'REDIRECT TO ERROR URI' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "==IDP-RedirectToInitialSLO" + " " + "++++++") ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "&RedirToURL:" + AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi) ;
			}
			AV39RedirToURL = AV23GAMExternalAuthenticatinInputSDT.gxTpr_Parm_redirecturi;
		}

		/// <summary>
		/// Walks the sessions under AV43TokenParentIP one at a time. Each pass reads one row,
		/// finishes that session, and stops only when it finds an application that can receive a
		/// sign-out call or when no row is returned.
		/// </summary>
		protected void S141( )
		{
			/* 'IDP-GET SESSION TO FINISH' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "==IDP-GetSessionToFinish" + " " + "++++++") ;
			}
			AV21Exit = false;
			while ( ! AV21Exit )
			{
				// Cleared on each pass so an empty token after cursor 9 reliably means no further
				// session, which ends the loop.
				AV44TokenToFinish = "";
				AV40SesAppId = 0;
				/* Using cursor P00MM11 */
				pr_default.execute(9, new Object[] {AV15CacheRepository.gxTpr_Id, AV43TokenParentIP});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A1138SesJson = P00MM11_A1138SesJson[0];
					n1138SesJson = P00MM11_n1138SesJson[0];
					A94SesEndDate = P00MM11_A94SesEndDate[0];
					A82SesSts = P00MM11_A82SesSts[0];
					A534SesExtToken = P00MM11_A534SesExtToken[0];
					A1RepId = P00MM11_A1RepId[0];
					A276SesToken = P00MM11_A276SesToken[0];
					A1031SesAppId = P00MM11_A1031SesAppId[0];
					n1031SesAppId = P00MM11_n1031SesAppId[0];
					A83SesURL = P00MM11_A83SesURL[0];
					AV44TokenToFinish = A276SesToken;
					AV40SesAppId = A1031SesAppId;
					AV49SesURL = A83SesURL;
					AV56ParentToken = A534SesExtToken;
					AV57SesJson = A1138SesJson;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(9);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TokenToFinish)) )
				{
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-GAMRemoteLogout" + " - " + "&TokenToFinish:" + AV44TokenToFinish) ;
					}
					AV75Sessions_1_repositoryid = AV15CacheRepository.gxTpr_Id;
					AV76Sessions_2_token = AV44TokenToFinish;
					// The session is finished and committed before its application is checked, so
					// sessions whose application is skipped are still ended.
					pr_default.execute(10, new Object[] {AV36Now, AV75Sessions_1_repositoryid, AV76Sessions_2_token});
					pr_default.close(10);
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
					context.CommitDataStores("gamremotelogout", pr_default);
					// Sessions without an application id are ended but never produce a redirect;
					// the loop continues with the next row.
					if ( AV40SesAppId != 0 )
					{
						GXt_SdtApplicationSDT2 = AV11Application;
						new gamgetcacheapplicationdata(context ).execute(  AV15CacheRepository,  AV40SesAppId,  "",  "", ref  GXt_SdtApplicationSDT2) ;
						AV11Application = GXt_SdtApplicationSDT2;
						if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-GAMRemoteLogout" + " - " + "Application.ClientId:" + StringUtil.Trim( AV11Application.gxTpr_Clientid) + context.GetMessage( "   DisableSLO:", "") + StringUtil.BoolToStr( AV11Application.gxTpr_Clientsinglelogoutdisableslo)) ;
							context.StatusMessage( "GAMTrace-GAMRemoteLogout" + " - " + "Application.ClientSingleLogoutCustomURLsSLO:" + AV11Application.gxTpr_Clientsinglelogoutcustomurlsslo) ;
						}
						// The application that started the logout, and applications with SLO
						// disabled, are skipped.
						if ( ( StringUtil.StrCmp(AV23GAMExternalAuthenticatinInputSDT.gxTpr_Application.gxTpr_Clientid, AV11Application.gxTpr_Clientid) == 0 ) || AV11Application.gxTpr_Clientsinglelogoutdisableslo )
						{
							AV32isAppOK = false;
						}
						else
						{
							AV12ApplicationCliId = AV11Application.gxTpr_Clientid;
							AV68isCustomURLSLO = false;
							// A custom SLO URL list makes S151 use the plain
							// client_id/redirect_uri/token/state format. Otherwise the callback
							// URL is used and, unless it is custom, gets "/oauth/gam/signout"
							// appended.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Clientsinglelogoutcustomurlsslo)) )
							{
								AV68isCustomURLSLO = true;
								new gamremotlogoutdetectappslourl(context ).execute(  AV15CacheRepository,  AV11Application,  AV49SesURL, out  AV67AppEndpointURL) ;
							}
							else
							{
								new gamremotlogoutdetectappcallbackurl(context ).execute(  AV15CacheRepository,  AV11Application,  AV49SesURL, out  AV67AppEndpointURL) ;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67AppEndpointURL)) && ! AV11Application.gxTpr_Clientcallbackurliscustom )
								{
									AV67AppEndpointURL += "/oauth/gam/signout";
								}
							}
							// An application with no detectable endpoint is skipped and the loop
							// moves to the next session.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67AppEndpointURL)) )
							{
								// When the session JSON carries an SSO REST token, a token
								// generated for the SSO REST server replaces the token sent in the
								// URL. An empty generated token keeps the local session token.
								AV55GAMSessionJSON_SDT.FromJSonString(AV57SesJson, null);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV55GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
								{
									new gamgenerateexternaltokenssorestserver(context ).execute(  AV15CacheRepository,  AV44TokenToFinish,  AV56ParentToken,  AV55GAMSessionJSON_SDT.gxTpr_Tokenssorest, out  AV58SSORestToken) ;
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58SSORestToken)) )
									{
										AV44TokenToFinish = AV58SSORestToken;
									}
								}
								AV37RedirectRepositoryGUID = AV11Application.gxTpr_Clientrepositoryguid;
								AV32isAppOK = true;
								// Success sets the repository GUID of the chosen application, sets
								// isAppOK and ends the loop; S151 then uses AV67AppEndpointURL and
								// AV44TokenToFinish.
								AV21Exit = true;
							}
						}
					}
				}
				else
				{
					AV21Exit = true;
				}
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "&AppEndpointURL:" + StringUtil.Trim( AV67AppEndpointURL)) ;
				context.StatusMessage( "GAMTrace-GAMRemoteLogout " + "&isAppOK:" + StringUtil.BoolToStr( AV32isAppOK)) ;
			}
		}

		/// <summary>
		/// Commits, closes all cursors, closes connections only when this object created its own
		/// context, and then exits the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamremotelogout", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field and allocates one-element buffers into which each cursor
		/// copies its row's columns and null flags.
		/// </summary>
		public override void initialize( )
		{
			AV39RedirToURL = "";
			AV24GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV36Now = (DateTime)(DateTime.MinValue);
			AV44TokenToFinish = "";
			AV52ServerToken = "";
			AV53TokenSSORest = "";
			AV54GAMArraySpecialToken = new GxSimpleCollection<String>();
			AV43TokenParentIP = "";
			P00MM2_A1031SesAppId = new long[1] ;
			P00MM2_n1031SesAppId = new bool[] {false} ;
			P00MM2_A534SesExtToken = new String[] {""} ;
			P00MM2_A1RepId = new int[1] ;
			P00MM2_A286UserGUID = new String[] {""} ;
			P00MM2_n286UserGUID = new bool[] {false} ;
			P00MM2_A276SesToken = new String[] {""} ;
			A534SesExtToken = "";
			A286UserGUID = "";
			A276SesToken = "";
			AV42SessionUserGUID = "";
			AV76Sessions_2_token = "";
			P00MM3_A1031SesAppId = new long[1] ;
			P00MM3_n1031SesAppId = new bool[] {false} ;
			P00MM3_A276SesToken = new String[] {""} ;
			P00MM3_A1RepId = new int[1] ;
			P00MM3_A534SesExtToken = new String[] {""} ;
			P00MM3_A286UserGUID = new String[] {""} ;
			P00MM3_n286UserGUID = new bool[] {false} ;
			AV37RedirectRepositoryGUID = "";
			AV48Token = "";
			P00MM4_A82SesSts = new String[] {""} ;
			P00MM4_A1031SesAppId = new long[1] ;
			P00MM4_n1031SesAppId = new bool[] {false} ;
			P00MM4_A534SesExtToken = new String[] {""} ;
			P00MM4_A1RepId = new int[1] ;
			P00MM4_A276SesToken = new String[] {""} ;
			A82SesSts = "";
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			AV20ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV19EventOutput = "";
			AV16CurrentSessionUserGUID = "";
			AV17Error = new SdtErrorSDT(context);
			P00MM7_A82SesSts = new String[] {""} ;
			P00MM7_A276SesToken = new String[] {""} ;
			P00MM7_A1RepId = new int[1] ;
			P00MM7_A534SesExtToken = new String[] {""} ;
			AV38RedirectToURL = "";
			AV67AppEndpointURL = "";
			P00MM8_A1067SesExtToken2 = new String[] {""} ;
			P00MM8_n1067SesExtToken2 = new bool[] {false} ;
			P00MM8_A82SesSts = new String[] {""} ;
			P00MM8_A1RepId = new int[1] ;
			P00MM8_A276SesToken = new String[] {""} ;
			P00MM8_A1093SesAutTypeName = new String[] {""} ;
			P00MM8_n1093SesAutTypeName = new bool[] {false} ;
			P00MM8_A286UserGUID = new String[] {""} ;
			P00MM8_n286UserGUID = new bool[] {false} ;
			P00MM8_A1031SesAppId = new long[1] ;
			P00MM8_n1031SesAppId = new bool[] {false} ;
			A1067SesExtToken2 = "";
			A1093SesAutTypeName = "";
			AV62AuthenticationTypeName = "";
			AV60MasterAuthRepositoryGUID = "";
			AV12ApplicationCliId = "";
			AV9AppCliEncKey = "";
			AV11Application = new SdtApplicationSDT(context);
			AV27GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV25GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
			AV26GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV28GAMRemoteParam = "";
			AV71ServerURL = "";
			AV83Pgmname = "";
			P00MM11_A1138SesJson = new String[] {""} ;
			P00MM11_n1138SesJson = new bool[] {false} ;
			P00MM11_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P00MM11_A82SesSts = new String[] {""} ;
			P00MM11_A534SesExtToken = new String[] {""} ;
			P00MM11_A1RepId = new int[1] ;
			P00MM11_A276SesToken = new String[] {""} ;
			P00MM11_A1031SesAppId = new long[1] ;
			P00MM11_n1031SesAppId = new bool[] {false} ;
			P00MM11_A83SesURL = new String[] {""} ;
			A1138SesJson = "";
			A83SesURL = "";
			AV49SesURL = "";
			AV56ParentToken = "";
			AV57SesJson = "";
			GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
			AV55GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV58SSORestToken = "";
			GXt_char3 = "";
			// pr_gam is built with no cursors; every cursor used by the body is on pr_default.
			pr_gam = new DataStoreProvider(context, new gamremotelogout__gam(),
				new Object[][] {
				}
			);
			// The array order is the cursor index passed to pr_default.execute: 0 P00MM2, 1
			// P00MM3, 2 P00MM4, 5 P00MM7, 6 P00MM8 and 9 P00MM11 return columns. Indexes 3, 4, 7,
			// 8 and 10 have empty buffer lists because they return no columns.
			pr_default = new DataStoreProvider(context, new gamremotelogout__default(),
				new Object[][] {
					new Object[] {
					P00MM2_A1031SesAppId, P00MM2_n1031SesAppId, P00MM2_A534SesExtToken, P00MM2_A1RepId, P00MM2_A286UserGUID, P00MM2_n286UserGUID, P00MM2_A276SesToken
					}
					, new Object[] {
					P00MM3_A1031SesAppId, P00MM3_n1031SesAppId, P00MM3_A276SesToken, P00MM3_A1RepId, P00MM3_A534SesExtToken, P00MM3_A286UserGUID, P00MM3_n286UserGUID
					}
					, new Object[] {
					P00MM4_A82SesSts, P00MM4_A1031SesAppId, P00MM4_n1031SesAppId, P00MM4_A534SesExtToken, P00MM4_A1RepId, P00MM4_A276SesToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00MM7_A82SesSts, P00MM7_A276SesToken, P00MM7_A1RepId, P00MM7_A534SesExtToken
					}
					, new Object[] {
					P00MM8_A1067SesExtToken2, P00MM8_n1067SesExtToken2, P00MM8_A82SesSts, P00MM8_A1RepId, P00MM8_A276SesToken, P00MM8_A1093SesAutTypeName, P00MM8_n1093SesAutTypeName, P00MM8_A286UserGUID, P00MM8_n286UserGUID, P00MM8_A1031SesAppId, P00MM8_n1031SesAppId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00MM11_A1138SesJson, P00MM11_n1138SesJson, P00MM11_A94SesEndDate, P00MM11_A82SesSts, P00MM11_A534SesExtToken, P00MM11_A1RepId, P00MM11_A276SesToken, P00MM11_A1031SesAppId, P00MM11_n1031SesAppId, P00MM11_A83SesURL
					}
					, new Object[] {
					}
				}
			);
			// Program name used as the source in the general log entry written by S151.
			AV83Pgmname = "GAMRemoteLogout";
			AV83Pgmname = "GAMRemoteLogout";
		}

		/// <summary>
		/// Value sent as server_ip in S151: 1 from the client path, 0 from the identity-provider
		/// paths.
		/// </summary>
		private short AV34isServerIP ;
		private short AV22FirstCall ;
		/// <summary>
		/// Set to 1 when cursor 8 in S121 reports a status other than 101; controls whether child
		/// sessions are treated as pending and committed.
		/// </summary>
		private short AV84GXLvl436 ;
		private int A1RepId ;
		private int AV75Sessions_1_repositoryid ;
		private int AV47RepositoryId ;
		private long A1031SesAppId ;
		private long AV40SesAppId ;
		private string AV53TokenSSORest ;
		private string AV43TokenParentIP ;
		private string A534SesExtToken ;
		private string A286UserGUID ;
		private string A276SesToken ;
		private string AV42SessionUserGUID ;
		private string AV76Sessions_2_token ;
		private string AV37RedirectRepositoryGUID ;
		private string A82SesSts ;
		private string AV19EventOutput ;
		private string AV16CurrentSessionUserGUID ;
		private string A1093SesAutTypeName ;
		private string AV62AuthenticationTypeName ;
		private string AV60MasterAuthRepositoryGUID ;
		private string AV12ApplicationCliId ;
		private string AV9AppCliEncKey ;
		private string AV83Pgmname ;
		private string AV56ParentToken ;
		private string GXt_char3 ;
		private DateTime AV36Now ;
		private DateTime A94SesEndDate ;
		private bool AV51isSSORest ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Early-exit flag shared by all subroutines; each resets it to false on entry, and callers
		/// return when it is set.
		/// </summary>
		private bool returnInSub ;
		private bool AV69isOK ;
		private bool n1031SesAppId ;
		private bool n286UserGUID ;
		private bool AV30hasSessionTofinish ;
		private bool n1030SesRefreshToken ;
		private bool AV33isEventOK ;
		private bool AV32isAppOK ;
		private bool n1067SesExtToken2 ;
		private bool n1093SesAutTypeName ;
		/// <summary>
		/// True when the client path already has a usable server URL from the GAM remote
		/// authentication type, so S171 is skipped.
		/// </summary>
		private bool AV64GenerateServerURLOK ;
		private bool AV61isValidAuthType ;
		private bool AV63ServerURL_isCustom ;
		/// <summary>
		/// Set by S171 when no server URL was found; causes S151 to write a general log entry.
		/// </summary>
		private bool AV65ErrorWhenRedirectURL ;
		/// <summary>
		/// Set only by S141 when the chosen application has custom SLO URLs; selects the plain
		/// parameter format in S151.
		/// </summary>
		private bool AV68isCustomURLSLO ;
		private bool AV21Exit ;
		private bool n1138SesJson ;
		/// <summary>
		/// Token placed in the outgoing URL: the input token at first, then replaced by each child
		/// session token S141 finishes.
		/// </summary>
		private string AV44TokenToFinish ;
		private string AV52ServerToken ;
		private string AV48Token ;
		private string A1138SesJson ;
		private string AV57SesJson ;
		private string AV39RedirToURL ;
		private string AV38RedirectToURL ;
		private string AV67AppEndpointURL ;
		private string A1067SesExtToken2 ;
		private string AV28GAMRemoteParam ;
		private string AV71ServerURL ;
		private string A83SesURL ;
		private string AV49SesURL ;
		private string AV58SSORestToken ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV15CacheRepository ;
		private SdtCacheRepository_Authentication AV14AuthenticationType ;
		private SdtCacheRepository_Authentication aP1_AuthenticationType ;
		private SdtLoginTmpRemoteParSDT AV72LoginTmpRemotePar ;
		private SdtLoginTmpRemoteParSDT aP2_LoginTmpRemotePar ;
		private SdtLoginTmpParSDT AV35LoginTmpPar ;
		private SdtLoginTmpParSDT aP3_LoginTmpPar ;
		private SdtGAMExternalAuthenticatinInputSDT AV23GAMExternalAuthenticatinInputSDT ;
		private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
		private SdtUserSDT AV45User ;
		private SdtUserSDT aP5_User ;
		private SdtSessionSDT AV41Session ;
		private SdtSessionSDT aP6_Session ;
		private SdtGAMExternalAuthenticationOutputSDT AV24GAMExternalAuthenticationOutputSDT ;
		/// <summary>
		/// Error output. Several called procedures replace this collection through out parameters
		/// rather than adding to it, so earlier entries can be lost.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private GxSimpleCollection<String> AV54GAMArraySpecialToken ;
		/// <summary>
		/// Data store provider for the session cursors; created in initialize, closed in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element row buffers for cursor P00MM2; pr_default writes each fetched row here and
		/// the body copies index 0 into the A fields.
		/// </summary>
		private long[] P00MM2_A1031SesAppId ;
		private bool[] P00MM2_n1031SesAppId ;
		private string[] P00MM2_A534SesExtToken ;
		private int[] P00MM2_A1RepId ;
		private string[] P00MM2_A286UserGUID ;
		private bool[] P00MM2_n286UserGUID ;
		private string[] P00MM2_A276SesToken ;
		private long[] P00MM3_A1031SesAppId ;
		private bool[] P00MM3_n1031SesAppId ;
		private string[] P00MM3_A276SesToken ;
		private int[] P00MM3_A1RepId ;
		private string[] P00MM3_A534SesExtToken ;
		private string[] P00MM3_A286UserGUID ;
		private bool[] P00MM3_n286UserGUID ;
		private string[] P00MM4_A82SesSts ;
		private long[] P00MM4_A1031SesAppId ;
		private bool[] P00MM4_n1031SesAppId ;
		private string[] P00MM4_A534SesExtToken ;
		private int[] P00MM4_A1RepId ;
		private string[] P00MM4_A276SesToken ;
		private SdtExecuteEventSubscriptions_IN AV20ExecuteEventSubscriptions_IN ;
		private SdtErrorSDT AV17Error ;
		private string[] P00MM7_A82SesSts ;
		private string[] P00MM7_A276SesToken ;
		private int[] P00MM7_A1RepId ;
		private string[] P00MM7_A534SesExtToken ;
		private string[] P00MM8_A1067SesExtToken2 ;
		private bool[] P00MM8_n1067SesExtToken2 ;
		private string[] P00MM8_A82SesSts ;
		private int[] P00MM8_A1RepId ;
		private string[] P00MM8_A276SesToken ;
		private string[] P00MM8_A1093SesAutTypeName ;
		private bool[] P00MM8_n1093SesAutTypeName ;
		private string[] P00MM8_A286UserGUID ;
		private bool[] P00MM8_n286UserGUID ;
		private long[] P00MM8_A1031SesAppId ;
		private bool[] P00MM8_n1031SesAppId ;
		private SdtApplicationSDT AV11Application ;
		private SdtGAMGetSessionFromDBValid_SDT AV27GAMGetSessionFromDBValid_SDT ;
		private SdtGAMGetSessionFromDBForeach_SDT AV25GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV26GAMGetSessionFromDBOutput_SDT ;
		private string[] P00MM11_A1138SesJson ;
		private bool[] P00MM11_n1138SesJson ;
		private DateTime[] P00MM11_A94SesEndDate ;
		private string[] P00MM11_A82SesSts ;
		private string[] P00MM11_A534SesExtToken ;
		private int[] P00MM11_A1RepId ;
		private string[] P00MM11_A276SesToken ;
		private long[] P00MM11_A1031SesAppId ;
		private bool[] P00MM11_n1031SesAppId ;
		private string[] P00MM11_A83SesURL ;
		private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
		private SdtGAMSessionJSON_SDT AV55GAMSessionJSON_SDT ;
		private string aP7_RedirToURL ;
		private SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ;
		private GXBaseCollection<SdtErrorSDT> aP9_Errors ;
		private IDataStoreProvider pr_gam ;
	}

}
