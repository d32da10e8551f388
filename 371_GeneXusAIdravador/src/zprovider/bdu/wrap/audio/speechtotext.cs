/*
 * Turns an audio file into text through a remote speech recognition API and reports every problem
 * as an entry in the caller's message collection. ExecutePrivate reads Key and SecretKey from the
 * provider's JSON properties and accepts only Chinese-family locales. It resolves the audio
 * reference to a local path and converts the file to wav when its extension is not wav, pcm or
 * amr. It then hands the path, a fixed model id and the keys to the recognition call. Each stage
 * ends the run through cleanup as soon as a message appears, and on success the first recognised
 * result becomes the output text.
 */
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.audio
{
	using System;

	public class speechtotext : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public speechtotext()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry point that reuses the caller's context, so its connections stay open.
		/// </summary>
		public speechtotext( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_audio ,
							 string aP1_locale ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV13locale = aP1_locale;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			// initialize creates another empty output object, so a run that stops early still
			// hands back an empty output rather than null.
			this.AV23OutputText = new SdtOutputText(context) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV9Messages;
			aP4_OutputText=this.AV23OutputText;
		}

		public SdtOutputText executeUdp( string aP0_audio ,
										 string aP1_locale ,
										 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
										 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_audio, aP1_locale, aP2_provider, ref aP3_Messages, out aP4_OutputText);
			return AV23OutputText ;
		}

		public void executeSubmit( string aP0_audio ,
								   string aP1_locale ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV13locale = aP1_locale;
			this.AV10provider = aP2_provider;
			this.AV9Messages = aP3_Messages;
			this.AV23OutputText = new SdtOutputText(context) ;
			SubmitImpl();
			aP3_Messages=this.AV9Messages;
			aP4_OutputText=this.AV23OutputText;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV12Properties;
			// The provider properties are serialized back to JSON and parsed into a property bag;
			// Key and SecretKey are read from it and passed to the recognition call unchanged.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV10provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV12Properties = GXt_properties1;
			AV14apiKey = AV12Properties.Get("Key");
			AV21secretKey = AV12Properties.Get("SecretKey");
			// This is a prefix test only. zh-CN, cmn-CN and yue-HK pass, and so does any value
			// starting with zh, cmn or yue, while en-US gets an error entry and ends the run.
			if ( ! GeneXus.Utils.GxRegex.IsMatch(AV13locale,"^(zh|cmn|yue)") )
			{
				AV17Exception = "GXAI4101";
				AV20message = new GeneXus.Utils.SdtMessages_Message(context);
				AV20message.gxTpr_Type = 1;
				AV20message.gxTpr_Id = AV17Exception;
				AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV17Exception), "");
				// The catalog text's %1 placeholder is filled with the literal word &Locale, which
				// names the parameter rather than its value; the accepted locales' descriptions
				// are then appended inside brackets.
				AV20message.gxTpr_Description = GeneXus.Utils.StringUtil.StringReplace( AV20message.gxTpr_Description, "%1", "&Locale");
				AV20message.gxTpr_Description = AV20message.gxTpr_Description + ". Expected values: [";
				AV20message.gxTpr_Description = AV20message.gxTpr_Description + gxdomainlocale.getDescription(context,"zh-CN");
				AV20message.gxTpr_Description = AV20message.gxTpr_Description + gxdomainlocale.getDescription(context,"cmn-CN");
				AV20message.gxTpr_Description = AV20message.gxTpr_Description + gxdomainlocale.getDescription(context,"yue-HK");
				AV20message.gxTpr_Description = AV20message.gxTpr_Description + "]";
				AV9Messages.Add(AV20message, 0);
				cleanup();
				if (true) return;
			}
			// This model id is passed to the recognition call unchanged for every accepted locale.
			AV16dev_pid = 1537;
			GXt_char2 = AV19filePath;
			// blobtouri turns the audio reference into a URI, and uritopath then turns it into a
			// local file path. After each step, any entry in the collection, including entries the
			// caller passed in, ends the run.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV8audio, ref  AV9Messages, out  GXt_char2) ;
			AV19filePath = GXt_char2;
			if ( AV9Messages.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			GXt_char2 = AV19filePath;
			new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV19filePath, ref  AV9Messages, out  GXt_char2) ;
			AV19filePath = GXt_char2;
			if ( AV9Messages.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// Takes the text after the last dot. For voice.mp3 the extension is mp3, which fails
			// the case-sensitive match below and triggers conversion; WAV in capitals is converted
			// too.
			AV18fileExt = GeneXus.Utils.StringUtil.Substring( AV19filePath, GeneXus.Utils.StringUtil.StringSearchRev( AV19filePath, ".", -1)+1, -1);
			if ( ! GeneXus.Utils.GxRegex.IsMatch(AV18fileExt,"^(wav|pcm|amr)$") )
			{
				GXt_char2 = AV19filePath;
				// The converted file's path replaces the original, so the recognition call reads
				// the converted file.
				new GeneXus.AI.dravador.zcommon.media.audio.convert(context ).execute(  AV19filePath, "wav", ref  AV9Messages, out  GXt_char2) ;
				AV19filePath = GXt_char2;
				if ( AV9Messages.Count > 0 )
				{
					cleanup();
					if (true) return;
				}
			}
			GXt_SdtAsrResponse3 = AV15AsrResponse;
			new GeneXus.AI.dravador.zprovider.bdu.core.api.speechrecognition.speechrecognition(context ).execute(  AV19filePath,  AV16dev_pid,  AV14apiKey,  AV21secretKey, out  GXt_SdtAsrResponse3) ;
			AV15AsrResponse = GXt_SdtAsrResponse3;
			// The response counts as failed when the error number is nonzero, or when the message,
			// lowercased, is neither empty nor starting with success. For example, error number 0
			// with "Success." passes.
			if ( AV15AsrResponse.gxTpr_Err_no != 0 || ! GeneXus.Utils.GxRegex.IsMatch(GeneXus.Utils.StringUtil.Lower( AV15AsrResponse.gxTpr_Err_msg),"^($|success)") )
			{
				if ( ! String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( AV15AsrResponse.gxTpr_Err_msg)) )
				{
					GXt_char2 = AV17Exception;
					GXt_char4 = GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV15AsrResponse.gxTpr_Err_no), 10, 0));
					GXt_char5 = AV15AsrResponse.gxTpr_Err_msg;
					// parseexception maps the code and text to an exception id and may rewrite the
					// text through its ref argument. The rewritten text is stored back before the
					// description is built.
					new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
					AV15AsrResponse.gxTpr_Err_msg = GXt_char5;
					AV17Exception = GXt_char2;
					AV20message = new GeneXus.Utils.SdtMessages_Message(context);
					AV20message.gxTpr_Type = 1;
					AV20message.gxTpr_Id = AV17Exception;
					AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV17Exception), "");
					// Yields text such as "<catalog text>. Reason '[7] some text'", with the
					// number and the possibly rewritten message filled in below.
					AV20message.gxTpr_Description = AV20message.gxTpr_Description + ". Reason '[%code] %desc'";
					AV20message.gxTpr_Description = GeneXus.Utils.StringUtil.StringReplace( AV20message.gxTpr_Description, "%code", GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV15AsrResponse.gxTpr_Err_no), 10, 0)));
					AV20message.gxTpr_Description = GeneXus.Utils.StringUtil.StringReplace( AV20message.gxTpr_Description, "%desc", AV15AsrResponse.gxTpr_Err_msg);
					AV9Messages.Add(AV20message, 0);
					cleanup();
					if (true) return;
				}
				// Reached only when the error text is blank. An empty result list then adds a
				// GXAI1000 entry of type 2 and ends the run.
				if ( AV15AsrResponse.gxTpr_Result.Count == 0 )
				{
					AV17Exception = "GXAI1000";
					AV20message = new GeneXus.Utils.SdtMessages_Message(context);
					AV20message.gxTpr_Type = 2;
					AV20message.gxTpr_Id = AV17Exception;
					AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV17Exception), "");
					AV9Messages.Add(AV20message, 0);
					cleanup();
					if (true) return;
				}
			}
			// The result item at index 1, the first entry, becomes the text; confidence is fixed
			// at 1.0 and is not read from the response.
			AV23OutputText = new SdtOutputText(context);
			AV23OutputText.gxTpr_Text = ((string)AV15AsrResponse.gxTpr_Result.Item(1));
			AV23OutputText.gxTpr_Confidence = (decimal)(1.0M);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every path through ExecutePrivate and closes connections only when
		/// this procedure created its own context.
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
		/// Resets every working field so that each execute starts from empty values, whatever an
		/// earlier run left behind.
		/// </summary>
		public override void initialize( )
		{
			AV23OutputText = new SdtOutputText(context);
			AV12Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV14apiKey = "";
			AV21secretKey = "";
			AV17Exception = "";
			AV20message = new GeneXus.Utils.SdtMessages_Message(context);
			AV19filePath = "";
			AV18fileExt = "";
			AV15AsrResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.speechrecognition.SdtAsrResponse(context);
			GXt_SdtAsrResponse3 = new GeneXus.AI.dravador.zprovider.bdu.core.api.speechrecognition.SdtAsrResponse(context);
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
		}

		private short AV16dev_pid ;
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV13locale ;
		private string AV14apiKey ;
		private string AV21secretKey ;
		private string AV17Exception ;
		private string AV19filePath ;
		private string AV18fileExt ;
		private string AV8audio ;
		private GeneXus.Utils.PrireNor AV12Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private SdtOutputText AV23OutputText ;
		private GeneXus.Utils.SdtMessages_Message AV20message ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.speechrecognition.SdtAsrResponse AV15AsrResponse ;
		private GeneXus.AI.dravador.zprovider.bdu.core.api.speechrecognition.SdtAsrResponse GXt_SdtAsrResponse3 ;
		private SdtOutputText aP4_OutputText ;
	}

}
