/*
 * Handles a web request that decrypts login parameters, logs the user into a repository and writes
 * a plain-text reply. The reply is "OK", a rights message or the error text. webExecute reads up
 * to three request parameters into the same fields that execute assigns directly, and both paths
 * then run executePrivate, which ends by calling cleanup. The command decides the rights check:
 * "CreateGXqueryMetadata" needs administrator rights, "UpdateGXqueryMetadata" needs
 * metadata-administrator rights, and any other command needs only a successful login.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;
using GeneXus.Http;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
	public class abatchlogingxajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState {
		private short gxcookieaux;
		private short nGotPars;
		private short GxWebError;
		private String GXKey;
		private String gxfirstwebparm;
		private String AV16EncryptedPars;
		private String AV28GXExtensionCommand;
		private String AV35Language;
		private String AV26RepositoryName;
		private String AV14UserName;
		private String AV15UserPwd;
		private String AV18MetaId;
		private String AV32NoGXqueryAdmRightsMsg;
		private String AV31NoMetadataAdmRightsMsg;
		private String AV29Response;
		private String AV13UserGUID;
		private String AV22UserType;
		private String GXt_char2;
		private bool entryPointCalled;
		private bool AV33MultipleRepositories;
		private bool GXt_boolean1;
		private GeneXus.Http.Server.GxHttpResponse AV11HttpResponse;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private GeneXus.Utils.IGxCollection AV25GXqueryErrors;

		public override void webExecute() {
			context.SetDefaultTheme("GXquery");
			initialize();
			// If the session cookie is missing, one is set holding the encryption key encrypted
			// with the server key; the cookie is then decrypted into GXKey, so it is read whether
			// or not it was just created.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Parameters are read only while nGotPars is zero, its default value.
			if ( ( nGotPars == 0 ) )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				if ( ! entryPointCalled )
				{
					AV16EncryptedPars = gxfirstwebparm;
					// For "viewer" the command and language are not read; the first parameter is
					// still kept as the encrypted parameters.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV28GXExtensionCommand = GetNextPar( );
						AV35Language = GetNextPar( );
					}
				}
			}
			// executePrivate runs only when no web error was recorded, while cleanup runs either
			// way.
			if ( ( GxWebError == 0 ) )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Owns its context and marks itself main, so cleanup closes the context's connections.
		/// </summary>
		public abatchlogingxajax( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public abatchlogingxajax( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize does not reset the three input fields, so assigning them before it is safe.
		/// </summary>
		public void execute( String aP0_EncryptedPars ,
								 String aP1_GXExtensionCommand ,
								 String aP2_Language )
		{
			this.AV16EncryptedPars = aP0_EncryptedPars;
			this.AV28GXExtensionCommand = aP1_GXExtensionCommand;
			this.AV35Language = aP2_Language;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a new instance on a thread-pool thread and returns at once; the new instance takes
		/// the caller's submit configuration, and no reply reaches the caller.
		/// </summary>
		public void executeSubmit( String aP0_EncryptedPars ,
								   String aP1_GXExtensionCommand ,
								   String aP2_Language )
		{
			abatchlogingxajax objabatchlogingxajax;
			objabatchlogingxajax = new abatchlogingxajax();
			objabatchlogingxajax.AV16EncryptedPars = aP0_EncryptedPars;
			objabatchlogingxajax.AV28GXExtensionCommand = aP1_GXExtensionCommand;
			objabatchlogingxajax.AV35Language = aP2_Language;
			objabatchlogingxajax.context.SetSubmitInitialConfig(context);
			objabatchlogingxajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objabatchlogingxajax);
		}

		/// <summary>
		/// Exceptions are written to the event log and then rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((abatchlogingxajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			if ( ! (context.isAjaxRequest( )) )
			{
				AV11HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
			}
			// The language is switched only when one was given; the result of SetLanguage is not
			// acted on.
			if ( StringUtil.StrCmp(AV35Language, "") != 0 )
			{
				if ( context.SetLanguage( AV35Language) != 0 )
				{
				}
			}
			// The decrypted values and a new error collection replace the ones set by initialize.
			new decryptgxurlparameters(context ).execute( AV16EncryptedPars, false, out  AV26RepositoryName, out  AV14UserName, out  AV15UserPwd, out  AV18MetaId, out  AV25GXqueryErrors) ;
			// The create command always logs into this fixed repository, whatever name was
			// decrypted.
			if ( StringUtil.StrCmp(AV28GXExtensionCommand, "CreateGXqueryMetadata") == 0 )
			{
				AV26RepositoryName = "GAM-Manager";
			}
			// If decryption reported errors, the reply stays the empty string from initialize.
			if ( AV25GXqueryErrors.Count == 0 )
			{
				GXt_boolean1 = AV33MultipleRepositories;
				new getmultiplerepositoriespropvalue(context ).execute( out  GXt_boolean1) ;
				AV33MultipleRepositories = GXt_boolean1;
				// With a single repository, both refusals use the same message.
				if ( ! AV33MultipleRepositories )
				{
					AV32NoGXqueryAdmRightsMsg = context.GetMessage( "GXQUERY_MSG_UserDoesntHaveAdministratorRights", "");
					AV31NoMetadataAdmRightsMsg = AV32NoGXqueryAdmRightsMsg;
				}
				else
				{
					AV32NoGXqueryAdmRightsMsg = context.GetMessage( "GXQUERY_MSG_UserDoesntHaveGXqueryAdministratorRights", "");
					AV31NoMetadataAdmRightsMsg = context.GetMessage( "GXQUERY_MSG_UserDoesntHaveMetadataAdministratorRights", "");
				}
				// With multiple repositories, the user name is compared in lower case, so
				// "GXQueryAdmin" counts as the admin user. That user alone may create, is refused
				// update, and these refusals happen before any login attempt.
				if ( AV33MultipleRepositories && ( StringUtil.StrCmp(AV28GXExtensionCommand, "CreateGXqueryMetadata") == 0 ) && ( StringUtil.StrCmp(StringUtil.Lower( AV14UserName), "gxqueryadmin") != 0 ) )
				{
					AV29Response = AV32NoGXqueryAdmRightsMsg;
				}
				else
				{
					if ( AV33MultipleRepositories && ( StringUtil.StrCmp(AV28GXExtensionCommand, "UpdateGXqueryMetadata") == 0 ) && ( StringUtil.StrCmp(StringUtil.Lower( AV14UserName), "gxqueryadmin") == 0 ) )
					{
						AV29Response = AV31NoMetadataAdmRightsMsg;
					}
					else
					{
						// The login's errors replace the collection, so the check below reflects
						// only the login.
						new logintogamrepository(context ).execute(  AV26RepositoryName,  AV14UserName,  AV15UserPwd, out  AV25GXqueryErrors) ;
						if ( AV25GXqueryErrors.Count == 0 )
						{
							// The user id comes from the session that the login just established;
							// its type drives both rights checks.
							AV13UserGUID = new SdtGAMUser(context).getid();
							GXt_char2 = AV22UserType;
							new getusertype(context ).execute( AV13UserGUID, out  GXt_char2) ;
							AV22UserType = GXt_char2;
							if ( StringUtil.StrCmp(AV28GXExtensionCommand, "CreateGXqueryMetadata") == 0 )
							{
								if ( new userisgxqueryadministrator(context).executeUdp(  AV33MultipleRepositories,  AV22UserType) )
								{
									AV29Response = "OK";
								}
								else
								{
									AV29Response = AV32NoGXqueryAdmRightsMsg;
								}
							}
							else
							{
								if ( StringUtil.StrCmp(AV28GXExtensionCommand, "UpdateGXqueryMetadata") == 0 )
								{
									if ( new userismetadataadministrator(context).executeUdp(  AV33MultipleRepositories,  AV22UserType) )
									{
										AV29Response = "OK";
									}
									else
									{
										AV29Response = AV31NoMetadataAdmRightsMsg;
									}
								}
								else
								{
									AV29Response = "OK";
								}
							}
						}
						else
						{
							// Login errors are joined into one string and returned as the reply.
							GXt_char2 = AV29Response;
							new gxqueryerrorstostring(context ).execute( AV25GXqueryErrors, out  GXt_char2) ;
							AV29Response = GXt_char2;
						}
					}
				}
			}
			// Every path reaches this write, so the reply is always sent, possibly empty.
			AV11HttpResponse.AddString(AV29Response);
			// A pending redirect is followed and then cleared so it is not applied twice.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		public void cleanup( )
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
		/// Resets working fields, creates a fresh response writer and an empty error collection,
		/// and clears the context error code.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV11HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			AV26RepositoryName = "";
			AV14UserName = "";
			AV15UserPwd = "";
			AV18MetaId = "";
			AV25GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV32NoGXqueryAdmRightsMsg = "";
			AV31NoMetadataAdmRightsMsg = "";
			AV29Response = "";
			AV13UserGUID = "";
			AV22UserType = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

	}

}
