/*
 * Turns a raw provider API response string into the shared SdtAnalyzeResponse shape by dispatching
 * on the provider name to the Watson or Dialogflow procedure of the same name. Each entry point
 * copies its arguments into fields and runs ExecutePrivate, either directly or through the base
 * class's SubmitImpl. It then copies the result, error flag and messages back out of those fields.
 * Only the Dialogflow path receives the previous analyze response. The returned error flag comes
 * from the message count, not from the provider procedure.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class getabstractresponse : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores, and IsMain true makes
		/// cleanup close that context's connections.
		/// </summary>
		public getabstractresponse( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still needs.
		/// </summary>
		public getabstractresponse( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Provider ,
							 string aP1_APIResponse ,
							 GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
							 out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP3_AnalyzeResponse ,
							 out bool aP4_HasErrors ,
							 out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV12Provider = aP0_Provider;
			this.AV9APIResponse = aP1_APIResponse;
			this.AV13PreviousAnalyzeResponse = aP2_PreviousAnalyzeResponse;
			this.AV8AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context) ;
			this.AV10HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// initialize assigns a fresh response and messages collection again, so outputs never
			// carry over from an earlier call on this instance.
			initialize();
			ExecutePrivate();
			aP3_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP4_HasErrors=this.AV10HasErrors;
			aP5_Messages=this.AV11Messages;
		}

		public GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Provider ,
															string aP1_APIResponse ,
															GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
															out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP3_AnalyzeResponse ,
															out bool aP4_HasErrors )
		{
			// The messages out value lands in the private aP5_Messages field, and the caller gets
			// the same collection through the return value read from AV11Messages.
			execute(aP0_Provider, aP1_APIResponse, aP2_PreviousAnalyzeResponse, out aP3_AnalyzeResponse, out aP4_HasErrors, out aP5_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( string aP0_Provider ,
								   string aP1_APIResponse ,
								   GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
								   out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP3_AnalyzeResponse ,
								   out bool aP4_HasErrors ,
								   out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV12Provider = aP0_Provider;
			this.AV9APIResponse = aP1_APIResponse;
			this.AV13PreviousAnalyzeResponse = aP2_PreviousAnalyzeResponse;
			this.AV8AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context) ;
			this.AV10HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// Outputs are read from the fields right after SubmitImpl returns, so they hold
			// whatever ExecutePrivate left there by that point.
			SubmitImpl();
			aP3_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP4_HasErrors=this.AV10HasErrors;
			aP5_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug("Get abstract response from response of "+AV12Provider, "Chatbot Generator");
			// A provider other than "Watson" or "Dialogflow" runs neither branch, which leaves the
			// empty response from initialize and no messages, so HasErrors ends false.
			if ( StringUtil.StrCmp(AV12Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.watson.getabstractresponse(context ).execute( AV9APIResponse, out  AV8AnalyzeResponse, out  AV10HasErrors, out  AV11Messages) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV12Provider, "Dialogflow") == 0 )
				{
					new GeneXus.Programs.chatbot.dialogflow.getabstractresponse(context ).execute( AV9APIResponse, AV13PreviousAnalyzeResponse, out  AV8AnalyzeResponse, out  AV10HasErrors, out  AV11Messages) ;
				}
			}
			// Recomputes the flag from the messages. For example, a provider step that sets
			// HasErrors true but adds no message returns false, while one message returns true.
			AV10HasErrors = (bool)(((int)AV11Messages.Count)>0);
			cleanup();
		}

		/// <summary>
		/// Runs at the end of ExecutePrivate and closes cursors. It closes connections only when
		/// this instance created the context, then calls ExitApp.
		/// </summary>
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
			AV8AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context);
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
		}

		private bool AV10HasErrors ;
		private string AV9APIResponse ;
		private string AV12Provider ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV13PreviousAnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP3_AnalyzeResponse ;
		private bool aP4_HasErrors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
	}

}
