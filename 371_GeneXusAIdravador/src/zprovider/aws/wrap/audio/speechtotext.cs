/*
 * Turns an audio reference into text using Amazon transcription. execute stores its inputs in
 * fields, initialize resets the working fields, and ExecutePrivate does the work. ExecutePrivate
 * reads the key pair from the provider's properties, resolves the region, converts the audio to a
 * URL that must point to Amazon S3, and requests a synchronous transcription. Transcripts are
 * joined into one text, each result item adds one timed info entry, and confidence is averaged
 * over the items. On any failure a message is appended to the shared Messages collection and the
 * run returns through cleanup, leaving the output text empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.aws.wrap.audio
{
	public class speechtotext : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its context and loads data stores; IsMain true makes
		/// cleanup close that context's connections.
		/// </summary>
		public speechtotext( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested call: reuses the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still owns.
		/// </summary>
		public speechtotext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is passed by ref so problems are appended to the caller's collection; a fresh
		/// OutputText is created first, so every early return yields an empty result rather than
		/// null.
		/// </summary>
		public void execute( string aP0_audio ,
							 string aP1_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV13locale = aP1_locale;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV26OutputText = new SdtOutputText(context) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_OutputText=this.AV26OutputText;
		}

		/// <summary>
		/// Function-style wrapper: returns the same object that execute left in AV26OutputText.
		/// </summary>
		public SdtOutputText executeUdp( string aP0_audio ,
										 string aP1_locale ,
										 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
										 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_audio, aP1_locale, aP2_provider, ref aP3_Messages, out aP4_OutputText);
			return AV26OutputText ;
		}

		/// <summary>
		/// Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate inline; the
		/// out values are copied from the fields once it returns.
		/// </summary>
		public void executeSubmit( string aP0_audio ,
								   string aP1_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV13locale = aP1_locale;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV26OutputText = new SdtOutputText(context) ;
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_OutputText=this.AV26OutputText;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV12Properties;
			// The provider's Properties are serialized to JSON and parsed into a lookup; Key and
			// SecretKey become the credentials for the transcription call.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV10provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV14accessKey = AV12Properties.Get("Key");
			AV21secretKey = AV12Properties.Get("SecretKey");
			GXt_char2 = AV20region;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
			AV20region = GXt_char2;
			GXt_char2 = AV17fileUri;
			// Each conversion step appends to Messages on failure, so a non-zero count afterwards
			// means the step failed and the run stops.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV8audio, ref  AV9Messages, out  GXt_char2) ;
			AV17fileUri = GXt_char2;
			if ( AV9Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			GXt_char2 = AV18fileUrl;
			new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute(  AV17fileUri, ref  AV9Messages, out  GXt_char2) ;
			AV18fileUrl = GXt_char2;
			// A first message with id GXAI4007 is tolerated: the messages are cleared and the URI
			// itself is used as the URL. Any other first message ends the run.
			if ( AV9Messages.Count > 0 )
			{
				if ( StringUtil.StrCmp(((GeneXus.Utils.SdtMessages_Message)AV9Messages.Item(1)).gxTpr_Id, "GXAI4007") != 0 )
				{
					cleanup();
					return  ;
				}
				else
				{
					AV9Messages.Clear();
					AV18fileUrl = AV17fileUri;
				}
			}
			if ( ! GxRegex.IsMatch(AV18fileUrl, "^https?:\\/\\/(?:.*?\\.)?s3(-" + AV20region + ")?\\.amazonaws\\.com\\/.*$") )
			{
				AV15Exception = "GXAI4019";
				AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV19Message.gxTpr_Type = (short)(1);
				AV19Message.gxTpr_Id = AV15Exception;
				AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV15Exception), "");
				AV19Message.gxTpr_Description = AV19Message.gxTpr_Description+". Reason: '%1'";
				AV19Message.gxTpr_Description = StringUtil.StringReplace( AV19Message.gxTpr_Description, "%1", "Resource is not hosted on Amazon S3");
				AV9Messages.Add(AV19Message, 0);
				cleanup();
				return  ;
			}
			AV16fileExt = StringUtil.Substring( AV18fileUrl, StringUtil.StringSearchRev( AV18fileUrl, ".", -1)+1, -1);
			GXt_SdtTranscriptionResult3 = AV23TranscriptionResult;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.synctranscription(context ).execute(  AV18fileUrl,  AV16fileExt,  AV13locale,  AV20region,  AV14accessKey,  AV21secretKey, ref  AV9Messages, out  GXt_SdtTranscriptionResult3) ;
			AV23TranscriptionResult = GXt_SdtTranscriptionResult3;
			// No transcripts is reported as GXAI1000 with type 2. Either this or any message the
			// transcription call added stops the run before output is built.
			if ( AV23TranscriptionResult.gxTpr_Results.gxTpr_Transcripts.Count == 0 )
			{
				AV15Exception = "GXAI1000";
				AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV19Message.gxTpr_Type = (short)(2);
				AV19Message.gxTpr_Id = AV15Exception;
				AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV15Exception), "");
				AV9Messages.Add(AV19Message, 0);
			}
			if ( AV9Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Each transcript is followed by a space, and the Trim after the loops removes the
			// last one; 'hi' and 'there' give 'hi there'.
			AV26OutputText = new SdtOutputText(context);
			AV26OutputText.gxTpr_Text = "";
			AV30GXV1 = 1;
			while ( AV30GXV1 <= AV23TranscriptionResult.gxTpr_Results.gxTpr_Transcripts.Count )
			{
				AV22t = ((GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_transcriptsItem)AV23TranscriptionResult.gxTpr_Results.gxTpr_Transcripts.Item(AV30GXV1));
				AV26OutputText.gxTpr_Text = AV26OutputText.gxTpr_Text+AV22t.gxTpr_Transcript+" ";
				AV30GXV1 = (int)(AV30GXV1+1);
			}
			AV31GXV2 = 1;
			// Only the first alternative of each item is read, because the inner loop ends with
			// break. An item with no alternatives adds no info entry and leaves the previous end
			// time unchanged.
			while ( AV31GXV2 <= AV23TranscriptionResult.gxTpr_Results.gxTpr_Items.Count )
			{
				AV27ti = ((GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_itemsItem)AV23TranscriptionResult.gxTpr_Results.gxTpr_Items.Item(AV31GXV2));
				AV32GXV3 = 1;
				while ( AV32GXV3 <= AV27ti.gxTpr_Alternatives.Count )
				{
					AV28tia = ((GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_itemsItem_alternativesItem)AV27ti.gxTpr_Alternatives.Item(AV32GXV3));
					// Confidence strings are parsed with '.' as the decimal separator and summed
					// here, then divided by the item count after the loop.
					AV26OutputText.gxTpr_Confidence = (decimal)(AV26OutputText.gxTpr_Confidence+NumberUtil.Val( AV28tia.gxTpr_Confidence, "."));
					AV25info = new SdtOutputText_Item(context);
					AV25info.gxTpr_Property = AV28tia.gxTpr_Content;
					if ( StringUtil.StrCmp(AV27ti.gxTpr_Type, "pronunciation") == 0 )
					{
						// Start is rounded to 3 decimals and duration is end minus start, both
						// printed with 5 decimals. Start 1.2 and end 1.55 give
						// {"start":1.20000,"duration":0.35000}.
						AV25info.gxTpr_Value = StringUtil.Format( "{\"start\":%1,\"duration\":%2}", StringUtil.LTrimStr( NumberUtil.Round( NumberUtil.Val( AV27ti.gxTpr_Start_time, "."), 3), 19, 5), StringUtil.LTrimStr( NumberUtil.Round( NumberUtil.Val( AV27ti.gxTpr_End_time, ".")-NumberUtil.Val( AV27ti.gxTpr_Start_time, "."), 3), 19, 5), "", "", "", "", "", "", "");
					}
					else if ( StringUtil.StrCmp(AV27ti.gxTpr_Type, "punctuation") == 0 )
					{
						// Punctuation starts at the end time kept from the previous item and has
						// zero duration. Items of any other type get an info entry without a
						// value.
						AV25info.gxTpr_Value = StringUtil.Format( "{\"start\":%1,\"duration\":0.00000}", StringUtil.LTrimStr( NumberUtil.Round( NumberUtil.Val( AV24endTime, "."), 3), 19, 5), "", "", "", "", "", "", "", "");
					}
					AV26OutputText.gxTpr_Info.Add(AV25info, 0);
					// Kept so that a following punctuation item can use it as its start.
					AV24endTime = AV27ti.gxTpr_End_time;
					break;
				}
				AV31GXV2 = (int)(AV31GXV2+1);
			}
			AV26OutputText.gxTpr_Text = StringUtil.Trim( AV26OutputText.gxTpr_Text);
			// The average covers all items, including those without alternatives.
			// First-alternative confidences 0.9 and 0.8 over two items give 0.85.
			AV26OutputText.gxTpr_Confidence = (decimal)(AV26OutputText.gxTpr_Confidence/ (decimal)(AV23TranscriptionResult.gxTpr_Results.gxTpr_Items.Count));
			AV26OutputText.gxTpr_Confidence = NumberUtil.Round( AV26OutputText.gxTpr_Confidence, 3);
			cleanup();
		}

		/// <summary>
		/// Runs on every exit path of ExecutePrivate; connections are closed only when this
		/// procedure created its own context.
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

		/// <summary>
		/// Gives every working field a non-null starting value before ExecutePrivate runs.
		/// </summary>
		public override void initialize( )
		{
			AV26OutputText = new SdtOutputText(context);
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV14accessKey = "";
			AV21secretKey = "";
			AV20region = "";
			AV17fileUri = "";
			AV18fileUrl = "";
			GXt_char2 = "";
			AV15Exception = "";
			AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV16fileExt = "";
			AV23TranscriptionResult = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult(context);
			GXt_SdtTranscriptionResult3 = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult(context);
			AV22t = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_transcriptsItem(context);
			AV27ti = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_itemsItem(context);
			AV28tia = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_itemsItem_alternativesItem(context);
			AV25info = new SdtOutputText_Item(context);
			AV24endTime = "";
		}

		private int AV30GXV1 ;
		private int AV31GXV2 ;
		private int AV32GXV3 ;
		private String GXt_char2 ;
		private String AV13locale ;
		private String AV14accessKey ;
		private String AV21secretKey ;
		private String AV20region ;
		private String AV17fileUri ;
		private String AV18fileUrl ;
		private String AV15Exception ;
		private String AV16fileExt ;
		private String AV24endTime ;
		private String AV8audio ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private SdtOutputText AV26OutputText ;
		private GeneXus.Utils.SdtMessages_Message AV19Message ;
		private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult AV23TranscriptionResult ;
		private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult GXt_SdtTranscriptionResult3 ;
		private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_transcriptsItem AV22t ;
		private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_itemsItem AV27ti ;
		private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtTranscriptionResult_results_itemsItem_alternativesItem AV28tia ;
		private SdtOutputText_Item AV25info ;
		private SdtOutputText aP4_OutputText ;
	}
}
