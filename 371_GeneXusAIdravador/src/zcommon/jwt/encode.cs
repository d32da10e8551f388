/*
 * Builds a signed JWT from a header map and a payload map. Each map is serialized to JSON,
 * Base64-encoded, made URL-safe by urlsafeencode and added to a segment list. The two segments
 * joined with "." form the signing input, which jwt.sign signs with a PKCS#12 certificate, and the
 * URL-safe signature becomes the third segment. Errors never throw: they add a type-1 message to
 * Messages and leave the token as "". The header, payload, segments and token result are gathered
 * in a property map and written to both debug logs at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon.jwt;
using GeneXus.AI.dravador.zcommon.encoding;
using GeneXus.AI.dravador.zcommon.strings;
using GeneXus.AI.dravador.zcommon.sign;
using GeneXus.AI.dravador.zcommon.debug;
using GeneXus.AI.dravador.zcommon.debug.custom;
using GeneXus.AI.dravador.zcommon;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zcommon.jwt
{
	public class encode : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: it creates its own context and marks the instance as main, so
		/// cleanup also closes that context's connections.
		/// </summary>
		public encode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context and leaves
		/// its connections open on cleanup.
		/// </summary>
		public encode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs, runs initialize and then ExecutePrivate, and hands back the messages
		/// and the token; the token is "" on every path that adds a message.
		/// </summary>
		public void execute( PrireNor aP0_headers ,
							 PrireNor aP1_payload ,
							 String aP2_p12FilePath ,
							 String aP3_p12FilePass ,
							 out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
							 out String aP5_token )
		{
			this.AV11headers = aP0_headers;
			this.AV19payload = aP1_payload;
			this.AV18p12FilePath = aP2_p12FilePath;
			this.AV17p12FilePass = aP3_p12FilePass;
			this.AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV24token = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV16Messages;
			aP5_token=this.AV24token;
		}

		/// <summary>
		/// Same as execute, but returns the token directly; messages still come back through the
		/// out parameter.
		/// </summary>
		public String executeUdp( PrireNor aP0_headers ,
								  PrireNor aP1_payload ,
								  String aP2_p12FilePath ,
								  String aP3_p12FilePass ,
								  out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_headers, aP1_payload, aP2_p12FilePath, aP3_p12FilePass, out aP4_Messages, out aP5_token);
			return AV24token ;
		}

		/// <summary>
		/// Sets the same fields as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( PrireNor aP0_headers ,
								   PrireNor aP1_payload ,
								   String aP2_p12FilePath ,
								   String aP3_p12FilePass ,
								   out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
								   out String aP5_token )
		{
			this.AV11headers = aP0_headers;
			this.AV19payload = aP1_payload;
			this.AV18p12FilePath = aP2_p12FilePath;
			this.AV17p12FilePass = aP3_p12FilePass;
			this.AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV24token = "" ;
			SubmitImpl();
			aP4_Messages=this.AV16Messages;
			aP5_token=this.AV24token;
		}

		protected override void ExecutePrivate()
		{
			AV13logProperties = new PrireNor();
			/* Execute user subroutine: 'ALGORITHMS' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Both 'alg' and 'typ' must be non-blank, with trailing spaces ignored; otherwise
			// GXAI4100 is reported with "&header" put into its text, and nothing is encoded.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV11headers.Get("alg"))) || string.IsNullOrEmpty(StringUtil.RTrim( AV11headers.Get("typ"))) )
			{
				AV10Exception = "GXAI4100";
				AV15message.gxTpr_Type = 1;
				AV15message.gxTpr_Id = AV10Exception;
				AV15message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
				AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%1", "&header");
				AV16Messages.Add(AV15message, 0);
				cleanup();
				if (true) return;
			}
			// Only the two names set by S111 are mapped, for example "RS256" to "SHA256"; a blank
			// result is rejected below with GXAI4101 before any encoding happens.
			AV9algorithm = AV8ALG.Get(AV11headers.Get("alg"));
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV9algorithm)) )
			{
				AV10Exception = "GXAI4101";
				AV15message.gxTpr_Type = 1;
				AV15message.gxTpr_Id = AV10Exception;
				AV15message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
				AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%1", "&headers");
				AV15message.gxTpr_Description = ". Reason 'The \'alg\' key with value \'%1\' is not supported\'";
				AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%1", AV11headers.Get("alg"));
				AV16Messages.Add(AV15message, 0);
				cleanup();
				if (true) return;
			}
			// A JSON string value that is exactly "," or ":" gets a trailing space, so {"x":","}
			// becomes {"x":", "}; the text is logged before it is Base64-encoded and made URL-safe
			// as the first segment.
			AV12headersJson = AV11headers.ToJSonString();
			AV12headersJson = GeneXus.Utils.GxRegex.Replace(AV12headersJson, "\"([,:])\"", "\"$1 \"");
			AV13logProperties.Set("Headers", AV12headersJson);
			AV12headersJson = StringUtil.ToBase64( AV12headersJson);
			GXt_char1 = AV12headersJson;
			new GeneXus.AI.dravador.zcommon.encoding.urlsafeencode(context ).execute(  AV12headersJson, out  GXt_char1);
			AV12headersJson = GXt_char1;
			AV21segments.Add(AV12headersJson, 0);
			AV20payloadJson = AV19payload.ToJSonString();
			AV20payloadJson = GeneXus.Utils.GxRegex.Replace(AV20payloadJson, "\"([,:])\"", "\"$1 \"");
			// Quoted values that look numeric lose their quotes and become JSON numbers, so
			// "n":"42" becomes "n":42; the header is not given this step.
			AV20payloadJson = GeneXus.Utils.GxRegex.Replace(AV20payloadJson, "\"(\\d*.?\\d+)\"", "$1");
			AV13logProperties.Set("Payload", AV20payloadJson);
			AV20payloadJson = StringUtil.ToBase64( AV20payloadJson);
			GXt_char1 = AV20payloadJson;
			new GeneXus.AI.dravador.zcommon.encoding.urlsafeencode(context ).execute(  AV20payloadJson, out  GXt_char1);
			AV20payloadJson = GXt_char1;
			AV21segments.Add(AV20payloadJson, 0);
			AV13logProperties.Set("Segments", AV21segments.ToJSonString(false));
			// The signing input is "header.payload"; join trims each item, which does not change
			// Base64 text.
			AV23signingInput = new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp(  AV21segments, ".");
			// jwt.sign returns "" when the certificate cannot be loaded, and it deletes the file
			// at this path on both outcomes, so one certificate file serves a single call.
			AV22signature = new GeneXus.AI.dravador.zcommon.jwt.sign(context).executeUdp(  AV23signingInput,  AV18p12FilePath,  AV17p12FilePass,  AV9algorithm);
			// An empty signature gives GXAI5003 and logs "Fail"; the token stays "".
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV22signature)) )
			{
				AV15message.gxTpr_Type = 1;
				AV10Exception = "GXAI5003";
				AV15message.gxTpr_Id = AV10Exception;
				AV15message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
				AV15message.gxTpr_Description = AV15message.gxTpr_Description + ". Reason '%1'";
				AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%1", "Signing JWT");
				AV16Messages.Add(AV15message, 0);
				AV13logProperties.Set("Token", "Fail");
			}
			else
			{
				// The signature is made URL-safe like the other segments and appended, so the
				// second join gives "header.payload.signature".
				GXt_char1 = AV22signature;
				new GeneXus.AI.dravador.zcommon.encoding.urlsafeencode(context ).execute(  AV22signature, out  GXt_char1);
				AV22signature = GXt_char1;
				AV21segments.Add(AV22signature, 0);
				AV24token = new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp(  AV21segments, ".");
				AV13logProperties.Set("Token", AV24token);
			}
			// Logging happens on success and on the GXAI5003 path, but not after the early returns
			// above.
			AV14logPropertiesJson = AV13logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV14logPropertiesJson,  AV25Pgmname);
			new GeneXus.AI.dravador.zcommon.debug.custom.log(context ).execute(  AV14logPropertiesJson,  AV25Pgmname);
			cleanup();
		}

		/// <summary>
		/// Fills the table of supported 'alg' values and their hash names and clears returnInSub;
		/// it must run before the lookup in ExecutePrivate.
		/// </summary>
		protected void S111( )
		{
			/* 'ALGORITHMS' Routine */
			returnInSub = false;
			AV8ALG.Set("RS256", "SHA256");
			AV8ALG.Set("RS512", "SHA512");
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field except the stored inputs; since execute calls it after
		/// setting the message list and token, it re-creates both.
		/// </summary>
		public override void initialize()
		{
			AV16Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV24token = "";
			AV13logProperties = new PrireNor();
			AV10Exception = "";
			AV15message = new SdtMessages_Message(context);
			AV9algorithm = "";
			AV8ALG = new PrireNor();
			AV12headersJson ="";
			AV21segments = new GxSimpleCollection<string>();
			AV20payloadJson ="";
			AV23signingInput ="";
			AV22signature ="";
			GXt_char1 = "";
			AV14logPropertiesJson = "";
			AV25Pgmname = "";
			AV25Pgmname = "DravaDor.zCommon.JWT.Encode";
			/* GeneXus formulas. */
			AV25Pgmname = "DravaDor.zCommon.JWT.Encode";
		}

		private String AV10Exception ;
		private String AV9algorithm ;
		private String GXt_char1 ;
		private String AV25Pgmname ;
		private bool returnInSub ;
		private String AV18p12FilePath ;
		private String AV17p12FilePass ;
		private String AV24token ;
		private String AV12headersJson ;
		private String AV20payloadJson ;
		private String AV23signingInput ;
		private String AV22signature ;
		private String AV14logPropertiesJson ;
		private PrireNor AV8ALG ;
		private PrireNor AV11headers ;
		private PrireNor AV19payload ;
		private PrireNor AV13logProperties ;
		private GXBaseCollection<SdtMessages_Message> AV16Messages ;
		private SdtMessages_Message AV15message ;
		private GxSimpleCollection<String> AV21segments ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
		private String aP5_token ;
	}

}
