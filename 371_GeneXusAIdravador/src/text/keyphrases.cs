// Written from its caller (text/keyphrases_services.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.text.keyphrases, which no part
// holds, over the cloud and device keyphrases procedures of text/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.text
{
	/// <summary>
	/// Extracts the key phrases of a text, on the device or in the cloud.
	/// </summary>
	public class keyphrases : GXProcedure
	{
		public keyphrases( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public keyphrases( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_text ,
		                     string aP1_language ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
		                     out GeneXus.Utils.GxSimpleCollection<string> aP4_Labels )
		{
			this.AVtext = aP0_text;
			this.AVlanguage = aP1_language;
			this.AVprovider = aP2_provider;
			this.AVMessages = aP3_Messages;
			this.AVLabels = new GeneXus.Utils.GxSimpleCollection<string>() ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AVMessages;
			aP4_Labels=this.AVLabels;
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
				new GeneXus.AI.dravador.text.inference.device.keyphrases(context ).execute(  AVtext,  AVlanguage,  AVprovider, ref  AVMessages, out  AVLabels) ;
			}
			else
			{
				new GeneXus.AI.dravador.text.inference.cloud.keyphrases(context ).execute(  AVtext,  AVlanguage,  AVprovider, out  AVMessages, out  AVLabels) ;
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
		private GeneXus.Utils.GxSimpleCollection<string> AVLabels ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
