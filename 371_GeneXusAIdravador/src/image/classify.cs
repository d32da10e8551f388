// Written from its caller (image/generated_image_classify_services.rest.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.image.classify, which no part
// holds, over the cloud and device classify procedures of image/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.image
{
	/// <summary>
	/// Classifies an image, on the device or in the cloud.
	/// </summary>
	public class classify : GXProcedure
	{
		public classify( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public classify( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_image ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
		                     out GeneXus.Utils.GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
		{
			this.AVimage = aP0_image;
			this.AVprovider = aP1_provider;
			this.AVMessages = aP2_Messages;
			this.AVOutputLabels = new GeneXus.Utils.GXBaseCollection<SdtOutputLabel>() ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AVMessages;
			aP3_OutputLabels=this.AVOutputLabels;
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
				new GeneXus.AI.dravador.image.inference.device.classify(context ).execute(  AVimage,  AVprovider, out  AVMessages, out  AVOutputLabels) ;
			}
			else
			{
				new GeneXus.AI.dravador.image.inference.cloud.classify(context ).execute(  AVimage,  AVprovider, out  AVMessages, out  AVOutputLabels) ;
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
		private string AVimage ;
		private GeneXus.AI.dravador.configuration.SdtProvider AVprovider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AVMessages ;
		private GeneXus.Utils.GXBaseCollection<SdtOutputLabel> AVOutputLabels ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
