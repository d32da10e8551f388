// Written from its caller (audio/speechtotext_services.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.audio.speechtotext, which no part
// holds, over the cloud and device speechtotext procedures of audio/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.audio
{
	/// <summary>
	/// Turns speech in an audio file into text, on the device or in the cloud.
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
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_audio ,
		                     string aP1_locale ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
		                     out SdtOutputText aP4_OutputText )
		{
			this.AVaudio = aP0_audio;
			this.AVlocale = aP1_locale;
			this.AVprovider = aP2_provider;
			this.AVMessages = aP3_Messages;
			this.AVOutputText = new SdtOutputText(context) ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AVMessages;
			aP4_OutputText=this.AVOutputText;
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
				new GeneXus.AI.dravador.audio.inference.device.speechtotext(context ).execute(  AVaudio,  AVlocale,  AVprovider, ref  AVMessages, out  AVOutputText) ;
			}
			else
			{
				new GeneXus.AI.dravador.audio.inference.cloud.speechtotext(context ).execute(  AVaudio,  AVlocale,  AVprovider, out  AVMessages, out  AVOutputText) ;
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
		private string AVaudio ;
		private string AVlocale ;
		private GeneXus.AI.dravador.configuration.SdtProvider AVprovider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AVMessages ;
		private SdtOutputText AVOutputText ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
