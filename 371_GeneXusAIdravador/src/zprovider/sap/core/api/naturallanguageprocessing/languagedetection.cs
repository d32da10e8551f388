/*
 * Sends one text to SAP's language detection API through callapi and returns the parsed result, or
 * an error code and message, in a SdtCustomDetectedLanguage. ExecutePrivate rejects blank text,
 * resolves credentials from the serviceKeys argument, builds the headers and a JSON body, makes
 * the call and then fills in error details for non-200 replies. Every path ends in cleanup, which
 * closes cursors, closes connections only when the procedure owns its context, and exits.
 */
using GeneXus.Utils;
using System;
using GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.@file.server;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zcommon.strings;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	public class languagedetection : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it owns a fresh context, so IsMain is true and cleanup will
		/// close that context's connections.
		/// </summary>
		public languagedetection( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Called from another procedure with the caller's context; because IsMain is false,
		/// cleanup leaves that context's connections open.
		/// </summary>
		public languagedetection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_serviceKeys ,
							 out SdtCustomDetectedLanguage aP2_CustomDetectedLanguage )
		{
			this.AV21text = aP0_text;
			this.AV24serviceKeys = aP1_serviceKeys;
			// initialize() replaces this object with a new instance, and that instance is what the
			// out parameter receives.
			this.AV13CustomDetectedLanguage = new SdtCustomDetectedLanguage(context) ;
			initialize();
			ExecutePrivate();
			aP2_CustomDetectedLanguage=this.AV13CustomDetectedLanguage;
		}

		public SdtCustomDetectedLanguage executeUdp( string aP0_text ,
													 string aP1_serviceKeys )
		{
			execute(aP0_text, aP1_serviceKeys, out aP2_CustomDetectedLanguage);
			return AV13CustomDetectedLanguage ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_serviceKeys ,
								   out SdtCustomDetectedLanguage aP2_CustomDetectedLanguage )
		{
			this.AV21text = aP0_text;
			this.AV24serviceKeys = aP1_serviceKeys;
			this.AV13CustomDetectedLanguage = new SdtCustomDetectedLanguage(context) ;
			// Unlike execute, this path does not call initialize before SubmitImpl.
			SubmitImpl();
			aP2_CustomDetectedLanguage=this.AV13CustomDetectedLanguage;
		}

		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "Language";
			AV18Request.gxTpr_Catalog = "SandboxMachineLearning";
			AV18Request.gxTpr_Provider = "SAP";
			// RTrim leaves text that is only spaces, such as "   ", empty, so it also fails with
			// GXAI4001 and no request is sent.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV21text), "") == 0 )
			{
				AV22Exception = "GXAI4001";
				AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Code = AV22Exception;
				AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV22Exception), "");
				cleanup();
			}
			else
			{
				// The trimmed serviceKeys go through tryreadfromfile and the returned string is
				// parsed as JSON; ispropertiesempty then chooses between the client-credential
				// branch and using the argument as a plain key.
				AV25serviceProperties.FromJSonString(new tryreadfromfile(context).executeUdp( StringUtil.Trim( AV24serviceKeys)), null);
				if ( ! new ispropertiesempty(context).executeUdp( AV25serviceProperties) )
				{
					AV18Request.gxTpr_Credentials.gxTpr_Username = AV25serviceProperties.Get("clientid");
					AV18Request.gxTpr_Credentials.gxTpr_Password = AV25serviceProperties.Get("clientsecret");
					AV15Headers.Set("Authorization", "Bearer {token}");
					AV17Parameters.Set("identityZone", AV25serviceProperties.Get("identityzone"));
					// clientid, clientsecret and identityzone are read before this reload; the
					// object is then parsed from the nested serviceurls JSON, and the Host header
					// is looked up from that.
					AV25serviceProperties.FromJSonString( AV25serviceProperties.Get("serviceurls"), null);
					AV15Headers.Set("Host", AV25serviceProperties.Get("LANG_DETECTION_API_URL"));
				}
				else
				{
					// Reached when no properties were parsed; any non-blank argument is sent as-is
					// as the key credential, and only a blank one fails with GXAI4000.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV24serviceKeys), "") != 0 )
					{
						AV18Request.gxTpr_Credentials.gxTpr_Key = AV24serviceKeys;
					}
					else
					{
						AV22Exception = "GXAI4000";
						AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Code = AV22Exception;
						AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV22Exception), "");
						cleanup();
						// The explicit return keeps the request-building steps below from running
						// once the error is recorded.
						return  ;
					}
				}
				AV15Headers.Set("Content-Type", "application/json; charset=UTF-8");
				AV15Headers.Set("Accept", "application/json; charset=UTF-8");
				AV18Request.gxTpr_Body = "{";
				// Backslashes are doubled before quotes are escaped so that the backslash added
				// for a quote is not doubled again: a"b becomes a\"b, whereas the reverse order
				// would give a\\"b and end the JSON string early.
				AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"message\":\"" + AV21text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
				AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
				// CR and LF characters are dropped, not escaped, so a text of "a", a newline and
				// "b" is sent as "ab".
				AV18Request.gxTpr_Body = GxRegex.Replace(AV18Request.gxTpr_Body, "[\\r\\n]", "");
				AV18Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
				AV18Request.gxTpr_Headers = AV15Headers.ToJSonString();
				AV18Request.gxTpr_Forms = AV14Forms.ToJSonString();
				AV18Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
				GXt_SdtResponse1 = AV19Response;
				new callapi(context ).execute( AV18Request, out  GXt_SdtResponse1) ;
				AV19Response = GXt_SdtResponse1;
				// The payload is parsed into the result before the status is checked, so on status
				// 200 the result is whatever the payload held.
				AV13CustomDetectedLanguage.FromJSonString(AV19Response.gxTpr_Payload, null);
				if ( AV19Response.gxTpr_Status == 200 )
				{
					cleanup();
				}
				else
				{
					// Fallback chain for non-200 replies: use error_description as the message;
					// otherwise parse the whole payload as the error object; otherwise use the
					// status as the code (404 becomes "404") and the response description as the
					// message; if that is also blank, the raw payload becomes the message.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Error_description), "") != 0 )
					{
						AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Message = AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Error_description;
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Message), "") != 0 )
					{
						cleanup();
					}
					else
					{
						AV13CustomDetectedLanguage.gxTpr_Error.FromJSonString(AV19Response.gxTpr_Payload, null);
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Message), "") != 0 )
						{
							cleanup();
						}
						else
						{
							AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV19Response.gxTpr_Status, 8, 0));
							AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Message), "") != 0 )
							{
								cleanup();
							}
							else
							{
								AV13CustomDetectedLanguage.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
								cleanup();
							}
						}
					}
				}
			}
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets every working field, so headers, parameters and forms from an earlier run on
			// the same instance are not carried over.
			AV13CustomDetectedLanguage = new SdtCustomDetectedLanguage(context);
			AV18Request = new SdtRequest(context);
			AV22Exception = "";
			AV25serviceProperties = new PrireNor();
			AV15Headers = new PrireNor();
			AV17Parameters = new PrireNor();
			AV14Forms = new PrireNor();
			AV16LocalFiles = new PrireNor();
			AV19Response = new SdtResponse(context);
			GXt_SdtResponse1 = new SdtResponse(context);
		}

		private string AV21text ;
		private string AV24serviceKeys ;
		private string AV22Exception ;
		private PrireNor AV14Forms ;
		private PrireNor AV16LocalFiles ;
		private PrireNor AV25serviceProperties ;
		private PrireNor AV15Headers ;
		private PrireNor AV17Parameters ;
		private SdtCustomDetectedLanguage AV13CustomDetectedLanguage ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtCustomDetectedLanguage aP2_CustomDetectedLanguage ;
	}

}
