/*
 * Checks text-to-speech parameters, sends them through the shared callapi procedure as a
 * form-encoded request tagged with provider BDU and api SpeechSynthesis, and returns the outcome
 * as an SdtTtsResponse. execute copies its arguments into fields and resets the working objects
 * with initialize. ExecutePrivate then runs the validation routines in a fixed order, followed by
 * request building, the call and response handling. Each routine clears returnInSub on entry. A
 * failing check writes an error number and message into the response and calls the cleanup
 * routine, which sets returnInSub so that ExecutePrivate returns at once. Only the first failing
 * check is therefore reported.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.speechsyntesis
{
	public class speechsynthesis : GXProcedure
	{
		/// <summary>
		/// Standalone use: this object owns a fresh context, so IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public speechsynthesis( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: the caller's context is shared and IsMain is false, so cleanup leaves its
		/// connections open.
		/// </summary>
		public speechsynthesis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 short aP1_aue ,
							 short aP2_per ,
							 short aP3_spd ,
							 short aP4_pit ,
							 short aP5_vol ,
							 string aP6_apiKey ,
							 string aP7_secretKey ,
							 out SdtTtsResponse aP8_TtsResponse )
		{
			this.AV20text = aP0_text;
			this.AV9aue = aP1_aue;
			this.AV16per = aP2_per;
			this.AV22spd = aP3_spd;
			this.AV23pit = aP4_pit;
			this.AV24vol = aP5_vol;
			this.AV8apiKey = aP6_apiKey;
			this.AV19secretKey = aP7_secretKey;
			this.AV21TtsResponse = new SdtTtsResponse(context) ;
			// initialize runs after the arguments are stored and replaces the working objects,
			// including the response created just above.
			initialize();
			ExecutePrivate();
			aP8_TtsResponse=this.AV21TtsResponse;
		}

		public SdtTtsResponse executeUdp( string aP0_text ,
								 short aP1_aue ,
								 short aP2_per ,
								 short aP3_spd ,
								 short aP4_pit ,
								 short aP5_vol ,
								 string aP6_apiKey ,
								 string aP7_secretKey )
		{
			// The out argument goes to the aP8_TtsResponse field, and the method returns the same
			// response object from AV21TtsResponse.
			execute(aP0_text, aP1_aue, aP2_per, aP3_spd, aP4_pit, aP5_vol, aP6_apiKey, aP7_secretKey, out aP8_TtsResponse);
			return AV21TtsResponse;
		}

		public void executeSubmit( string aP0_text ,
									 short aP1_aue ,
									 short aP2_per ,
									 short aP3_spd ,
									 short aP4_pit ,
									 short aP5_vol ,
									 string aP6_apiKey ,
									 string aP7_secretKey ,
									 out SdtTtsResponse aP8_TtsResponse )
		{
			this.AV20text = aP0_text;
			this.AV9aue = aP1_aue;
			this.AV16per = aP2_per;
			this.AV22spd = aP3_spd;
			this.AV23pit = aP4_pit;
			this.AV24vol = aP5_vol;
			this.AV8apiKey = aP6_apiKey;
			this.AV19secretKey = aP7_secretKey;
			this.AV21TtsResponse = new SdtTtsResponse(context) ;
			SubmitImpl();
			aP8_TtsResponse=this.AV21TtsResponse;
		}

		protected override void ExecutePrivate( )
		{
			// Credentials are put on the request before they are validated. A failing check stops
			// the run before the request is sent.
			AV17Request.gxTpr_Api = "SpeechSynthesis";
			AV17Request.gxTpr_Catalog = "SpeechSynthesis";
			AV17Request.gxTpr_Provider = "BDU";
			AV17Request.gxTpr_Credentials.gxTpr_Username = AV8apiKey;
			AV17Request.gxTpr_Credentials.gxTpr_Password = AV19secretKey;
			/* Execute user subroutine: 'VALIDATE CREDENTIALS' */
			S111 ();
			// returnInSub is true only when a routine has already run cleanup, so every later step
			// is skipped.
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'VALIDATE INPUT PARAMETER' */
			S121 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'VALIDATE CODEC' */
			S131 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'VALIDATE PER' */
			S141 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'VALIDATE SPEED' */
			S151 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'VALIDATE PITCH' */
			S161 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'VALIDATE VOLUME' */
			S171 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'PREPARE REQUEST' */
			S181 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'CALL API' */
			S191 ();
			if ( returnInSub )
			{
				return;
			}
			/* Execute user subroutine: 'HANDLE RESPONSE' */
			S201 ();
			if ( returnInSub )
			{
				return;
			}
			cleanup();
		}

		protected void S201( )
		{
			/* 'HANDLE RESPONSE' Routine */
			returnInSub = false;
			// The payload is parsed first so that an error number or message sent by the service
			// can be checked below.
			AV21TtsResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
			// Success needs both HTTP 200 and a zero err_no after parsing. Only then is the whole
			// raw payload text stored as the Uri.
			if ( (AV18Response.gxTpr_Status == 200) && (AV21TtsResponse.gxTpr_Err_no == 0) )
			{
				AV21TtsResponse.gxTpr_Uri = AV18Response.gxTpr_Payload;
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TtsResponse.gxTpr_Err_msg)) )
			{
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
			else
			{
				// Falls back to transport details. For example, status 502 with description "Bad
				// Gateway" and no parsed message gives err_no 502 and err_msg "Bad Gateway".
				AV21TtsResponse.gxTpr_Err_no = AV18Response.gxTpr_Status;
				AV21TtsResponse.gxTpr_Err_msg = AV18Response.gxTpr_Description;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TtsResponse.gxTpr_Err_msg)) )
				{
					/* Execute user subroutine: 'CLEANUP' */
					S142 ();
					if (returnInSub) return;
				}
				else
				{
					// With no description either, the raw payload becomes the message, so the
					// caller still gets some text.
					AV21TtsResponse.gxTpr_Err_msg = AV18Response.gxTpr_Payload;
				}
			}
			/* Execute user subroutine: 'CLEANUP' */
			S142 ();
			if (returnInSub) return;
		}

		protected void S191( )
		{
			/* 'CALL API' Routine */
			returnInSub = false;
			// The Authorization entry is passed to callapi with the literal value "AccessToken".
			AV15Parameters.Set("Authorization", "AccessToken");
			AV13Headers.Set("Content-Type", "application/x-www-form-urlencoded");
			// The body is built as a template first. Placeholders are then replaced, with the
			// language fixed to "zh" and cuid and ctp fixed as well.
			AV17Request.gxTpr_Body = "tex=%tex&";
			AV17Request.gxTpr_Body += "tok=%token&";
			AV17Request.gxTpr_Body += "cuid=example_client&";
			AV17Request.gxTpr_Body += "ctp=1&";
			AV17Request.gxTpr_Body += "lan=%lan&";
			AV17Request.gxTpr_Body += "spd=%spd&";
			AV17Request.gxTpr_Body += "pit=%pit&";
			AV17Request.gxTpr_Body += "vol=%vol&";
			AV17Request.gxTpr_Body += "per=%per&";
			AV17Request.gxTpr_Body += "aue=%aue";
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%tex", AV10encodedText);
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%lan", "zh");
			// Each number is formatted to width 4 with no decimals and then trimmed. For example,
			// spd 5, pit 5, vol 5, per 0 and aue 3 end the body with
			// "spd=5&pit=5&vol=5&per=0&aue=3".
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%spd", StringUtil.Trim( StringUtil.Str( (decimal)(AV22spd), 4, 0)));
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%pit", StringUtil.Trim( StringUtil.Str( (decimal)(AV23pit), 4, 0)));
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%vol", StringUtil.Trim( StringUtil.Str( (decimal)(AV24vol), 4, 0)));
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%per", StringUtil.Trim( StringUtil.Str( (decimal)(AV16per), 4, 0)));
			AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%aue", StringUtil.Trim( StringUtil.Str( (decimal)(AV9aue), 4, 0)));
			// Parameters and headers are sent as JSON strings. Forms and local files are sent as
			// initialize created them.
			AV17Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
			AV17Request.gxTpr_Headers = AV13Headers.ToJSonString();
			AV17Request.gxTpr_Forms = AV12Forms.ToJSonString();
			AV17Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV18Response;
			// callapi fills a temporary response, which is then copied into AV18Response for
			// HANDLE RESPONSE.
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV17Request, out  GXt_SdtResponse1) ;
			AV18Response = GXt_SdtResponse1;
		}

		protected void S181( )
		{
			/* 'PREPARE REQUEST' Routine */
			returnInSub = false;
			// The text is URL-encoded so that it fits in the form body. This must run before CALL
			// API, which reads AV10encodedText.
			AV10encodedText = GXUtil.UrlEncode( AV20text);
		}

		protected void S161( )
		{
			/* 'VALIDATE PITCH' Routine */
			returnInSub = false;
			// The bounds are inclusive, so 0 and 15 pass. A pitch of 16 or -1 fails with err_no
			// 4101.
			if ( ! ((AV23pit>=0) && !(AV23pit>15)) )
			{
				AV11Exception = "GXAI4101";
				// The error number comes from the code with the "GXAI" prefix removed and the rest
				// parsed. For example, "GXAI4101" gives 4101.
				AV21TtsResponse.gxTpr_Err_no = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21TtsResponse.gxTpr_Err_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				// %1 in the shared description is replaced by the parameter's label, so the three
				// range checks can share one message.
				AV21TtsResponse.gxTpr_Err_msg = StringUtil.StringReplace( AV21TtsResponse.gxTpr_Err_msg, "%1", context.GetMessage( "&pit", ""));
				AV21TtsResponse.gxTpr_Err_msg = AV21TtsResponse.gxTpr_Err_msg + ". Expected: [0,15]";
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
		}

		protected void S171( )
		{
			/* 'VALIDATE VOLUME' Routine */
			returnInSub = false;
			// Uses the same inclusive 0 to 15 range and message pattern as the pitch check.
			if ( ! ((AV24vol>=0) && !(AV24vol>15)) )
			{
				AV11Exception = "GXAI4101";
				AV21TtsResponse.gxTpr_Err_no = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21TtsResponse.gxTpr_Err_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				AV21TtsResponse.gxTpr_Err_msg = StringUtil.StringReplace( AV21TtsResponse.gxTpr_Err_msg, "%1", context.GetMessage( "&vol", ""));
				AV21TtsResponse.gxTpr_Err_msg = AV21TtsResponse.gxTpr_Err_msg + ". Expected: [0,15]";
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
		}

		protected void S151( )
		{
			/* 'VALIDATE SPEED' Routine */
			returnInSub = false;
			// Uses the same inclusive 0 to 15 range and message pattern as the pitch check.
			if ( ! ((AV22spd>=0) && !(AV22spd>15)) )
			{
				AV11Exception = "GXAI4101";
				AV21TtsResponse.gxTpr_Err_no = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21TtsResponse.gxTpr_Err_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				AV21TtsResponse.gxTpr_Err_msg = StringUtil.StringReplace( AV21TtsResponse.gxTpr_Err_msg, "%1", context.GetMessage( "&spd", ""));
				AV21TtsResponse.gxTpr_Err_msg = AV21TtsResponse.gxTpr_Err_msg + ". Expected: [0,15]";
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
		}

		protected void S141( )
		{
			/* 'VALIDATE PER' Routine */
			returnInSub = false;
			// The number is formatted as text and matched against the whole pattern, so only 0 or
			// 1 passes. For example, 2 or -1 fails with err_no 4017.
			if ( ! GxRegex.IsMatch(StringUtil.Trim( StringUtil.Str( (decimal)(AV16per), 4, 0)),"^(0|1)$") )
			{
				AV11Exception = "GXAI4017";
				AV21TtsResponse.gxTpr_Err_no = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21TtsResponse.gxTpr_Err_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				AV21TtsResponse.gxTpr_Err_msg = AV21TtsResponse.gxTpr_Err_msg + ". Expected: 0 (female), 1 (male)";
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
		}

		protected void S131( )
		{
			/* 'VALIDATE CODEC' Routine */
			returnInSub = false;
			// Only 3, 4, 5 or 6 passes. Any other value, such as 7, fails with err_no 4008.
			if ( ! GxRegex.IsMatch(StringUtil.Trim( StringUtil.Str( (decimal)(AV9aue), 4, 0)),"^(3|4|5|6)$") )
			{
				AV11Exception = "GXAI4008";
				AV21TtsResponse.gxTpr_Err_no = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21TtsResponse.gxTpr_Err_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				AV21TtsResponse.gxTpr_Err_msg = AV21TtsResponse.gxTpr_Err_msg + ". Expected: 3 (mp3), 4 (pcm 16kHz), 5 (pcm 8kHz), 6 (wav)";
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
		}

		protected void S121( )
		{
			/* 'VALIDATE INPUT PARAMETER' Routine */
			returnInSub = false;
			// The double negation means the check fails when the text is empty or contains only
			// spaces once trimmed on the right.
			if ( ! ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV20text))) )
			{
				AV11Exception = "GXAI4001";
				AV21TtsResponse.gxTpr_Err_no = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21TtsResponse.gxTpr_Err_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
		}

		protected void S111( )
		{
			/* 'VALIDATE CREDENTIALS' Routine */
			returnInSub = false;
			// Either key being empty or all spaces is enough to fail with err_no 4000.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV19secretKey)) )
			{
				AV11Exception = "GXAI4000";
				AV21TtsResponse.gxTpr_Err_no = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21TtsResponse.gxTpr_Err_msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				/* Execute user subroutine: 'CLEANUP' */
				S142 ();
				if (returnInSub) return;
			}
		}

		protected void S142( )
		{
			/* 'CLEANUP' Routine */
			returnInSub = false;
			// Setting returnInSub after cleanup is what makes each caller, and then
			// ExecutePrivate, return without running further steps.
			cleanup();
			returnInSub = true;
		}

		public override void cleanup( )
		{
			 CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Fresh objects are created on each execute, so no request, response or header state
			// carries over between runs.
			AV21TtsResponse = new SdtTtsResponse(context);
			AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV10encodedText = "";
			AV15Parameters = new PrireNor();
			AV13Headers = new PrireNor();
			AV12Forms = new PrireNor();
			AV14LocalFiles = new PrireNor();
			AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private short AV9aue ;
		private short AV16per ;
		private short AV22spd ;
		private short AV23pit ;
		private short AV24vol ;
		private string AV20text ;
		private string AV8apiKey ;
		private string AV19secretKey ;
		private string AV11Exception ;
		private string AV10encodedText ;
		/// <summary>
		/// This flag is shared by all routines to unwind after cleanup. Each routine resets it on
		/// entry.
		/// </summary>
		private bool returnInSub ;
		private PrireNor AV12Forms ;
		private PrireNor AV14LocalFiles ;
		private PrireNor AV15Parameters ;
		private PrireNor AV13Headers ;
		private SdtTtsResponse AV21TtsResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		/// <summary>
		/// This field is the out target used by executeUdp. The returned value comes from
		/// AV21TtsResponse.
		/// </summary>
		private SdtTtsResponse aP8_TtsResponse ;
	}

}
