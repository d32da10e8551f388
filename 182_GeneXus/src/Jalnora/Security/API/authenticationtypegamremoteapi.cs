/*
 * Saves or otherwise processes a remote-type authentication entry by translating between a
 * remote-specific record and the generic authentication type record handled by
 * gamauthenticationtypeapi. The caller supplies a mode string and the remote record.
 * executePrivate first opens the repository connection. For Insert or Update it copies the shared
 * fields, fills a blank client id and secret with generated tokens, checks and rewrites both URLs,
 * and packs the remote-only settings into properties whose token is "*". If no errors have been
 * collected, the generic API runs in the same mode, and its result, properties included, is copied
 * back into the remote record, with errors leaving through AV15Errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class authenticationtypegamremoteapi : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and marks itself main, so
		/// cleanup will close that context's connections.
		/// </summary>
		public authenticationtypegamremoteapi( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public authenticationtypegamremoteapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the inputs, starts a fresh error collection, initializes working fields and then
		/// runs. initialize must come before executePrivate because it creates the objects
		/// executePrivate writes into. The errors handed back are whatever AV15Errors holds at the
		/// end, and the called procedures may have replaced that collection.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeGAMRemoteSDT aP1_AuthenticationTypeGAMRemote ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeGAMRemote = aP1_AuthenticationTypeGAMRemote;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Same sequence as execute, but the error collection is returned instead of passed out.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeGAMRemoteSDT aP1_AuthenticationTypeGAMRemote )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV10AuthenticationTypeGAMRemote = aP1_AuthenticationTypeGAMRemote;
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV15Errors;
			return AV15Errors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a separate instance. That instance owns a
		/// new context seeded from this one through SetSubmitInitialConfig, so the background run
		/// does not share this object's fields.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeGAMRemoteSDT aP1_AuthenticationTypeGAMRemote ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			authenticationtypegamremoteapi objauthenticationtypegamremoteapi;
			objauthenticationtypegamremoteapi = new authenticationtypegamremoteapi();
			objauthenticationtypegamremoteapi.AV8APIMode = aP0_APIMode;
			objauthenticationtypegamremoteapi.AV10AuthenticationTypeGAMRemote = aP1_AuthenticationTypeGAMRemote;
			objauthenticationtypegamremoteapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objauthenticationtypegamremoteapi.context.SetSubmitInitialConfig(context);
			objauthenticationtypegamremoteapi.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objauthenticationtypegamremoteapi );
			aP2_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the background run is written to the event log
		/// and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((authenticationtypegamremoteapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fills the repository and connection objects and replaces AV15Errors with its own
			// collection. Any error here ends the run before tracing or saving.
			new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
			if ( AV15Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Tracing is on when the repository's Enabletracing value is positive. The input is
			// logged through TraceAuthenticationTypeGAMRemote so the secret fields appear masked.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeGAMRemoteAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
				context.StatusMessage( "GAMTrace-Parm2:"+TraceAuthenticationTypeGAMRemote());
			}
			// Name is copied for every mode. The other fields and properties are mapped only for
			// Insert and Update, so any other mode passes only the name to the generic API.
			AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeGAMRemote.gxTpr_Name;
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				AV9AuthenticationType.gxTpr_Typeid = "GAMRemote";
				AV9AuthenticationType.gxTpr_Functionid = AV10AuthenticationTypeGAMRemote.gxTpr_Functionid;
				AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeGAMRemote.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeGAMRemote.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeGAMRemote.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeGAMRemote.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeGAMRemote.gxTpr_Descriptions;
				// A blank or whitespace-only client id is replaced by a token from
				// gamgeneratetoken (argument 32) and written back into the remote record. The
				// ClientId property built below therefore carries the generated value.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid)) )
				{
					GXt_char1 = "";
					// AV21Now is passed by ref, so the token generator can read and change it
					// across both calls.
					new gamgeneratetoken(context ).execute(  AV12CacheRepository,  32,  ref AV21Now, out  GXt_char1) ;
					AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid = GXt_char1;
				}
				// Same rule for the client secret, requested with argument 64.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret)) )
				{
					GXt_char1 = "";
					new gamgeneratetoken(context ).execute(  AV12CacheRepository,  64,  ref AV21Now, out  GXt_char1) ;
					AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = GXt_char1;
				}
				// Site URL is required: a blank value adds error 245, with its message from
				// gxdomaingamerrormessages. Otherwise the value is replaced by the result of
				// gamgeturlwithoutlastbar. Checking continues after an error, so both URL errors
				// can be reported in one run.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 245;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				else
				{
					GXt_char1 = "";
					new gamgeturlwithoutlastbar(context ).execute(  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl, out  GXt_char1) ;
					AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl = GXt_char1;
				}
				// Remote server URL follows the same rule, with error 246.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl)) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 246;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				else
				{
					GXt_char1 = "";
					new gamgeturlwithoutlastbar(context ).execute(  AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl, out  GXt_char1) ;
					AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl = GXt_char1;
				}
				// Each remote-only setting becomes a property with token "*". The read-back loop
				// below recognizes only that token and these exact ids. Impersonate is trimmed and
				// lowercased here and again when read back.
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "Impersonate";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeGAMRemote.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "ClientId";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid;
				AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "ClientSecret";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret;
				AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "SiteURL";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl;
				AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "AdditionalScope";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Additionalscope;
				AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "RemoteServerURL";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl;
				AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "RemoteServerKey";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey;
				AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
				AV22Property = new SdtPropertySDT(context);
				AV22Property.gxTpr_Id = "RemoteRepositoryGUID";
				AV22Property.gxTpr_Token = "*";
				AV22Property.gxTpr_Value = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoterepositoryguid;
				AV9AuthenticationType.gxTpr_Properties.Add(AV22Property, 0);
			}
			// Any validation error skips both the save and the read-back, leaving the remote
			// record as modified above.
			if ( AV15Errors.Count == 0 )
			{
				// The generic API receives the type by ref and replaces AV15Errors. The copy-back
				// below runs even if that call reported errors.
				new gamauthenticationtypeapi(context ).execute( AV12CacheRepository, AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
				AV10AuthenticationTypeGAMRemote.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
				AV10AuthenticationTypeGAMRemote.gxTpr_Functionid = AV9AuthenticationType.gxTpr_Functionid;
				AV10AuthenticationTypeGAMRemote.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
				AV10AuthenticationTypeGAMRemote.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
				AV10AuthenticationTypeGAMRemote.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
				AV10AuthenticationTypeGAMRemote.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
				AV10AuthenticationTypeGAMRemote.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
				// Walks the returned properties with a 1-based index. Properties with another
				// token or an unrecognized id are ignored, and an id that is absent leaves the
				// matching remote field unchanged.
				AV25GXV1 = 1;
				while ( AV25GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
				{
					AV22Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV25GXV1));
					if ( StringUtil.StrCmp(AV22Property.gxTpr_Token, "*") == 0 )
					{
						if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "Impersonate") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Impersonate = StringUtil.Trim( StringUtil.Lower( AV22Property.gxTpr_Value));
						}
						else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "ClientId") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientid = AV22Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "ClientSecret") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = AV22Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "SiteURL") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Siteurl = AV22Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "AdditionalScope") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Additionalscope = AV22Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "RemoteServerURL") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverurl = AV22Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "RemoteServerKey") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey = AV22Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV22Property.gxTpr_Id, "RemoteRepositoryGUID") == 0 )
						{
							AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoterepositoryguid = AV22Property.gxTpr_Value;
						}
					}
					AV25GXV1 = (int)(AV25GXV1+1);
				}
			}
			// End-of-run trace logs the record after the save, again masked, and the final errors
			// as JSON.
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationTypeGAMRemote:"+TraceAuthenticationTypeGAMRemote());
				context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeGAMRemoteAPI ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Serializes the remote record to JSON with the client secret and remote server key shown
		/// as asterisks when non-empty, then puts the real values back. The restore must follow
		/// serialization because the same object is later saved and read back.
		/// </summary>
		private string TraceAuthenticationTypeGAMRemote( )
		{
			string clientSecret = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret;
			string serverKey = AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey;
			if ( ! String.IsNullOrEmpty( clientSecret) )
			{
				AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = "********";
			}
			if ( ! String.IsNullOrEmpty( serverKey) )
			{
				AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey = "********";
			}
			string json = AV10AuthenticationTypeGAMRemote.ToJSonString(false);
			AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Clientsecret = clientSecret;
			AV10AuthenticationTypeGAMRemote.gxTpr_Gamremote.gxTpr_Remoteserverkey = serverKey;
			return json ;
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication.
		/// executePrivate calls this on both its early-return and normal paths.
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
		/// Creates fresh working objects for each run and resets Gx_err to 0.
		/// </summary>
		public override void initialize( )
		{
			AV12CacheRepository = new SdtCacheRepository(context);
			AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV21Now = (DateTime)(DateTime.MinValue);
			AV14Error = new SdtErrorSDT(context);
			GXt_char1 = "";
			AV22Property = new SdtPropertySDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based loop index over the returned properties.
		/// </summary>
		private int AV25GXV1 ;
		private string AV8APIMode ;
		/// <summary>
		/// Scratch holder for out strings from helper procedures, cleared before each call.
		/// </summary>
		private string GXt_char1 ;
		private DateTime AV21Now ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		private SdtPropertySDT AV22Property ;
		private SdtAuthenticationTypeGAMRemoteSDT AV10AuthenticationTypeGAMRemote ;
		private SdtCacheConnectionCli AV11CacheConnectionCli ;
		private SdtCacheRepository AV12CacheRepository ;
		private SdtErrorSDT AV14Error ;
	}

}
