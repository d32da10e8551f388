/*
 * Maps a web-service authentication type between its flat input record and the generic
 * authentication-type record that gamauthenticationtypeapi takes, then maps the result back.
 * executePrivate first opens the repository connection. For Insert and Update it copies the common
 * fields, checks that the server name and web-service name are set, and packs each web-service
 * setting into a property whose Token is "*". The API call runs only when no error has been
 * collected; afterwards each "*" property it returns is unpacked into the input record, so the
 * caller sees that record changed. The input record and the error collection are fields shared by
 * all steps, so initialize must run before executePrivate.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;


namespace Jalnora.Security.API
{
	public class authenticationtypewebserviceapi : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain true makes
		/// cleanup close that context's connections.
		/// </summary>
		public authenticationtypewebserviceapi( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public authenticationtypewebserviceapi( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the mode and the input record, starts a fresh error collection, creates the
		/// working records in initialize and runs the mapping. It then hands back whatever
		/// collection AV16Errors holds at the end. That may be a different instance from the one
		/// created here, because the called procedures replace it through their out parameters.
		/// </summary>
		public void execute( string aP0_APIMode ,
							 SdtAuthenticationTypeWebServiceSDT aP1_AuthenticationTypeWebSevice ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV11AuthenticationTypeWebSevice = aP1_AuthenticationTypeWebSevice;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Same steps as execute, but the error collection is returned instead of passed out.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														 SdtAuthenticationTypeWebServiceSDT aP1_AuthenticationTypeWebSevice )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV11AuthenticationTypeWebSevice = aP1_AuthenticationTypeWebSevice;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_Errors=this.AV16Errors;
			return AV16Errors ;
		}

		/// <summary>
		/// Runs the mapping on a thread pool thread in a new instance whose context takes its
		/// settings from this one. It returns without waiting, and the out argument is read from
		/// this instance, not the queued one.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
								   SdtAuthenticationTypeWebServiceSDT aP1_AuthenticationTypeWebSevice ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			authenticationtypewebserviceapi objauthenticationtypewebserviceapi;
			objauthenticationtypewebserviceapi = new authenticationtypewebserviceapi();
			objauthenticationtypewebserviceapi.AV8APIMode = aP0_APIMode;
			objauthenticationtypewebserviceapi.AV11AuthenticationTypeWebSevice = aP1_AuthenticationTypeWebSevice;
			objauthenticationtypewebserviceapi.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objauthenticationtypewebserviceapi.context.SetSubmitInitialConfig(context);
			objauthenticationtypewebserviceapi.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objauthenticationtypewebserviceapi);
			aP2_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Thread pool callback: writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((authenticationtypewebserviceapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The connection call replaces AV16Errors through its out parameter, so the validation
			// errors below are added to the collection it returns; any connection error ends the
			// run here.
			new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// When tracing is on, the inputs are written as status messages, with the private
			// encrypt key blanked by WebServiceToTraceJson.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+AuthenticationTypeGoogleAPI ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+ AV8APIMode );
				context.StatusMessage( "GAMTrace-Parm2:"+ WebServiceToTraceJson() );
			}
			// Name is copied in every mode. For any other mode, such as Delete, the record goes to
			// the API with only its name, with no properties and no checks.
			AV9AuthenticationType.gxTpr_Name = AV11AuthenticationTypeWebSevice.gxTpr_Name;
			if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
			{
				AV9AuthenticationType.gxTpr_Typeid = "ExternalWebService";
				AV9AuthenticationType.gxTpr_Functionid = AV11AuthenticationTypeWebSevice.gxTpr_Functionid;
				AV9AuthenticationType.gxTpr_Isenable = AV11AuthenticationTypeWebSevice.gxTpr_Isenable;
				AV9AuthenticationType.gxTpr_Smallimagename = AV11AuthenticationTypeWebSevice.gxTpr_Smallimagename;
				AV9AuthenticationType.gxTpr_Bigimagename = AV11AuthenticationTypeWebSevice.gxTpr_Bigimagename;
				AV9AuthenticationType.gxTpr_Description = AV11AuthenticationTypeWebSevice.gxTpr_Description;
				AV9AuthenticationType.gxTpr_Descriptions = AV11AuthenticationTypeWebSevice.gxTpr_Descriptions;
				// Error 248 is added when the server name is empty or blank, and 247 when the
				// web-service name is; each message comes from that code's domain description.
				// Both checks run, and property building goes on either way.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Name)) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 248;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Name)) )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 247;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
				// Each web-service setting becomes a property with Token "*", the marker the
				// copy-back loop filters on; Impersonate is stored trimmed and lower-cased.
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Impersonate";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV11AuthenticationTypeWebSevice.gxTpr_Impersonate));
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Version";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Version;
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "PrivateEncryptKey";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Privateencryptkey;
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Timeout";
				AV19Property.gxTpr_Token = "*";
				// Numbers are stored as text. Str with length 5 and 0 decimals turns a timeout of
				// 30 into its digits, and the copy-back loop reads them again with NumberUtil.Val,
				// which gives 30.
				AV19Property.gxTpr_Value = StringUtil.Str( (decimal)(AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Timeout), 5, 0);
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Package";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Package;
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Name;
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Extension";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Extension;
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				// An empty or blank method is replaced by the localized text for "execute". This
				// is written into the input record itself before it is packed.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Method)) )
				{
					AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Method = context.GetMessage( "execute", "");
				}
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Method";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Method;
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Server.Name";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Name;
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Server.Port";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = StringUtil.Str( (decimal)(AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Port), 5, 0);
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Server.BaseURL";
				AV19Property.gxTpr_Token = "*";
				AV19Property.gxTpr_Value = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Baseurl;
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = "Server.SecureProtocol";
				AV19Property.gxTpr_Token = "*";
				// SecureProtocol is formatted with length 1, as a single digit.
				AV19Property.gxTpr_Value = StringUtil.Str( (decimal)(AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Secureprotocol), 1, 0);
				AV9AuthenticationType.gxTpr_Properties.Add(AV19Property, 0);
			}
			// gamauthenticationtypeapi receives the record by ref and replaces AV16Errors, so the
			// fields copied back below are the state it returns, even when that call reports
			// errors.
			if ( AV16Errors.Count == 0 )
			{
				new gamauthenticationtypeapi(context ).execute(  AV13CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV16Errors) ;
				AV11AuthenticationTypeWebSevice.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
				AV11AuthenticationTypeWebSevice.gxTpr_Functionid = AV9AuthenticationType.gxTpr_Functionid;
				AV11AuthenticationTypeWebSevice.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
				AV11AuthenticationTypeWebSevice.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
				AV11AuthenticationTypeWebSevice.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
				AV11AuthenticationTypeWebSevice.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
				AV11AuthenticationTypeWebSevice.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
				// The index runs from 1 through Count inclusive. Only properties whose Token is
				// "*" are unpacked, and ids not listed below are ignored.
				AV22GXV1 = 1;
				while ( AV22GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
				{
					AV19Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV22GXV1));
					if ( StringUtil.StrCmp(AV19Property.gxTpr_Token, "*") == 0 )
					{
						if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Impersonate") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Impersonate = StringUtil.Trim( StringUtil.Lower( AV19Property.gxTpr_Value));
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Version") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Version = AV19Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "PrivateEncryptKey") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Privateencryptkey = AV19Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Timeout") == 0 )
						{
							// Timeout, Server.Port and Server.SecureProtocol are parsed with "."
							// as the decimal separator and then truncated by the casts.
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Timeout = (int)(NumberUtil.Val( AV19Property.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Package") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Package = AV19Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Name") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Name = AV19Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Extension") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Extension = AV19Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Method") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Method = AV19Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Server.Name") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Name = AV19Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Server.Port") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Port = (int)(NumberUtil.Val( AV19Property.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Server.BaseURL") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Baseurl = AV19Property.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV19Property.gxTpr_Id, "Server.SecureProtocol") == 0 )
						{
							AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Server.gxTpr_Secureprotocol = (short)(NumberUtil.Val( AV19Property.gxTpr_Value, "."));
						}
					}
					AV22GXV1 = (int)(AV22GXV1+1);
				}
			}
			// The closing trace writes the record as it was returned and the final error
			// collection.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationTypeWebSevice:"+ WebServiceToTraceJson() );
				context.StatusMessage( "GAMTrace-&Errors:"+ AV16Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-==-AuthenticationTypeGoogleAPI ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Serializes the input record to JSON with the private encrypt key blanked, then puts the
		/// key back so later steps and the caller still see it.
		/// </summary>
		private string WebServiceToTraceJson( )
		{
			string privateEncryptKey = AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Privateencryptkey;
			AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Privateencryptkey = "";
			string traceJson = AV11AuthenticationTypeWebSevice.ToJSonString(false);
			AV11AuthenticationTypeWebSevice.gxTpr_Webservice.gxTpr_Privateencryptkey = privateEncryptKey;
			return traceJson;
		}

		/// <summary>
		/// Shared exit for both the early return and the normal end; connections are closed only
		/// when this instance owns its context.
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
		/// Creates fresh working records and clears the context error code; executePrivate
		/// dereferences these records, so it must follow this call.
		/// </summary>
		public override void initialize( )
		{
			AV13CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
			AV15Error = new SdtErrorSDT(context);
			AV19Property = new SdtPropertySDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop index used to walk the properties returned by the API.
		/// </summary>
		private int AV22GXV1 ;
		private string AV8APIMode ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private SdtAuthenticationTypeSDT AV9AuthenticationType ;
		private SdtPropertySDT AV19Property ;
		private SdtAuthenticationTypeWebServiceSDT AV11AuthenticationTypeWebSevice ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtErrorSDT AV15Error ;
	}

}
