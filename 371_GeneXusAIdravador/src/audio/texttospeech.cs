// Written from its caller (audio/texttospeech_services.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.audio.texttospeech, which no part
// holds, over the cloud and device texttospeech procedures of audio/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.audio
{
	/// <summary>
	/// Turns a text into speech in an audio file, on the device or in the cloud.
	/// </summary>
	public class texttospeech : GXProcedure
	{
		public texttospeech( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public texttospeech( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_text ,
		                     string aP1_voiceType ,
		                     string aP2_locale ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
		                     out string aP5_Audio )
		{
			this.AVtext = aP0_text;
			this.AVvoiceType = aP1_voiceType;
			this.AVlocale = aP2_locale;
			this.AVprovider = aP3_provider;
			this.AVMessages = aP4_Messages;
			this.AVAudio = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AVMessages;
			aP5_Audio=this.AVAudio;
		}

		protected override void ExecutePrivate( )
		{
			AVMessages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// A provider without a name stops the run with error GXAI6000, as in predict.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AVprovider.gxTpr_Name), "") == 0 )
			{
				AVException = "GXAI6000";
				AVmessage = new GeneXus.Utils.SdtMessages_Message(context);
				AVmessage.gxTpr_Type = 1;
				AVmessage.gxTpr_Id = AVException;
				AVmessage.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AVException), "");
				AVMessages.Add(AVmessage, 0);
				cleanup();
				return  ;
			}
			// Environment 2 (a device) runs the device procedure, any other the cloud one.
			if ( new GeneXus.Core.genexus.common.SdtRuntime(context).gxTpr_Environment == 2 )
			{
				new GeneXus.AI.dravador.audio.inference.device.texttospeech(context ).execute(  AVtext,  AVvoiceType,  AVlocale,  AVprovider, out  AVMessages, out  AVAudio) ;
			}
			else
			{
				new GeneXus.AI.dravador.audio.inference.cloud.texttospeech(context ).execute(  AVtext,  AVvoiceType,  AVlocale,  AVprovider, out  AVMessages, out  AVAudio) ;
			}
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
			AVException = "";
			AVmessage = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private string AVException ;
		private string AVtext ;
		private string AVvoiceType ;
		private string AVlocale ;
		private GeneXus.AI.dravador.configuration.SdtProvider AVprovider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AVMessages ;
		private string AVAudio ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
