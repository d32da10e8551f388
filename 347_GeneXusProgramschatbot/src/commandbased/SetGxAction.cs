/*
 * Records a flow item's action in the analyze response. The main context's GXAction field is set
 * to the action. The custom context gets a "GXAction" entry with the same value, updated if one
 * exists and added otherwise. When the call is for a response, an "<ACTION>_OK" entry is also set
 * to "TRUE", again updating or adding. executehandler calls this before serializing the custom
 * context, so its handler sees both entries.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.commandbased
{
	public class setgxaction : GXProcedure
	{
		public setgxaction( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public setgxaction( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
							 bool aP1_IsResponse ,
							 ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			this.AV12Flow = aP0_Flow;
			this.AV8IsResponse = aP1_IsResponse;
			this.AV10AnalyzeResponse = aP2_AnalyzeResponse;
			initialize();
			ExecutePrivate();
			aP2_AnalyzeResponse=this.AV10AnalyzeResponse;
		}

		public GeneXus.Programs.chatbot.message.SdtAnalyzeResponse executeUdp( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
																			   bool aP1_IsResponse )
		{
			execute(aP0_Flow, aP1_IsResponse, ref aP2_AnalyzeResponse);
			return AV10AnalyzeResponse ;
		}

		public void executeSubmit( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
								   bool aP1_IsResponse ,
								   ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			this.AV12Flow = aP0_Flow;
			this.AV8IsResponse = aP1_IsResponse;
			this.AV10AnalyzeResponse = aP2_AnalyzeResponse;
			SubmitImpl();
			aP2_AnalyzeResponse=this.AV10AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV10AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction = AV12Flow.gxTpr_Action;
			// Example: action "Buy" gives the flag key "BUY_OK", and a blank action gives "_OK".
			// The key match below is exact against this uppercased form.
			AV9ActionFlag = StringUtil.Upper( AV12Flow.gxTpr_Action) + "_OK";
			AV14IsGXActionInContext = false;
			AV13IsFlagInContext = false;
			AV15GXV1 = 1;
			while ( AV15GXV1 <= AV10AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV11CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV10AnalyzeResponse.gxTpr_Customcontext.Item(AV15GXV1));
				if ( StringUtil.StrCmp(AV11CustomContextProperty.gxTpr_Key, "GXAction") == 0 )
				{
					AV11CustomContextProperty.gxTpr_Value = AV10AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction;
					AV14IsGXActionInContext = true;
				}
				else if ( ( StringUtil.StrCmp(AV11CustomContextProperty.gxTpr_Key, AV9ActionFlag) == 0 ) && AV8IsResponse )
				{
					AV11CustomContextProperty.gxTpr_Value = "TRUE";
					AV13IsFlagInContext = true;
				}
				// Scanning stops once both entries have been found. Until then, every GXAction
				// entry encountered is updated.
				if ( AV14IsGXActionInContext && AV13IsFlagInContext )
				{
					if (true) break;
				}
				AV15GXV1 = (int)(AV15GXV1+1);
			}
			// New entries are created fresh so they do not alias the item last read in the loop.
			if ( ! AV14IsGXActionInContext )
			{
				AV11CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
				AV11CustomContextProperty.gxTpr_Key = "GXAction";
				AV11CustomContextProperty.gxTpr_Value = AV10AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction;
				AV10AnalyzeResponse.gxTpr_Customcontext.Add(AV11CustomContextProperty, 0);
			}
			// Example: IsResponse true with an empty custom context ends with two entries,
			// GXAction=Buy and BUY_OK=TRUE.
			if ( ! AV13IsFlagInContext && AV8IsResponse )
			{
				AV11CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
				AV11CustomContextProperty.gxTpr_Key = AV9ActionFlag;
				AV11CustomContextProperty.gxTpr_Value = "TRUE";
				AV10AnalyzeResponse.gxTpr_Customcontext.Add(AV11CustomContextProperty, 0);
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
			AV9ActionFlag = "";
			AV11CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
		}

		private int AV15GXV1 ;
		private bool AV8IsResponse ;
		private bool AV14IsGXActionInContext ;
		private bool AV13IsFlagInContext ;
		private String AV9ActionFlag ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem AV12Flow ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV10AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV11CustomContextProperty ;
	}

}
