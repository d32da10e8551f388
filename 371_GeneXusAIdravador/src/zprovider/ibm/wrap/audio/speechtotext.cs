using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.audio
{
	/// <summary>
	/// Transcribes an audio file with the locale's model. Problems are appended to the Messages
	/// collection passed by reference and are not thrown; on any failure the output stays empty.
	/// </summary>
	public class speechtotext : GXProcedure
	{
		public speechtotext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public speechtotext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_audio ,
                            string aP1_locale ,
                            GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                            ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                            out SdtOutputText aP4_OutputText )
		{
			this.AV8audio = aP0_audio;
			this.AV9locale = aP1_locale;
			this.AV11provider = aP2_provider;
			this.AV10Messages = aP3_Messages;
			this.AV13OutputText = new SdtOutputText(context) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_OutputText=this.AV13OutputText;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11provider.gxTpr_Properties.ToJSonString(false), out  AV12Properties);
			new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  AV12Properties.Get("Key"), out  AV14accessProperties);
			new GeneXus.AI.dravador.zcommon.@file.blobtouri(context ).execute(  AV8audio, ref  AV10Messages, out  AV15filePath);
			if ( AV10Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			new GeneXus.AI.dravador.zcommon.@file.uritopath(context ).execute(  AV15filePath, ref  AV10Messages, out  AV15filePath);
			if ( AV10Messages.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The content type is the MIME of the file's extension; recognize refuses an empty one
			// and a locale with no model.
			new GeneXus.AI.dravador.zcommon.media.extensiontomime(context ).execute(  StringUtil.Lower( StringUtil.Substring( AV15filePath, StringUtil.StringSearchRev( AV15filePath, ".", -1)+1, -1)), out  AV16contentType);
			AV17speechMetadata.gxTpr_Part_content_type = AV16contentType;
			new GeneXus.AI.dravador.zprovider.ibm.core.utils.getmodel(context ).execute(  AV9locale,  "Broadband", out  AV18model);
			new GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext.recognize(context ).execute(  AV15filePath,  AV18model,  AV17speechMetadata,  AV14accessProperties, out  AV19Results);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Results.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV19Results.gxTpr_Error.gxTpr_Code,  AV19Results.gxTpr_Error.gxTpr_Message,  "", ref  AV10Messages);
				cleanup();
				return  ;
			}
			if ( AV19Results.gxTpr_Results.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "", ref  AV10Messages);
				cleanup();
				return  ;
			}
			// The first alternative of each result is its sentence; the confidence is their mean.
			AV13OutputText.gxTpr_Text = "";
			foreach ( GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext.SdtSpeechRecognitionResults_resItem r in AV19Results.gxTpr_Results )
			{
				foreach ( GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext.SdtSpeechRecognitionResults_resItem_altItem a in r.gxTpr_Alternatives )
				{
					AV13OutputText.gxTpr_Text = AV13OutputText.gxTpr_Text + StringUtil.Trim( a.gxTpr_Transcript) + " ";
					AV13OutputText.gxTpr_Confidence = (decimal)(AV13OutputText.gxTpr_Confidence+a.gxTpr_Confidence);
					foreach ( GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext.SdtSpeechRecognitionResults_resItem_altItem_Item w in a.gxTpr_Timestamps )
					{
						AV20info = new SdtOutputText_Item(context);
						AV20info.gxTpr_Property = w.gxTpr_Word;
						AV20info.gxTpr_Value = StringUtil.Format( "{\"start\":%1,\"duration\":%2}", StringUtil.LTrimStr( NumberUtil.Round( NumberUtil.Val( w.gxTpr_Starttime, "."), 3), 19, 5), StringUtil.LTrimStr( NumberUtil.Round( NumberUtil.Val( w.gxTpr_Endtime, ".")-NumberUtil.Val( w.gxTpr_Starttime, "."), 3), 19, 5), "", "", "", "", "", "", "");
						AV13OutputText.gxTpr_Info.Add(AV20info, 0);
					}
					break;
				}
			}
			AV13OutputText.gxTpr_Text = StringUtil.Trim( AV13OutputText.gxTpr_Text);
			AV13OutputText.gxTpr_Confidence = NumberUtil.Round( (decimal)(AV13OutputText.gxTpr_Confidence/ (decimal)(AV19Results.gxTpr_Results.Count)), 3);
			cleanup();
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
			AV12Properties = new PrireNor();
			AV14accessProperties = new PrireNor();
			AV15filePath = "";
			AV16contentType = "";
			AV17speechMetadata = new GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext.SdtSpeechMetadata(context);
			AV18model = "";
			AV19Results = new GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext.SdtSpeechRecognitionResults(context);
		}

		private string AV8audio ;
		private string AV9locale ;
		private string AV15filePath ;
		private string AV16contentType ;
		private string AV18model ;
		private PrireNor AV12Properties ;
		private PrireNor AV14accessProperties ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<SdtMessages_Message> AV10Messages ;
		private SdtOutputText AV13OutputText ;
		private SdtOutputText_Item AV20info ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext.SdtSpeechMetadata AV17speechMetadata ;
		private GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext.SdtSpeechRecognitionResults AV19Results ;
	}

}
