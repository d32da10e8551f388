/*
 * Gets an access token from an STS server with the OAuth client-credentials grant, for a client
 * application of the current repository. executePrivate loads the cached repository through
 * gamgetrepositoryconnection, then uses cursor P00KU2 from the helper class below to find the
 * application with this client id. It loads that application's cached data and, when STS is
 * enabled in an allowed mode, POSTs to the server's RequestTokenService. A 200 response is parsed
 * into the token SDT, and every other outcome adds one error entry. initialize must run before
 * executePrivate, because it creates the SDTs, the HTTP client and the cursor buffers.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class repositorygetstsauthorizationaccesstoken : GXProcedure
	{
		/// <summary>
		/// Owns its context and looks up the GAM and Default data stores. IsMain makes cleanup
		/// close the connections.
		/// </summary>
		public repositorygetstsauthorizationaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Reuses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public repositorygetstsauthorizationaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ClientApplicationId ,
							 string aP1_Scope ,
							 out SdtSTSAuthorizationTokenSDT aP2_GAMtokenEndpointSDT ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14ClientApplicationId = aP0_ClientApplicationId;
			this.AV22Scope = aP1_Scope;
			this.AV19GAMtokenEndpointSDT = new SdtSTSAuthorizationTokenSDT(context) ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_GAMtokenEndpointSDT=this.AV19GAMtokenEndpointSDT;
			aP3_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Otherwise identical to execute, but returns the errors and passes the token through the
		/// out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ClientApplicationId ,
														string aP1_Scope ,
														out SdtSTSAuthorizationTokenSDT aP2_GAMtokenEndpointSDT )
		{
			this.AV14ClientApplicationId = aP0_ClientApplicationId;
			this.AV22Scope = aP1_Scope;
			this.AV19GAMtokenEndpointSDT = new SdtSTSAuthorizationTokenSDT(context) ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_GAMtokenEndpointSDT=this.AV19GAMtokenEndpointSDT;
			aP3_Errors=this.AV17Errors;
			return AV17Errors ;
		}

		public void executeSubmit( string aP0_ClientApplicationId ,
									string aP1_Scope ,
									out SdtSTSAuthorizationTokenSDT aP2_GAMtokenEndpointSDT ,
									out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			repositorygetstsauthorizationaccesstoken objrepositorygetstsauthorizationaccesstoken;
			objrepositorygetstsauthorizationaccesstoken = new repositorygetstsauthorizationaccesstoken();
			objrepositorygetstsauthorizationaccesstoken.AV14ClientApplicationId = aP0_ClientApplicationId;
			objrepositorygetstsauthorizationaccesstoken.AV22Scope = aP1_Scope;
			objrepositorygetstsauthorizationaccesstoken.AV19GAMtokenEndpointSDT = new SdtSTSAuthorizationTokenSDT(context) ;
			objrepositorygetstsauthorizationaccesstoken.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrepositorygetstsauthorizationaccesstoken.context.SetSubmitInitialConfig(context);
			objrepositorygetstsauthorizationaccesstoken.initialize();
			// The queued instance runs with its own context, configured from this one. Outputs are
			// read from this instance's fields as soon as the work is queued.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorygetstsauthorizationaccesstoken);
			aP2_GAMtokenEndpointSDT=this.AV19GAMtokenEndpointSDT;
			aP3_Errors=this.AV17Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorygetstsauthorizationaccesstoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The out argument replaces the error collection with the one this call produces.
			// Entries added later in this method go into that collection.
			new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV8CacheConnectionCli, out  AV17Errors) ;
			// When the cached repository's Enabletracing is above zero, the inputs and the
			// repository JSON are written as status messages.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryGetClientAuthorizationAccessToken ====== START ---");
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV13CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm1:"+AV14ClientApplicationId);
				context.StatusMessage( "GAMTrace-Parm2:"+AV22Scope);
			}
			/* Using cursor P00KU2 */
			pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV14ClientApplicationId});
			// At most one row is read, because the unconditional break leaves the loop after the
			// first match. If no row matches, AV11AppId keeps its earlier value, which is zero on
			// a fresh instance.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A867AppCliId = P00KU2_A867AppCliId[0];
				n867AppCliId = P00KU2_n867AppCliId[0];
				A1RepId = P00KU2_A1RepId[0];
				A131AppId = P00KU2_A131AppId[0];
				AV11AppId = A131AppId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Zero means no application with this client id was found in this repository, and it
			// leads to error 236 below.
			if ( 0 != AV11AppId )
			{
				GXt_SdtApplicationSDT1 = AV12Application;
				// The application data goes through the temporary GXt_SdtApplicationSDT1 because
				// it is passed by ref, and is then copied into AV12Application. AV10AppGUID is the
				// empty string set in initialize.
				new gamgetcacheapplicationdata(context ).execute( AV13CacheRepository,  AV11AppId,  AV10AppGUID, ref  GXt_SdtApplicationSDT1) ;
				AV12Application = GXt_SdtApplicationSDT1;
				// Only the "fulltoken" and "gettoken" STS modes may request a token. Any other
				// mode, or a disabled protocol, gives error 240 below.
				if ( AV12Application.gxTpr_Stsprotocolenable && ( StringUtil.StrCmp(AV12Application.gxTpr_Stsmode, "fulltoken") == 0 || StringUtil.StrCmp(AV12Application.gxTpr_Stsmode, "gettoken") == 0 ) )
				{
					// The server URL is trimmed before the fixed path is appended, so surrounding
					// blanks do not end up in the request.
					AV23StrCall = StringUtil.Trim( AV12Application.gxTpr_Stsserverurl) + "/oauth/RequestTokenService";
					AV20HttpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
					// The credentials are the client id and the STS client password joined by a
					// colon, for example "abc" and "p" give "abc:p". They are Base64-encoded into
					// the Basic Authorization header.
					AV15ClientCredentials = AV14ClientApplicationId + ":" + AV12Application.gxTpr_Stsserverclientpassword;
					AV20HttpClient.AddHeader("Authorization", "Basic "+StringUtil.ToBase64( AV15ClientCredentials));
					AV20HttpClient.AddVariable("grant_type", "client_credentials");
					AV20HttpClient.AddVariable("scope", AV22Scope);
					// The repository form variable is sent only when the application has a
					// nonblank STS server repository GUID.
					if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV12Application.gxTpr_Stsserverrepositoryguid)) )
					{
						AV20HttpClient.AddVariable("repository", AV12Application.gxTpr_Stsserverrepositoryguid);
					}
					// The headers and form variables set above all go into this single POST, and
					// the response text is read right after it.
					AV20HttpClient.Execute("POST",AV23StrCall);
					AV21ResultHttpC = AV20HttpClient.ToString();
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-RepositoryGetClientAuthorizationAccessToken URL:"+StringUtil.Trim( AV23StrCall));
						// LTrimStr formats the status code with up to four digits and no decimals.
						context.StatusMessage( "GAMTrace-RepositoryGetClientAuthorizationAccessToken Response status:"+StringUtil.LTrimStr( (decimal)(AV20HttpClient.StatusCode), 4, 0));
					}
					// Any status other than 200 counts as failure, and the response body is parsed
					// as an error-service JSON object.
					if ( AV20HttpClient.StatusCode == 200 )
					{
						AV19GAMtokenEndpointSDT.FromJSonString(AV21ResultHttpC, null);
					}
					else
					{
						AV18ErrorService.FromJSonString(AV21ResultHttpC, null);
						AV16Error = new SdtErrorSDT(context);
						AV16Error.gxTpr_Code = 271;
						// The message template from the GAM error domain is filled with the
						// request URL and the service's error text. The remaining placeholders get
						// empty strings.
						AV16Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code), AV23StrCall, AV18ErrorService.gxTpr_Error, "", "", "", "", "", "", "");
						AV17Errors.Add(AV16Error, 0);
					}
				}
				else
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 240;
					AV16Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code), "STS Server", "", "", "", "", "", "", "", "");
					AV17Errors.Add(AV16Error, 0);
				}
			}
			else
			{
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 236;
				AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
				AV17Errors.Add(AV16Error, 0);
			}
			// The closing trace writes the whole error collection as JSON.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "&Errors....................:"+AV17Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-RepositoryGetClientAuthorizationAccessToken ====== END !!!");
			}
			cleanup();
		}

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

		public override void initialize( )
		{
			// Every SDT, the HTTP client and the row buffers are recreated here. Each execute
			// therefore starts from fresh objects, and headers from an earlier call are not
			// carried over.
			AV13CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			// These one-element arrays are the row buffers of cursor P00KU2. The provider fills
			// them in this order through the helper's getResults.
			P00KU2_A867AppCliId = new string[] {""} ;
			P00KU2_n867AppCliId = new bool[] {false} ;
			P00KU2_A1RepId = new int[1] ;
			P00KU2_A131AppId = new long[1] ;
			A867AppCliId = "";
			AV12Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV10AppGUID = "";
			AV23StrCall = "";
			AV20HttpClient = new GxHttpClient( context);
			AV15ClientCredentials = "";
			AV21ResultHttpC = "";
			AV18ErrorService = new SdtErrorServiceSDT(context);
			AV16Error = new SdtErrorSDT(context);
			// Binds the helper's cursor definitions to the buffers above. Cursor index 0 in
			// executePrivate refers to P00KU2.
			pr_default = new DataStoreProvider(context, new repositorygetstsauthorizationaccesstoken__default(),
				new Object[][] {
					new Object[] {
					P00KU2_A867AppCliId, P00KU2_n867AppCliId, P00KU2_A1RepId, P00KU2_A131AppId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private int A1RepId ;
		private long A131AppId ;
		private long AV11AppId ;
		private string AV14ClientApplicationId ;
		private string AV22Scope ;
		private string A867AppCliId ;
		private string AV10AppGUID ;
		private string AV15ClientCredentials ;
		private bool n867AppCliId ;
		private string AV23StrCall ;
		private string AV21ResultHttpC ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00KU2_A867AppCliId ;
		private bool[] P00KU2_n867AppCliId ;
		private int[] P00KU2_A1RepId ;
		private long[] P00KU2_A131AppId ;
		private SdtSTSAuthorizationTokenSDT aP2_GAMtokenEndpointSDT ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GxHttpClient AV20HttpClient ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtApplicationSDT AV12Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtErrorSDT AV16Error ;
		private SdtErrorServiceSDT AV18ErrorService ;
		private SdtSTSAuthorizationTokenSDT AV19GAMtokenEndpointSDT ;
	}

	/// <summary>
	/// Describes the single cursor used above: its SQL, its parameter types, how a result row is
	/// copied into the buffers, and which data store it runs against.
	/// </summary>
	public class repositorygetstsauthorizationaccesstoken__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definitions are built once and kept in a static field shared by all instances.
			if ( def == null )
			 {
				 Object[] prmP00KU2;
				 // The order and types match the array passed to pr_default.execute: repository id
				 // as Int with size 9, then client id as NChar with size 40.
				 prmP00KU2 = new Object[] {
				new Object[] {"@AV13CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV14ClientApplicationId",SqlDbType.NChar,40,0}
				} ;
				// Reads gam.[Application] with NOLOCK, filtered by repository id and client id,
				// and returns the client id, repository id and application id.
				def= new CursorDef[] {
					new CursorDef("P00KU2", "SELECT [AppCliId], [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [AppCliId] = @AV14ClientApplicationId ORDER BY [RepId], [AppCliId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KU2,1, GxCacheFrequency.HARDLY_EVER,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// The buffer slots follow initialize's order: client id read as up to 40
					// characters, its null flag, repository id, then application id.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					// The parameters are set by position from the array given to execute:
					// repository id first, client id second.
					case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

		public String getDataStoreName( )
		{
			// The cursor runs against the GAM data store, not the Default one.
			return "GAM";
		}

	}

}
