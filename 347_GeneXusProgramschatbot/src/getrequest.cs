/*
 * Builds the provider-specific request body for a user message by dispatching on the provider name
 * to the Watson or Dialogflow getrequest procedure. Both procedures receive the instance, the
 * previous analyze response and the message. Entry points copy inputs into fields, run
 * ExecutePrivate and return the body, error flag and messages from those fields. After dispatch,
 * the error flag is recomputed from the message count.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot {
	public class getrequest : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone use: owns its context, so cleanup closes the connections.
		/// </summary>
		public getrequest( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public getrequest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Instance ,
							 string aP1_Provider ,
							 GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
							 string aP3_Message ,
							 out string aP4_RequestBody ,
							 out bool aP5_HasErrors ,
							 out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages )
		{
			this.AV9Instance = aP0_Instance;
			this.AV13Provider = aP1_Provider;
			this.AV15PreviousAnalyzeResponse = aP2_PreviousAnalyzeResponse;
			this.AV10Message = aP3_Message;
			this.AV14RequestBody = "" ;
			this.AV8HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// initialize resets the body, the messages and AV12PreviousContext, which the log line
			// reads.
			initialize();
			ExecutePrivate();
			aP4_RequestBody=this.AV14RequestBody;
			aP5_HasErrors=this.AV8HasErrors;
			aP6_Messages=this.AV11Messages;
		}

		public GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
															string aP1_Provider ,
															GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
															string aP3_Message ,
															out string aP4_RequestBody ,
															out bool aP5_HasErrors )
		{
			// The messages out value is stored in the private aP6_Messages field, and the caller
			// receives AV11Messages as the return value.
			execute(aP0_Instance, aP1_Provider, aP2_PreviousAnalyzeResponse, aP3_Message, out aP4_RequestBody, out aP5_HasErrors, out aP6_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( string aP0_Instance ,
								   string aP1_Provider ,
								   GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_PreviousAnalyzeResponse ,
								   string aP3_Message ,
								   out string aP4_RequestBody ,
								   out bool aP5_HasErrors ,
								   out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages )
		{
			this.AV9Instance = aP0_Instance;
			this.AV13Provider = aP1_Provider;
			this.AV15PreviousAnalyzeResponse = aP2_PreviousAnalyzeResponse;
			this.AV10Message = aP3_Message;
			this.AV14RequestBody = "" ;
			this.AV8HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP4_RequestBody=this.AV14RequestBody;
			aP5_HasErrors=this.AV8HasErrors;
			aP6_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			// StringUtil.Format fills %1 with the provider and %2 with AV12PreviousContext. The
			// trailing empty strings fill its remaining argument slots.
			new GeneXus.Core.genexus.common.SdtLog(context).debug(StringUtil.Format( "Get custom request for %1 using the previous context: %2", AV13Provider, AV12PreviousContext, "", "", "", "", "", "", ""), "Chatbot Generator");
			// If no provider matches, the body and messages stay empty, so HasErrors comes back
			// false even though no body was built.
			if ( StringUtil.StrCmp(AV13Provider, "Watson") == 0 )
			{
				new GeneXus.Programs.chatbot.watson.getrequest(context ).execute( AV9Instance, AV15PreviousAnalyzeResponse, AV10Message, out  AV14RequestBody, out  AV8HasErrors, out  AV11Messages) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV13Provider, "Dialogflow") == 0 )
				{
					new GeneXus.Programs.chatbot.dialogflow.getrequest(context ).execute( AV9Instance, AV15PreviousAnalyzeResponse, AV10Message, out  AV14RequestBody, out  AV8HasErrors, out  AV11Messages) ;
				}
			}
			// For example, one message from the provider step yields true and no messages yields
			// false, whatever flag the provider set.
			AV8HasErrors = (bool)(((int)AV11Messages.Count)>0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors, and closes connections only for a context this instance created,
			// then calls ExitApp.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14RequestBody = "";
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV12PreviousContext = "";
		}

		private bool AV8HasErrors ;
		private string AV14RequestBody ;
		/// <summary>
		/// Read only by the debug log line, and initialize sets it to an empty string.
		/// </summary>
		private string AV12PreviousContext ;
		private string AV9Instance ;
		private string AV13Provider ;
		private string AV10Message ;
		private string aP4_RequestBody ;
		private bool aP5_HasErrors ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV15PreviousAnalyzeResponse ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP6_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
	}

}
