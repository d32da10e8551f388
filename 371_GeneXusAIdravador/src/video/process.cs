// Written from its caller (video/dravador.video.process_impl.cs), in the form of the custom module's predict
// (custom/Predict.cs): the dispatching procedure GeneXus.AI.dravador.video.process, which no part
// holds, over the cloud and device process procedures of video/inference.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.video
{
	/// <summary>
	/// Sends a video to be processed, on the device or in the cloud.
	/// </summary>
	public class process : GXProcedure
	{
		public process( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public process( IGxContext context )
		{
			this.context = context ;
			IsMain = false;
		}

		public void execute( string aP0_video ,
		                     string aP1_locale ,
		                     string aP2_callbackObject ,
		                     GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
		                     ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
		                     out string aP5_VideoId )
		{
			this.AVvideo = aP0_video;
			this.AVlocale = aP1_locale;
			this.AVcallbackObject = aP2_callbackObject;
			this.AVprovider = aP3_provider;
			this.AVMessages = aP4_Messages;
			this.AVVideoId = "" ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AVMessages;
			aP5_VideoId=this.AVVideoId;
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
				new GeneXus.AI.dravador.video.inference.device.process(context ).execute(  AVvideo,  AVlocale,  AVcallbackObject,  AVprovider, ref  AVMessages, out  AVVideoId) ;
			}
			else
			{
				new GeneXus.AI.dravador.video.inference.cloud.process(context ).execute(  AVvideo,  AVlocale,  AVcallbackObject,  AVprovider, out  AVMessages, out  AVVideoId) ;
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
		private string AVvideo ;
		private string AVlocale ;
		private string AVcallbackObject ;
		private GeneXus.AI.dravador.configuration.SdtProvider AVprovider ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AVMessages ;
		private string AVVideoId ;
		private GeneXus.Utils.SdtMessages_Message AVmessage ;
	}
}
