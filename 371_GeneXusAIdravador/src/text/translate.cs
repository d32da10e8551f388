// Written from its caller (text/translate_services.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.text.translate, which no part
// holds, over the cloud and device translate procedures of text/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.text
{
	/// <summary>
	/// Translates a text, on the device or in the cloud.
	/// </summary>
	public class translate : GXProcedure
	{
		public translate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public translate( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_text ,
		                     string aP1_sourceLanguage ,
		                     string aP2_targetLanguage ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
		                     out string aP5_TranslatedText )
		{
			this.AVtext = aP0_text;
			this.AVsourceLanguage = aP1_sourceLanguage;
			this.AVtargetLanguage = aP2_targetLanguage;
			this.AVprovider = aP3_provider;
			this.AVMessages = aP4_Messages;
			this.AVTranslatedText = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AVMessages;
			aP5_TranslatedText=this.AVTranslatedText;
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
				new GeneXus.AI.dravador.text.inference.device.translate(context ).execute(  AVtext,  AVsourceLanguage,  AVtargetLanguage,  AVprovider, ref  AVMessages, out  AVTranslatedText) ;
			}
			else
			{
				new GeneXus.AI.dravador.text.inference.cloud.translate(context ).execute(  AVtext,  AVsourceLanguage,  AVtargetLanguage,  AVprovider, out  AVMessages, out  AVTranslatedText) ;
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
		private string AVsourceLanguage ;
		private string AVtargetLanguage ;
		private GeneXus.AI.dravador.configuration.SdtProvider AVprovider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AVMessages ;
		private string AVTranslatedText ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
