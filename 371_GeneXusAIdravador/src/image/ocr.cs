// Written from its caller (image/dravador.image.ocr_services.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.image.ocr, which no part
// holds, over the cloud and device ocr procedures of image/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.image
{
	/// <summary>
	/// Reads the text in an image, on the device or in the cloud.
	/// </summary>
	public class ocr : GXProcedure
	{
		public ocr( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public ocr( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_image ,
		                     string aP1_language ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
		                     out GeneXus.Utils.GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
		{
			this.AVimage = aP0_image;
			this.AVlanguage = aP1_language;
			this.AVprovider = aP2_provider;
			this.AVMessages = aP3_Messages;
			this.AVOutputRegions = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>() ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AVMessages;
			aP4_OutputRegions=this.AVOutputRegions;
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
				new GeneXus.AI.dravador.image.inference.device.ocr(context ).execute(  AVimage,  AVlanguage,  AVprovider, ref  AVMessages, out  AVOutputRegions) ;
			}
			else
			{
				new GeneXus.AI.dravador.image.inference.cloud.ocr(context ).execute(  AVimage,  AVlanguage,  AVprovider, out  AVMessages, out  AVOutputRegions) ;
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
		private string AVlanguage ;
		private GeneXus.AI.dravador.configuration.SdtProvider AVprovider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AVMessages ;
		private GeneXus.Utils.GXBaseCollection<SdtOutputRegion> AVOutputRegions ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
