// Written from its caller (video/analyze_services.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.video.analyze, which no part
// holds, over the cloud and device analyze procedures of video/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.video
{
	/// <summary>
	/// Gives the analysis of a processed video, on the device or in the cloud.
	/// </summary>
	public class analyze : GXProcedure
	{
		public analyze( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public analyze( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_videoId ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
		                     out SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AVvideoId = aP0_videoId;
			this.AVprovider = aP1_provider;
			this.AVMessages = aP2_Messages;
			this.AVOutputAnalysis = new SdtOutputAnalysis(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AVMessages;
			aP3_OutputAnalysis=this.AVOutputAnalysis;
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
				new GeneXus.AI.dravador.video.inference.device.analyze(context ).execute(  AVvideoId,  AVprovider, ref  AVMessages, out  AVOutputAnalysis) ;
			}
			else
			{
				new GeneXus.AI.dravador.video.inference.cloud.analyze(context ).execute(  AVvideoId,  AVprovider, out  AVMessages, out  AVOutputAnalysis) ;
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
		private string AVvideoId ;
		private GeneXus.AI.dravador.configuration.SdtProvider AVprovider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AVMessages ;
		private SdtOutputAnalysis AVOutputAnalysis ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
