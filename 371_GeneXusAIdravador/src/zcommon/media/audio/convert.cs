/*
 * Converts an audio file given by URI into the requested format and returns a path or URL to the
 * result. ExecutePrivate resolves the URI with uritopath and skips conversion when that fails or
 * the path already ends with the format. Otherwise it hands ffmpeg either the path or, when the
 * runtime environment is not 1, the file's base64 content. The URL ffmpeg returns is resolved back
 * to a path, falling back to the last value held when that fails. Input, conversion, ffmpeg
 * outcome, errors and output are logged together as one JSON object.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon.media.audio
{
	public class convert : GXProcedure
	{
		public convert( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public convert( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_fileUri ,
							 string aP1_format ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out string aP3_FilePath )
		{
			this.AV9fileUri = aP0_fileUri;
			this.AV11format = aP1_format;
			this.AV14Messages = aP2_Messages;
			this.AV18FilePath = "" ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV14Messages;
			aP3_FilePath=this.AV18FilePath;
		}

		public string executeUdp( string aP0_fileUri ,
								  string aP1_format ,
								  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_fileUri, aP1_format, ref aP2_Messages, out aP3_FilePath);
			return AV18FilePath ;
		}

		public void executeSubmit( string aP0_fileUri ,
								   string aP1_format ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out string aP3_FilePath )
		{
			this.AV9fileUri = aP0_fileUri;
			this.AV11format = aP1_format;
			this.AV14Messages = aP2_Messages;
			this.AV18FilePath = "" ;
			SubmitImpl();
			aP2_Messages=this.AV14Messages;
			aP3_FilePath=this.AV18FilePath;
		}

		protected override void ExecutePrivate( )
		{
			AV21logProperties = new GeneXus.Utils.PrireNor();
			AV21logProperties.Set("Input", AV9fileUri);
			GXt_char1 = AV18FilePath;
			new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV9fileUri, ref  AV14Messages, out  GXt_char1) ;
			AV18FilePath = GXt_char1;
			// A failed resolve logs the first message's description and skips conversion, so
			// FilePath is returned as uritopath left it.
			if ( AV14Messages.Count > 0 )
			{
				AV21logProperties.Set("Error", ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description);
			}
			else if ( ! StringUtil.EndsWith( AV18FilePath, AV11format) )
			{
				// Logs the text after the last dot against the target format, both lower-cased:
				// /tmp/a.WAV with format mp3 logs {"from":"wav","to":"mp3"}. The check above
				// compares the path's end with the format as given, so a.mp3 with mp3 is returned
				// unconverted.
				AV21logProperties.Set("Convert", StringUtil.Format( "{\"from\":\"%1\",\"to\":\"%2\"}", StringUtil.Lower( StringUtil.Substring( AV18FilePath, StringUtil.StringSearchRev( AV18FilePath, ".", -1)+1, -1)), StringUtil.Lower( AV11format), "", "", "", "", "", "", ""));
				// When the runtime environment is not 1, ffmpeg receives the content as base64
				// together with an empty path.
				if ( new GeneXus.Core.genexus.common.SdtRuntime(context).gxTpr_Environment != 1 )
				{
					GXt_char1 = AV24fileBase64;
					new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV18FilePath, ref  AV14Messages, out  GXt_char1) ;
					AV24fileBase64 = GXt_char1;
					AV18FilePath = "";
				}
				GXt_char1 = AV10fileUrl;
				new GeneXus.AI.dravador.zcommon.media.audio.ffmpeg(context ).execute(  AV18FilePath,  AV24fileBase64,  AV11format, ref  AV14Messages, out  GXt_char1) ;
				AV10fileUrl = GXt_char1;
				// Recorded before any check. It is replaced by the first message's description if
				// the messages list is non-empty after the base64 read and ffmpeg.
				AV21logProperties.Set("Ffmpeg", "Sucess");
				if ( AV14Messages.Count > 0 )
				{
					AV21logProperties.Set("Ffmpeg", ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description);
					// GXAI4019 is cleared, so it counts as a failure neither for the caller nor
					// for the resolve check below; any other message stays.
					if ( StringUtil.StrCmp(((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Id, "GXAI4019") == 0 )
					{
						AV14Messages.Clear();
					}
					// Falls back to what FilePath holds now: the resolved input path, or empty
					// when the base64 branch cleared it.
					AV10fileUrl = AV18FilePath;
				}
				GXt_char1 = AV18FilePath;
				new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV10fileUrl, ref  AV14Messages, out  GXt_char1) ;
				AV18FilePath = GXt_char1;
				// If resolving the ffmpeg result fails, that URL itself is returned as FilePath.
				if ( AV14Messages.Count > 0 )
				{
					AV21logProperties.Set("Error", ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description);
					AV18FilePath = AV10fileUrl;
				}
			}
			AV21logProperties.Set("Output", AV18FilePath);
			AV13logMsg = AV21logProperties.ToJSonString();
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV13logMsg,  AV25Pgmname) ;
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
			AV18FilePath = "";
			AV21logProperties = new GeneXus.Utils.PrireNor();
			AV24fileBase64 = "";
			AV10fileUrl = "";
			GXt_char1 = "";
			AV13logMsg = "";
			AV25Pgmname = "";
			/* GeneXus formulas. */
			AV25Pgmname = "DravaDor.zCommon.Media.Audio.Convert";
		}

		private string GXt_char1 ;
		private string AV25Pgmname ;
		private string AV24fileBase64 ;
		private string AV9fileUri ;
		private string AV11format ;
		private string AV18FilePath ;
		private string AV10fileUrl ;
		private string AV13logMsg ;
		private PrireNor AV21logProperties ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private string aP3_FilePath ;
	}

}
