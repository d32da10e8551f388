/*
 * Checks a chatbot turn before it is sent. It flags an error when there is neither a message to
 * send nor a redirect target in the response context, and for the Watson provider it clears any
 * redirect target. The checks read the analyze response and the send text, and the results come
 * back as HasErrors and a message list. The redirect is cleared on the response object passed in,
 * and no out parameter returns it. The error check runs first, so clearing the redirect afterwards
 * cannot turn a passing call into an error.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class messagingerrors : GXProcedure {
		public messagingerrors( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public messagingerrors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                           string aP1_Provider ,
                           string aP2_SendMessage ,
                           out bool aP3_HasErrors ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			this.AV14AnalyzeResponse = aP0_AnalyzeResponse;
			this.AV12Provider = aP1_Provider;
			this.AV13SendMessage = aP2_SendMessage;
			// The outputs are seeded before initialize, which then replaces the collection, so
			// Messages starts empty on each run.
			this.AV9HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate( );
			aP3_HasErrors=this.AV9HasErrors;
			aP4_Messages=this.AV11Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                                                                             string aP1_Provider ,
                                                                             string aP2_SendMessage ,
                                                                             out bool aP3_HasErrors )
		{
			execute(aP0_AnalyzeResponse, aP1_Provider, aP2_SendMessage, out aP3_HasErrors, out aP4_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ,
                                 string aP1_Provider ,
                                 string aP2_SendMessage ,
                                 out bool aP3_HasErrors ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			this.AV14AnalyzeResponse = aP0_AnalyzeResponse;
			this.AV12Provider = aP1_Provider;
			this.AV13SendMessage = aP2_SendMessage;
			this.AV9HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP3_HasErrors=this.AV9HasErrors;
			aP4_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			AV9HasErrors = false;
			// Both values must be blank after RTrim to fail. Message "" with redirect "" fails,
			// message "" with redirect "next" passes, and message "hi" passes whatever the
			// redirect holds.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV13SendMessage), "") == 0 && StringUtil.StrCmp(StringUtil.RTrim( AV14AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect), "") == 0 )
			{
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				// The message has type 1 and id GXCF2004; it is logged under "Chatbot Generator"
				// and returned.
				AV10Message.gxTpr_Id = "GXCF2004";
				AV10Message.gxTpr_Description = StringUtil.Format( "%1: The message is empty.", AV10Message.gxTpr_Id, "", "", "", "", "", "", "", "");
				new GeneXus.Core.genexus.common.SdtLog(context).error( AV10Message.gxTpr_Description, "Chatbot Generator") ;
				AV11Messages.Add(AV10Message, 0);
				AV9HasErrors = true;
			}
			// Clearing needs both a non-blank redirect and a provider that StrCmp finds equal to
			// "Watson"; with any other provider the redirect is kept.
			if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV14AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect), "") == 0) && StringUtil.StrCmp(AV12Provider, "Watson") == 0 )
			{
				// Example: provider "Watson" with redirect "next" passes the check above and
				// leaves with an empty redirect.
				AV14AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect = "";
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
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private bool AV9HasErrors ;
		private string AV12Provider ;
		private string AV13SendMessage ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV14AnalyzeResponse ;
		private bool aP3_HasErrors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
	}

}
