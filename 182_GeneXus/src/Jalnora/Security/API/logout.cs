/*
 * Logs the current session out through the GAM session API and, for remote logins, sends the
 * browser to the remote server's signout address. Callers use execute, executeUdp or
 * executeSubmit; each runs initialize before executePrivate, which loads the repository cache,
 * finishes the session and either redirects to the application's logout page or calls S111 for the
 * remote case. S111 shares many fields with executePrivate, among them the repository, the session
 * parameters, the error collection and the redirect URL. logout__default defines the one cursor
 * S111 opens on the GAM data store.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace Jalnora.Security.API {
	public class logout : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Used when the procedure runs on its own: it builds its own context and loads the data
		/// stores itself, so IsMain is set and cleanup will close the connections.
		/// </summary>
		public logout( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used when called from another object: it shares the caller's context, so IsMain is false
		/// and cleanup leaves that context's connections open.
		/// </summary>
		public logout( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Sets isOK to false and starts an empty error collection before the run, so a run that
		/// stops early still returns false and whatever errors were gathered.
		/// </summary>
		public void execute( out bool aP0_isOK ,
							 out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV17isOK = false ;
			this.AV14Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP0_isOK=this.AV17isOK;
			aP1_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Errors are returned as the result, and the success flag comes back as the out argument.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( out bool aP0_isOK )
		{
			execute(out aP0_isOK, out aP1_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Runs a fresh instance on the thread pool with culture propagation. That instance gets
		/// its own context, seeded from this one by SetSubmitInitialConfig. The out values are read
		/// from this instance's fields, not from the queued one.
		/// </summary>
		public void executeSubmit( out bool aP0_isOK ,
								   out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			logout objlogout;
			objlogout = new logout();
			objlogout.AV17isOK = false ;
			objlogout.AV14Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objlogout.context.SetSubmitInitialConfig(context);
			objlogout.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objlogout);
			aP0_isOK=this.AV17isOK;
			aP1_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Entry point for the queued work: the state object is the logout instance to run. Any
		/// exception is written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((logout)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// isOK becomes true only if the session API reports no errors. Every exit path goes
		/// through cleanup, including the early return when loading the repository connection
		/// fails.
		/// </summary>
		void executePrivate( )
		{
			AV17isOK = false;
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV13CacheConnectionCli,  out  AV14Errors ) ;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++Logout ====== START ---");
			}
			if ( AV14Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// Asks the session API to end the session (mode FINISH, type 1). The API fills in the
			// session parameters, including the logout type that picks the branch below.
			AV11SessionPar.gxTpr_Mode = "FINISH";
			AV11SessionPar.gxTpr_Type = 1;
			new gamsessionapi(context ).execute(  AV9CacheRepository,  AV11SessionPar, ref  AV10Session,  out  AV14Errors ) ;
			if ( AV14Errors.Count == 0 )
			{
				// Logout types 1 and 2 are remote logins and are handled by S111. Any other value
				// only redirects to the application's configured logout URL, and only when that
				// URL is not blank.
				if ( ( AV11SessionPar.gxTpr_Logouttype == 2 ) || ( AV11SessionPar.gxTpr_Logouttype == 1 ) )
				{
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Logout GAMRemote:"+AV11SessionPar.ToJSonString(false));
					}
					S111 ();
					if (returnInSub)
					{
						this.cleanup();
						return;
					}
				}
				else
				{
					GXt_char1 = AV23RedirAfterLogoutURL;
					new gamgetapplogoutobjecturl(context ).execute( out  GXt_char1) ;
					AV23RedirAfterLogoutURL = GXt_char1;
					if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-Logout &RedirAfterLogoutURL:"+AV23RedirAfterLogoutURL);
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23RedirAfterLogoutURL)) )
					{
						CallWebObject(AV23RedirAfterLogoutURL);
						context.wjLocDisableFrm = 0;
					}
				}
				// isOK is set even when S111 has added errors to the collection, because that
				// routine reports failure only through the errors.
				AV17isOK = true;
				new gamwebsessionerrorapi(context ).execute( "rem", ref  AV14Errors) ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Logout &isOK..:"+StringUtil.BoolToStr( AV17isOK));
				context.StatusMessage( "GAMTrace-Logout &Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-Logout ====== END !!!");
			}
			this.cleanup();
		}

		/// <summary>
		/// Builds the remote signout URL and sends the browser to it. Type 1 takes the settings
		/// from the repository authentication entry that matches by name and has type GAMRemote.
		/// Type 2 takes them from the cached application data. The call is made only if no errors
		/// exist and an external token was found.
		/// </summary>
		protected void S111( )
		{
			/* 'SECURITYEXTERNALGAMREMOTE' Routine */
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Logout -==SecurityExternalGAMRemote ++++++");
			}
			// Type 1: the external token is read from the GAM session row whose repository id and
			// token match the session's old access token.
			if ( AV11SessionPar.gxTpr_Logouttype == 1 )
			{
				AV34first_call = 1;
				AV45Sessions_1_Repositoryid = AV9CacheRepository.gxTpr_Id;
				AV46Sessions_2_Token = AV11SessionPar.gxTpr_Oldaccesstoken;
				/* Using cursor P000E2 */
				pr_default.execute(0, new Object[] {AV45Sessions_1_Repositoryid, AV46Sessions_2_Token});
				// A For First loop: it copies at most one row into the fields, because of the
				// unconditional break. If no row matches, the external token stays blank and the
				// redirect is skipped.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A276SesToken = P000E2_A276SesToken[0];
					A1RepId = P000E2_A1RepId[0];
					A1067SesExtToken2 = P000E2_A1067SesExtToken2[0];
					n1067SesExtToken2 = P000E2_n1067SesExtToken2[0];
					AV25SesExtTokenIP = A1067SesExtToken2;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				AV24isOKAuthType = false;
				AV47GXV1 = 1;
				// A linear search through the repository authentications, indexed from 1. It stops
				// at the first entry whose name equals the session's authentication type name and
				// whose type is GAMRemote.
				while ( AV47GXV1 <= AV9CacheRepository.gxTpr_Authentications.Count )
				{
					AV18AuthenticationType = ((SdtCacheRepository_Authentication)AV9CacheRepository.gxTpr_Authentications.Item(AV47GXV1));
					if ( ( StringUtil.StrCmp(AV18AuthenticationType.gxTpr_Name, AV11SessionPar.gxTpr_Authenticationtypename) == 0 ) && ( StringUtil.StrCmp(AV18AuthenticationType.gxTpr_Type, "GAMRemote") == 0 ) )
					{
						AV24isOKAuthType = true;
						if (true) break;
					}
					AV47GXV1 = (int)(AV47GXV1+1);
				}
				if ( AV24isOKAuthType )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey)) )
					{
						GXt_char1 = AV23RedirAfterLogoutURL;
						new gamescaapeurlcharacters(context ).execute(  AV23RedirAfterLogoutURL, out  GXt_char1) ;
						AV23RedirAfterLogoutURL = GXt_char1;
					}
					AV29AppCliID = AV18AuthenticationType.gxTpr_Gamremote.gxTpr_Clientid;
					AV30AppCliSecret = AV18AuthenticationType.gxTpr_Gamremote.gxTpr_Clientsecret;
					AV35Remoteencriptionkey = AV18AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverkey;
					AV19ServerURL = StringUtil.Trim( AV18AuthenticationType.gxTpr_Gamremote.gxTpr_Remoteserverurl);
				}
				else
				{
					// If no GAMRemote entry matches, error 240 is added with its message from the
					// domain lookup. The error count is then above zero, so the redirect below is
					// skipped.
					AV8Error = new SdtErrorSDT(context);
					AV8Error.gxTpr_Code = 240;
					AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
					AV14Errors.Add(AV8Error, 0);
				}
			}
			else
			{
				// Type 2: the old access token itself is the external token. The application must
				// allow remote authentication and have a non-blank client id, otherwise no server
				// URL or credentials are set.
				AV34first_call = 2;
				AV25SesExtTokenIP = AV11SessionPar.gxTpr_Oldaccesstoken;
				new gamgetcacheapplicationdata(context ).execute(  AV9CacheRepository,  AV11SessionPar.gxTpr_Applicationid,  AV31AppGUID, ref  AV32Application) ;
				if ( AV32Application.gxTpr_Clientallowremoteauthentication && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32Application.gxTpr_Clientid)) )
				{
					AV24isOKAuthType = true;
					AV28GUIDRepServer = AV32Application.gxTpr_Clientrepositoryguid;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32Application.gxTpr_Clientencryptionkey)) )
					{
						GXt_char1 = AV23RedirAfterLogoutURL;
						new gamescaapeurlcharacters(context ).execute(  AV23RedirAfterLogoutURL, out  GXt_char1) ;
						AV23RedirAfterLogoutURL = GXt_char1;
					}
					AV29AppCliID = AV32Application.gxTpr_Clientid;
					AV30AppCliSecret = AV32Application.gxTpr_Clientsecret;
					AV35Remoteencriptionkey = AV32Application.gxTpr_Clientencryptionkey;
					// Splits the session URL into scheme flag, port, host and path. The base path
					// is the path up to its second slash: for "/app/servlet/x" the search from
					// position 2 finds the slash at 5, and the substring of length 4 gives "/app".
					new givenurlgetparts(context ).execute(  AV11SessionPar.gxTpr_Url, out  AV38Secure, out  AV37Port, out  AV36Host, out  AV39StrCall) ;
					AV41i = (short)(StringUtil.StringSearch( AV39StrCall, "/", 2));
					AV40HTTPBaseURL = StringUtil.Substring( AV39StrCall, 1, AV41i-1);
					if ( AV38Secure == 1 )
					{
						AV19ServerURL = "https://";
					}
					else
					{
						AV19ServerURL = "http://";
					}
					// The port is written into the URL only if it is positive and not 80 or 443.
					// For example, port 8080 yields scheme, host, ":8080" and the base path, while
					// 443 yields scheme, host and base path.
					if ( ( AV37Port > 0 ) && ( AV37Port != 80 ) && ( AV37Port != 443 ) )
					{
						AV19ServerURL = AV19ServerURL + StringUtil.Trim( AV36Host) + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37Port), 4, 0)) + StringUtil.Trim( AV40HTTPBaseURL);
					}
					else
					{
						AV19ServerURL = AV19ServerURL + StringUtil.Trim( AV36Host) + StringUtil.Trim( AV40HTTPBaseURL);
					}
				}
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-Logout &ServerURL:"+AV19ServerURL);
			}
			if ( ( AV14Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV25SesExtTokenIP)) )
			{
				// Gets the repository GUID for the token and a 32-character state token, then the
				// application's logout URL. If that URL is blank, the current URL becomes the
				// redirect target.
				GXt_char1 = AV28GUIDRepServer;
				new gamgetrepositoryguidgiventoken(context ).execute(  AV25SesExtTokenIP, out  GXt_char1) ;
				AV28GUIDRepServer = GXt_char1;
				GXt_char1 = AV26State;
				GXt_dtime2 = AV27Now;
				new gamgeneratetoken(context ).execute(  AV9CacheRepository,  32, ref  GXt_dtime2, out  GXt_char1) ;
				AV27Now = GXt_dtime2;
				AV26State = GXt_char1;
				GXt_char1 = AV23RedirAfterLogoutURL;
				new gamgetapplogoutobjecturl(context ).execute( out  GXt_char1) ;
				AV23RedirAfterLogoutURL = GXt_char1;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23RedirAfterLogoutURL)) )
				{
					GXt_char1 = AV23RedirAfterLogoutURL;
					new gamreturncurrenturl(context ).execute( out  GXt_char1) ;
					AV23RedirAfterLogoutURL = GXt_char1;
				}
				// The query parameters carry the redirect URL, the client secret, the external
				// token, first_call (1 or 2 from the branch taken) and the state.
				AV20GAMRemoteParam = StringUtil.Format( "redirect_uri=%1&client_secret=%2&token=%3&first_call=%4&state=%5", AV23RedirAfterLogoutURL, AV30AppCliSecret, StringUtil.Trim( AV25SesExtTokenIP), StringUtil.Trim( StringUtil.Str( (decimal)(AV34first_call), 4, 0)), StringUtil.Trim( AV26State), "", "", "", "");
				// With an encryption key, the whole parameter string is encrypted with Encrypt64,
				// URL-escaped and sent as a single key= parameter instead of plain text.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35Remoteencriptionkey)) )
				{
					AV20GAMRemoteParam = Encrypt64( AV20GAMRemoteParam, AV35Remoteencriptionkey);
					GXt_char1 = AV20GAMRemoteParam;
					new gamescaapeurlcharacters(context ).execute(  AV20GAMRemoteParam, out  GXt_char1) ;
					AV20GAMRemoteParam = GXt_char1;
					AV20GAMRemoteParam = "key=" + AV20GAMRemoteParam;
				}
				AV21GAMRemoteServer = StringUtil.Format( "%1/oauth/gam/signout?oauth=signout&repository=%2&client_id=%3&server_ip=1&%4", AV19ServerURL, AV28GUIDRepServer, AV29AppCliID, AV20GAMRemoteParam, "", "", "", "", "");
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					// The trace replaces the parameter part with "...", so the secret and token
					// are not written to the status messages.
					context.StatusMessage( "GAMTrace-Logout &GAMRemoteServer:"+(String.IsNullOrEmpty(AV20GAMRemoteParam) ? AV21GAMRemoteServer : AV21GAMRemoteServer.Replace(AV20GAMRemoteParam, "...")));
				}
				CallWebObject(AV21GAMRemoteServer);
				context.wjLocDisableFrm = 0;
			}
			else
			{
				if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Logout GAMRemote Errors:"+AV14Errors.ToJSonString(false));
				}
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns the context, then ends the procedure via
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. It resets every work field and creates the data store
		/// provider that binds the P000E2 arrays as result buffers for cursor 0, which S111 then
		/// reads.
		/// </summary>
		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11SessionPar = new SdtAPISessionParSDT(context);
			AV10Session = new SdtSessionSDT(context);
			AV23RedirAfterLogoutURL = "";
			AV46Sessions_2_Token = "";
			scmdbuf = "";
			P000E2_A276SesToken = new string[] {""} ;
			P000E2_A1RepId = new int[1] ;
			P000E2_A1067SesExtToken2 = new string[] {""} ;
			P000E2_n1067SesExtToken2 = new bool[] {false} ;
			A276SesToken = "";
			A1067SesExtToken2 = "";
			AV25SesExtTokenIP = "";
			AV18AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV29AppCliID = "";
			AV30AppCliSecret = "";
			AV35Remoteencriptionkey = "";
			AV19ServerURL = "";
			AV8Error = new SdtErrorSDT(context);
			AV31AppGUID = "";
			AV32Application = new SdtApplicationSDT(context);
			AV28GUIDRepServer = "";
			AV36Host = "";
			AV39StrCall = "";
			AV40HTTPBaseURL = "";
			AV26State = "";
			AV27Now = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV20GAMRemoteParam = "";
			GXt_char1 = "";
			AV21GAMRemoteServer = "";
			// The buffer order here must match the positions getResults writes: token, repository
			// id, external token and its null flag.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new logout__default(),
				new Object[][] {
					new Object[] {
					P000E2_A276SesToken, P000E2_A1RepId, P000E2_A1067SesExtToken2, P000E2_n1067SesExtToken2
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV34first_call ;
		private short AV38Secure ;
		private short AV37Port ;
		private short AV41i ;
		private int AV45Sessions_1_Repositoryid ;
		private int A1RepId ;
		private int AV47GXV1 ;
		private string AV46Sessions_2_Token ;
		private string scmdbuf ;
		private string A276SesToken ;
		private string AV29AppCliID ;
		private string AV30AppCliSecret ;
		private string AV35Remoteencriptionkey ;
		private string AV31AppGUID ;
		private string AV28GUIDRepServer ;
		private string AV36Host ;
		private string AV39StrCall ;
		private string AV26State ;
		private string GXt_char1 ;
		private DateTime AV27Now ;
		private DateTime GXt_dtime2 ;
		private bool AV17isOK ;
		private bool returnInSub ;
		private bool n1067SesExtToken2 ;
		private bool AV24isOKAuthType ;
		private string AV25SesExtTokenIP ;
		private string AV23RedirAfterLogoutURL ;
		private string A1067SesExtToken2 ;
		private string AV19ServerURL ;
		private string AV40HTTPBaseURL ;
		private string AV20GAMRemoteParam ;
		private string AV21GAMRemoteServer ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P000E2_A276SesToken ;
		private int[] P000E2_A1RepId ;
		private string[] P000E2_A1067SesExtToken2 ;
		private bool[] P000E2_n1067SesExtToken2 ;
		private bool aP0_isOK ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP1_Errors ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtApplicationSDT AV32Application ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV18AuthenticationType ;
		private SdtCacheConnectionCli AV13CacheConnectionCli ;
		private SdtErrorSDT AV8Error ;
		private SdtSessionSDT AV10Session ;
		private SdtAPISessionParSDT AV11SessionPar ;
	}

	/// <summary>
	/// Cursor definitions for the logout procedure, all run against the data store named by
	/// getDataStoreName.
	/// </summary>
	public class logout__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

		/// <summary>
		/// The definitions are kept in a static array and built only on the first call. Later calls
		/// reuse them.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000E2;
				 prmP000E2 = new Object[] {
				new Object[] {"AV45Sessions_1_Repositoryid",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"AV46Sessions_2_Token",GeneXus.Data.GXType.Char,120,0}
				};
				// Selects the session by repository id and token as read-only. The parameter list
				// declares the id as a 9-digit Int32 and the token as a 120-character Char, in the
				// order the placeholders appear.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
						new GeneXus.Data.NTier.ADO.CursorDef("P000E2", "SELECT SesToken, RepId, SesExtToken2 FROM gam.Session WHERE RepId = ? and SesToken = ? ORDER BY RepId, SesToken  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP000E2,1, 0,false,true )
					 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Fills the one-element buffers from columns 1 to 3. The token is read as 120
					// characters, and the null flag for the external token is taken right after
					// reading column 3.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 120);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

		public void setParameters( int cursor ,
									  IFieldSetter stmt ,
									  Object[] parms )
		{
			switch ( cursor )
			{
					// Binds the repository id to parameter 1 and the token to parameter 2, in the
					// order execute passed them.
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

		public string getDataStoreName( )
		{
			// Routes this helper's cursors to the GAM data store rather than Default.
			return "GAM";
		}

	}

}
