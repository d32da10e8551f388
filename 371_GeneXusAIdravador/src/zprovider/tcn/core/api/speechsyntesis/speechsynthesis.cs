/*
 * Calls a text-to-speech service through a shared HTTP helper and returns its reply as an
 * SdtSpeechSynthesisResponse. execute copies the arguments into fields, resets the working state
 * in initialize and runs ExecutePrivate. ExecutePrivate checks credentials, the text and each
 * option in a fixed order and stops at the first failure, returning a GXAI code and a localized
 * message. When every check passes, it collects the form fields, has getreqsign produce the query
 * string and signature, sends the request through callapi, and maps the HTTP and payload outcome
 * into code and msg. Each path ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.speechsyntesis
{
	public class speechsynthesis : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context and loads data stores, and IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public speechsynthesis( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the caller's connections open at
		/// cleanup.
		/// </summary>
		public speechsynthesis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_speaker ,
							 string aP2_format ,
							 short aP3_volume ,
							 short aP4_speed ,
							 short aP5_aht ,
							 short aP6_apc ,
							 string aP7_appId ,
							 string aP8_appKey ,
							 out SdtSpeechSynthesisResponse aP9_SpeechSynthesisResponse )
		{
			this.AV25text = aP0_text;
			this.AV22speaker = aP1_speaker;
			this.AV13format = aP2_format;
			this.AV27volume = aP3_volume;
			this.AV24speed = aP4_speed;
			this.AV8aht = aP5_aht;
			this.AV9apc = aP6_apc;
			this.AV10appId = aP7_appId;
			this.AV11appKey = aP8_appKey;
			this.AV23SpeechSynthesisResponse = new SdtSpeechSynthesisResponse(context) ;
			// initialize resets every working variable and replaces the response created just
			// above with a fresh one, so a reused instance starts empty before ExecutePrivate
			// fills it.
			initialize();
			ExecutePrivate();
			aP9_SpeechSynthesisResponse=this.AV23SpeechSynthesisResponse;
		}

		public SdtSpeechSynthesisResponse executeUdp( string aP0_text ,
													  string aP1_speaker ,
													  string aP2_format ,
													  short aP3_volume ,
													  short aP4_speed ,
													  short aP5_aht ,
													  short aP6_apc ,
													  string aP7_appId ,
													  string aP8_appKey )
		{
			// Function-style form: the out value goes into a field and the same response object is
			// returned.
			execute(aP0_text, aP1_speaker, aP2_format, aP3_volume, aP4_speed, aP5_aht, aP6_apc, aP7_appId, aP8_appKey, out aP9_SpeechSynthesisResponse);
			return AV23SpeechSynthesisResponse ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_speaker ,
								   string aP2_format ,
								   short aP3_volume ,
								   short aP4_speed ,
								   short aP5_aht ,
								   short aP6_apc ,
								   string aP7_appId ,
								   string aP8_appKey ,
								   out SdtSpeechSynthesisResponse aP9_SpeechSynthesisResponse )
		{
			this.AV25text = aP0_text;
			this.AV22speaker = aP1_speaker;
			this.AV13format = aP2_format;
			this.AV27volume = aP3_volume;
			this.AV24speed = aP4_speed;
			this.AV8aht = aP5_aht;
			this.AV9apc = aP6_apc;
			this.AV10appId = aP7_appId;
			this.AV11appKey = aP8_appKey;
			this.AV23SpeechSynthesisResponse = new SdtSpeechSynthesisResponse(context) ;
			// Hands the run to the base class's SubmitImpl instead of calling initialize and
			// ExecutePrivate directly.
			SubmitImpl();
			aP9_SpeechSynthesisResponse=this.AV23SpeechSynthesisResponse;
		}

		protected override void ExecutePrivate( )
		{
			// The routing fields that callapi reads are filled before validation, but they only
			// matter once the request is sent.
			AV19Request.gxTpr_Api = "SpeechSyntesis";
			AV19Request.gxTpr_Catalog = "ArtificialAudioIntelligence";
			AV19Request.gxTpr_Provider = "TCN";
			// Credentials come first: appKey and appId must both be non-blank after trailing
			// spaces are trimmed, or else GXAI4000 is returned with its description looked up and
			// localized through the context.
			if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV11appKey)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV10appId)) > 0 ) ) )
			{
				AV12Exception = "GXAI4000";
				AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
				AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
				cleanup();
				return  ;
			}
			else
			{
				// Whitespace-only text counts as empty because it is right-trimmed before the
				// length test.
				if ( ! ( StringUtil.Len( StringUtil.RTrim( AV25text)) > 0 ) )
				{
					AV12Exception = "GXAI4001";
					AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
					AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
					cleanup();
					return  ;
				}
				else
				{
					// The 150 limit applies to the untrimmed text, so trailing spaces count: 148
					// letters plus three spaces make 151 and return GXAI4022.
					if ( ! ( StringUtil.Len( AV25text) <= 150 ) )
					{
						AV12Exception = "GXAI4022";
						AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
						AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
						AV23SpeechSynthesisResponse.gxTpr_Msg = AV23SpeechSynthesisResponse.gxTpr_Msg + ". Up to 150 characters";
						cleanup();
						return  ;
					}
					else
					{
						// Speaker and format are matched with GxRegex against patterns built from
						// their listed codes. On failure, the shared GXAI4101 message gets %1
						// replaced by the parameter name and the expected values appended.
						if ( ! GxRegex.IsMatch(AV22speaker,"^1|5|6|7$") )
						{
							AV12Exception = "GXAI4101";
							AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
							AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
							AV23SpeechSynthesisResponse.gxTpr_Msg = StringUtil.StringReplace( AV23SpeechSynthesisResponse.gxTpr_Msg, "%1", "&speaker");
							AV23SpeechSynthesisResponse.gxTpr_Msg = AV23SpeechSynthesisResponse.gxTpr_Msg + ". Expected values 1/5/6/7";
							cleanup();
							return  ;
						}
						else
						{
							if ( ! GxRegex.IsMatch(AV13format,"^1|2|3$") )
							{
								AV12Exception = "GXAI4101";
								AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
								AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
								AV23SpeechSynthesisResponse.gxTpr_Msg = StringUtil.StringReplace( AV23SpeechSynthesisResponse.gxTpr_Msg, "%1", "&format");
								AV23SpeechSynthesisResponse.gxTpr_Msg = AV23SpeechSynthesisResponse.gxTpr_Msg + ". Expected values 1/2/3 (pcm/wav/mp3)";
								cleanup();
								return  ;
							}
							else
							{
								// The numeric options are tested in the order aht, apc, volume,
								// speed, so only the first one found out of range is reported.
								if ( ! ( ( AV8aht >= -24 ) && ( AV8aht <= 24 ) ) )
								{
									AV12Exception = "GXAI4101";
									AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
									AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
									AV23SpeechSynthesisResponse.gxTpr_Msg = StringUtil.StringReplace( AV23SpeechSynthesisResponse.gxTpr_Msg, "%1", "&aht");
									AV23SpeechSynthesisResponse.gxTpr_Msg = AV23SpeechSynthesisResponse.gxTpr_Msg + ". Expected values [-24,24]";
									cleanup();
									return  ;
								}
								else
								{
									if ( ! ( AV9apc <= 100 ) )
									{
										AV12Exception = "GXAI4101";
										AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
										AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
										AV23SpeechSynthesisResponse.gxTpr_Msg = StringUtil.StringReplace( AV23SpeechSynthesisResponse.gxTpr_Msg, "%1", "&apc");
										AV23SpeechSynthesisResponse.gxTpr_Msg = AV23SpeechSynthesisResponse.gxTpr_Msg + ". Expected values [0,100]";
										cleanup();
										return  ;
									}
									else
									{
										if ( ! ( ( AV27volume >= -10 ) && ( AV27volume <= 10 ) ) )
										{
											AV12Exception = "GXAI4101";
											AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
											AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
											AV23SpeechSynthesisResponse.gxTpr_Msg = StringUtil.StringReplace( AV23SpeechSynthesisResponse.gxTpr_Msg, "%1", "&volume");
											AV23SpeechSynthesisResponse.gxTpr_Msg = AV23SpeechSynthesisResponse.gxTpr_Msg + ". Expected values [-10,10]";
											cleanup();
											return  ;
										}
										else
										{
											if ( ! ( ( AV24speed >= 50 ) && ( AV24speed <= 200 ) ) )
											{
												AV12Exception = "GXAI4101";
												AV23SpeechSynthesisResponse.gxTpr_Code = AV12Exception;
												AV23SpeechSynthesisResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV12Exception), "");
												AV23SpeechSynthesisResponse.gxTpr_Msg = StringUtil.StringReplace( AV23SpeechSynthesisResponse.gxTpr_Msg, "%1", "&speed");
												AV23SpeechSynthesisResponse.gxTpr_Msg = AV23SpeechSynthesisResponse.gxTpr_Msg + ". Expected values [50,200]";
												cleanup();
												return  ;
											}
											else
											{
												// time_stamp is the difference, as returned by
												// TDiff, between the current UTC time and the Unix
												// epoch; it is sent as text with no decimals.
												AV26timestamp = DateTimeUtil.TDiff( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0)) ;
												AV17Parameters.Set("app_id", AV10appId);
												AV17Parameters.Set("speaker", AV22speaker);
												AV17Parameters.Set("format", AV13format);
												AV17Parameters.Set("volume", StringUtil.Trim( StringUtil.Str( (decimal)(AV27volume), 2, 0)));
												AV17Parameters.Set("speed", StringUtil.Trim( StringUtil.Str( (decimal)(AV24speed), 3, 0)));
												AV17Parameters.Set("text", AV25text);
												AV17Parameters.Set("aht", StringUtil.Trim( StringUtil.Str( (decimal)(AV8aht), 2, 0)));
												AV17Parameters.Set("apc", StringUtil.Trim( StringUtil.Str( (decimal)(AV9apc), 3, 0)));
												AV17Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( AV26timestamp, 15, 0)));
												// nonce_str is a new GUID with its four hyphens
												// removed, leaving 32 hexadecimal characters, so
												// each request carries a different value.
												AV17Parameters.Set("nonce_str", StringUtil.StringReplace( System.Guid.NewGuid().ToString(), "-", ""));
												GXt_char1 = AV21sign;
												// getreqsign takes all the collected fields plus
												// appKey and returns the encoded query string and
												// its signature; GXt_char1 holds the signature until
												// it is copied to AV21sign.
												new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context ).execute(  AV17Parameters,  AV11appKey, out  AV18queryString, out  GXt_char1) ;
												AV21sign = GXt_char1;
												// The collection is emptied after signing, so the
												// request's Parameters serialize as an empty set and
												// the fields travel only in the form-encoded body,
												// with sign appended.
												AV17Parameters.FromJSonString("{}", null);
												AV15Headers.Set("Content-Type", "application/x-www-form-urlencoded");
												AV19Request.gxTpr_Body = AV18queryString + "&sign=" + AV21sign;
												AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
												AV19Request.gxTpr_Headers = AV15Headers.ToJSonString();
												AV19Request.gxTpr_Forms = AV14Forms.ToJSonString();
												AV19Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
												GXt_SdtResponse2 = AV20Response;
												new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV19Request, out  GXt_SdtResponse2) ;
												AV20Response = GXt_SdtResponse2;
												// The payload is parsed into the response before any
												// status check, so the ret and msg sent by the
												// service are available to the error mapping below.
												AV23SpeechSynthesisResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
												// Success needs both HTTP 200 and ret 0; the
												// response is then returned exactly as parsed from
												// the service.
												if ( ( AV20Response.gxTpr_Status == 200 ) && ( AV23SpeechSynthesisResponse.gxTpr_Ret == 0 ) )
												{
													cleanup();
													return  ;
												}
												// A message from the service wins, and code becomes
												// ret as text; for example, ret 40001 gives code
												// "40001".
												if ( StringUtil.Len( StringUtil.RTrim( AV23SpeechSynthesisResponse.gxTpr_Msg)) > 0 )
												{
													AV23SpeechSynthesisResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV23SpeechSynthesisResponse.gxTpr_Ret), 15, 0));
													cleanup();
													return  ;
												}
												// With no service message, code falls back to the
												// HTTP status and msg to its description. If that is
												// blank too, the raw payload becomes the message:
												// status 500 with an empty description gives code
												// "500" and msg equal to the body.
												AV23SpeechSynthesisResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
												AV23SpeechSynthesisResponse.gxTpr_Msg = AV20Response.gxTpr_Description;
												if ( StringUtil.Len( StringUtil.RTrim( AV23SpeechSynthesisResponse.gxTpr_Msg)) > 0 )
												{
													cleanup();
													return  ;
												}
												AV23SpeechSynthesisResponse.gxTpr_Msg = AV20Response.gxTpr_Payload;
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
		}

		public override void cleanup( )
		{
			// Closes cursors, closes connections only when this procedure owns the context, then
			// ends through ExitApp; every return in ExecutePrivate calls it first.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV23SpeechSynthesisResponse = new SdtSpeechSynthesisResponse(context);
			AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV12Exception = "";
			AV17Parameters = new PrireNor();
			AV21sign = "";
			GXt_char1 = "";
			AV18queryString = "";
			AV15Headers = new PrireNor();
			AV14Forms = new PrireNor();
			AV16LocalFiles = new PrireNor();
			AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private short AV27volume ;
		private short AV24speed ;
		private short AV8aht ;
		private short AV9apc ;
		private long AV26timestamp ;
		private string AV22speaker ;
		private string AV13format ;
		private string GXt_char1 ;
		private string AV25text ;
		private string AV10appId ;
		private string AV11appKey ;
		/// <summary>
		/// Holds the last GXAI code chosen; it is used only to set Code and to look up the matching
		/// message.
		/// </summary>
		private string AV12Exception ;
		private string AV21sign ;
		private string AV18queryString ;
		private PrireNor AV14Forms ;
		private PrireNor AV16LocalFiles ;
		private PrireNor AV17Parameters ;
		private PrireNor AV15Headers ;
		private SdtSpeechSynthesisResponse AV23SpeechSynthesisResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		private SdtSpeechSynthesisResponse aP9_SpeechSynthesisResponse ;
	}

}
