// Written from its caller (text/dravador.text.sentimentanalysisIaction_services.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.text.sentimentanalysis, which no part
// holds, over the cloud and device sentimentanalysis procedures of text/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.text
{
	/// <summary>
	/// Scores the sentiment of a text, on the device or in the cloud.
	/// </summary>
	public class sentimentanalysis : GXProcedure
	{
		public sentimentanalysis( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public sentimentanalysis( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_text ,
		                     string aP1_language ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
		                     out decimal aP4_Score )
		{
			this.AVtext = aP0_text;
			this.AVlanguage = aP1_language;
			this.AVprovider = aP2_provider;
			this.AVMessages = aP3_Messages;
			this.AVScore = 0 ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AVMessages;
			aP4_Score=this.AVScore;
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
				new GeneXus.AI.dravador.text.inference.device.sentimentanalysis(context ).execute(  AVtext,  AVlanguage,  AVprovider, ref  AVMessages, out  AVScore) ;
			}
			else
			{
				new GeneXus.AI.dravador.text.inference.cloud.sentimentanalysis(context ).execute(  AVtext,  AVlanguage,  AVprovider, out  AVMessages, out  AVScore) ;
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
		private string AVlanguage ;
		private GeneXus.AI.dravador.configuration.SdtProvider AVprovider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AVMessages ;
		private decimal AVScore ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
