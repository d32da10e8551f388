/*
 * Runs one language recognition call against a remote service. It validates the credentials, text,
 * force flag and candidate language list, then signs a form-encoded request body, sends it through
 * the shared HTTP call procedure and maps the reply into a response record. In execute, initialize
 * replaces all working objects before ExecutePrivate runs, so each call starts clean. Validation
 * stops at the first failure and records a GXAI code with a localized message instead of calling
 * the service. Every path through ExecutePrivate ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation
{
	public class languagerecognition : GXProcedure
	{
		/// <summary>
		/// Standalone form: builds its own context and data stores and sets IsMain, so cleanup also
		/// closes connections.
		/// </summary>
		public languagerecognition( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested form: shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public languagerecognition( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The record created here is replaced by initialize, so the out value is the record
		/// ExecutePrivate filled. Failures are reported only through its code and msg.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_candidateLangs ,
							 string aP2_force ,
							 string aP3_appId ,
							 string aP4_appKey ,
							 out SdtLanguageRecognitionResponse aP5_LanguageRecognitionResponse )
		{
			this.AV22text = aP0_text;
			this.AV10candidateLangs = aP1_candidateLangs;
			this.AV12force = aP2_force;
			this.AV8appId = aP3_appId;
			this.AV9appKey = aP4_appKey;
			this.AV15LanguageRecognitionResponse = new SdtLanguageRecognitionResponse(context) ;
			initialize();
			ExecutePrivate();
			aP5_LanguageRecognitionResponse=this.AV15LanguageRecognitionResponse;
		}

		/// <summary>
		/// Same as execute, but returns the record; the out argument goes into a field only to
		/// satisfy the call.
		/// </summary>
		public SdtLanguageRecognitionResponse executeUdp( string aP0_text ,
														   string aP1_candidateLangs ,
														   string aP2_force ,
														   string aP3_appId ,
														   string aP4_appKey )
		{
			execute(aP0_text, aP1_candidateLangs, aP2_force, aP3_appId, aP4_appKey, out aP5_LanguageRecognitionResponse);
			return AV15LanguageRecognitionResponse ;
		}

		/// <summary>
		/// Stores the same inputs and a fresh record, but hands control to SubmitImpl instead of
		/// calling initialize and ExecutePrivate here. The out value is whatever record the field
		/// holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_candidateLangs ,
								   string aP2_force ,
								   string aP3_appId ,
								   string aP4_appKey ,
								   out SdtLanguageRecognitionResponse aP5_LanguageRecognitionResponse )
		{
			this.AV22text = aP0_text;
			this.AV10candidateLangs = aP1_candidateLangs;
			this.AV12force = aP2_force;
			this.AV8appId = aP3_appId;
			this.AV9appKey = aP4_appKey;
			this.AV15LanguageRecognitionResponse = new SdtLanguageRecognitionResponse(context) ;
			SubmitImpl();
			aP5_LanguageRecognitionResponse=this.AV15LanguageRecognitionResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV19Request.gxTpr_Api = "LanguageRecognition";
			AV19Request.gxTpr_Catalog = "NaturalLanguageProcessing";
			AV19Request.gxTpr_Provider = "TCN";
			// Credentials are checked first: a blank appKey or appId (after a right-trim) gives
			// GXAI4000 and stops further checks.
			if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV9appKey))==0) || (StringUtil.StrCmp("", StringUtil.RTrim( AV8appId))==0) )
			{
				AV11Exception = "GXAI4000";
				AV15LanguageRecognitionResponse.gxTpr_Code = AV11Exception;
				AV15LanguageRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV11Exception), "");
				cleanup();
			}
			else
			{
				// Whitespace-only text counts as empty and gives GXAI4001.
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV22text)) == 0 )
				{
					AV11Exception = "GXAI4001";
					AV15LanguageRecognitionResponse.gxTpr_Code = AV11Exception;
					AV15LanguageRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV11Exception), "");
					cleanup();
				}
				else
				{
					// force is checked against the 0/1 pattern. On a mismatch the code is
					// GXAI4101, with the message's %1 placeholder replaced by &force and a hint
					// appended.
					if ( ! ( GeneXus.Utils.GxRegex.IsMatch(AV12force,"^0|1$") ) )
					{
						AV11Exception = "GXAI4101";
						AV15LanguageRecognitionResponse.gxTpr_Code = AV11Exception;
						AV15LanguageRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV11Exception), "");
						AV15LanguageRecognitionResponse.gxTpr_Msg = StringUtil.StringReplace( AV15LanguageRecognitionResponse.gxTpr_Msg, "%1", "&force");
						AV15LanguageRecognitionResponse.gxTpr_Msg = AV15LanguageRecognitionResponse.gxTpr_Msg + ". Expected values 0/1";
						cleanup();
					}
					else
					{
						// An empty list is allowed; a non-empty one is checked against the pattern
						// of two lowercase letters separated by '|', as in "en|fr".
						if ( ( StringUtil.StrCmp("", StringUtil.RTrim( AV10candidateLangs)) != 0 ) && ! ( GeneXus.Utils.GxRegex.IsMatch(AV10candidateLangs,"[a-z]{2}(?:\\|[a-z]{2})*") ) )
						{
							AV11Exception = "GXAI4101";
							AV15LanguageRecognitionResponse.gxTpr_Code = AV11Exception;
							AV15LanguageRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV11Exception), "");
							AV15LanguageRecognitionResponse.gxTpr_Msg = StringUtil.StringReplace( AV15LanguageRecognitionResponse.gxTpr_Msg, "%1", "&candidateLangs");
							AV15LanguageRecognitionResponse.gxTpr_Msg = AV15LanguageRecognitionResponse.gxTpr_Msg + ". Expect at least one language, separated by '|'";
							cleanup();
						}
						else
						{
							// force 1 together with an empty list is rejected with the same
							// GXAI4101 code.
							if ( GeneXus.Utils.GxRegex.IsMatch(AV12force,"^1$") && ( StringUtil.StrCmp("", StringUtil.RTrim( AV10candidateLangs)) == 0 ) )
							{
								AV11Exception = "GXAI4101";
								AV15LanguageRecognitionResponse.gxTpr_Code = AV11Exception;
								AV15LanguageRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV11Exception), "");
								AV15LanguageRecognitionResponse.gxTpr_Msg = StringUtil.StringReplace( AV15LanguageRecognitionResponse.gxTpr_Msg, "%1", "&candidateLangs");
								AV15LanguageRecognitionResponse.gxTpr_Msg = AV15LanguageRecognitionResponse.gxTpr_Msg + ". Expect to be empty when &force=1";
								cleanup();
							}
							else
							{
								// Difference between the current UTC time and 1970-01-01 00:00:00,
								// sent below as a trimmed whole number in time_stamp.
								AV23timestamp = DateTimeUtil.TDiff(DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( (short)(1970), (short)(1), (short)(1), (short)(0), (short)(0), (short)(0), (short)(0)));
								AV17Parameters.Set("app_id", AV8appId);
								AV17Parameters.Set("text", AV22text);
								AV17Parameters.Set("candidate_langs", AV10candidateLangs);
								AV17Parameters.Set("force", StringUtil.Trim( AV12force));
								AV17Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)(AV23timestamp), 15, 0)));
								// The nonce is a new GUID with its hyphens removed, 32 hex
								// characters, so each request carries a different value.
								AV17Parameters.Set("nonce_str", StringUtil.StringReplace( System.Guid.NewGuid().ToString(), "-", ""));
								GXt_char1 = AV21sign;
								// getreqsign turns the parameter set and appKey into the query
								// string and its signature; GXt_char1 only carries the out
								// argument.
								new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context ).execute(  AV17Parameters,  AV9appKey, out  AV18queryString, out  GXt_char1) ;
								AV21sign = GXt_char1;
								// Parameters are emptied after signing because they now travel in
								// the body, so the request's Parameters field serializes as an
								// empty object.
								AV17Parameters.FromJSonString("{}", null);
								AV14Headers.Set("Content-Type", "application/x-www-form-urlencoded");
								// The body is the signed query string plus &sign=..., matching the
								// form-urlencoded Content-Type set above.
								AV19Request.gxTpr_Body = AV18queryString+"&sign="+AV21sign;
								AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
								AV19Request.gxTpr_Headers = AV14Headers.ToJSonString();
								AV19Request.gxTpr_Forms = AV13Forms.ToJSonString();
								AV19Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
								GXt_SdtResponse2 = AV20Response;
								new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV19Request, out  GXt_SdtResponse2) ;
								AV20Response = GXt_SdtResponse2;
								// The payload is parsed into the record first, so the service's
								// ret and msg can decide the outcome.
								AV15LanguageRecognitionResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
								// Success needs both HTTP 200 and ret 0; any other result is
								// turned into an error code below.
								if ( (200==AV20Response.gxTpr_Status) && (0==AV15LanguageRecognitionResponse.gxTpr_Ret) )
								{
									cleanup();
								}
								else
								{
									// The service's message is kept and the code becomes ret as
									// text, so ret 7 gives code "7".
									if ( StringUtil.StrCmp(StringUtil.Trim( AV15LanguageRecognitionResponse.gxTpr_Msg), "") != 0 )
									{
										AV15LanguageRecognitionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV15LanguageRecognitionResponse.gxTpr_Ret), 15, 0));
										cleanup();
									}
									else
									{
										// With no service message, the code becomes the HTTP
										// status (500 gives "500"). Msg falls back to the status
										// description, and to the raw payload if that is also
										// blank.
										AV15LanguageRecognitionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
										AV15LanguageRecognitionResponse.gxTpr_Msg = AV20Response.gxTpr_Description;
										if ( StringUtil.StrCmp(StringUtil.Trim( AV15LanguageRecognitionResponse.gxTpr_Msg), "") != 0 )
										{
											cleanup();
										}
										else
										{
											AV15LanguageRecognitionResponse.gxTpr_Msg = AV20Response.gxTpr_Payload;
											cleanup();
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns the context, then
		/// exits.
		/// </summary>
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
			AV15LanguageRecognitionResponse = new SdtLanguageRecognitionResponse(context);
			AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV17Parameters = new PrireNor();
			AV21sign = "";
			GXt_char1 = "";
			AV18queryString = "";
			AV14Headers = new PrireNor();
			AV13Forms = new PrireNor();
			AV16LocalFiles = new PrireNor();
			AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private long AV23timestamp ;
		private string AV12force ;
		private string GXt_char1 ;
		private string AV22text ;
		private string AV10candidateLangs ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV11Exception ;
		private string AV21sign ;
		private string AV18queryString ;
		private PrireNor AV13Forms ;
		private PrireNor AV16LocalFiles ;
		private PrireNor AV17Parameters ;
		private PrireNor AV14Headers ;
		private SdtLanguageRecognitionResponse AV15LanguageRecognitionResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		private SdtLanguageRecognitionResponse aP5_LanguageRecognitionResponse ;
	}
}
