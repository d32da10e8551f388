/*
 * Finds the position of a named flow within a chatbot definition struct. ExecutePrivate walks the
 * Flow collection from item 1 and compares each flow name with the requested one after removing
 * every space. On the first match it stores the collection's IndexOf for that item, calls cleanup
 * and returns. When nothing matches, the index stays 0.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.commandbased {
	public class getflowindex : GXProcedure
	{
		public getflowindex( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getflowindex( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.Programs.chatbot.message.SdtChatbotStruct aP0_ChatbotStruct ,
                           string aP1_FlowName ,
                           out short aP2_FlowIndex )
		{
			this.AV8ChatbotStruct = aP0_ChatbotStruct;
			this.AV11FlowName = aP1_FlowName;
			this.AV10FlowIndex = 0 ;
			initialize();
			ExecutePrivate();
			aP2_FlowIndex=this.AV10FlowIndex;
		}

		public short executeUdp( GeneXus.Programs.chatbot.message.SdtChatbotStruct aP0_ChatbotStruct ,
                                 string aP1_FlowName )
		{
			execute(aP0_ChatbotStruct, aP1_FlowName, out aP2_FlowIndex);
			return AV10FlowIndex ;
		}

		public void executeSubmit( GeneXus.Programs.chatbot.message.SdtChatbotStruct aP0_ChatbotStruct ,
                                   string aP1_FlowName ,
                                   out short aP2_FlowIndex )
		{
			this.AV8ChatbotStruct = aP0_ChatbotStruct;
			this.AV11FlowName = aP1_FlowName;
			this.AV10FlowIndex = 0 ;
			SubmitImpl();
			aP2_FlowIndex=this.AV10FlowIndex;
		}

		protected override void ExecutePrivate( )
		{
			AV10FlowIndex = 0;
			// Item is 1-based, so the counter runs from 1 up to Count inclusive, and an empty
			// collection skips the loop.
			AV12GXV1 = 1;
			while ( AV12GXV1 <= AV8ChatbotStruct.gxTpr_Flow.Count )
			{
				AV9Flow = (GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem)((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem)AV8ChatbotStruct.gxTpr_Flow.Item(AV12GXV1));
				// Spaces are removed on both sides, so a flow named "Book Flight" matches a
				// request for "BookFlight" or "Book  Flight".
				if ( StringUtil.StrCmp(StringUtil.StringReplace( AV9Flow.gxTpr_Flowname, " ", ""), StringUtil.StringReplace( AV11FlowName, " ", "")) == 0 )
				{
					// The index comes from the collection's IndexOf for the matched item and is
					// narrowed to short.
					AV10FlowIndex = (short)(AV8ChatbotStruct.gxTpr_Flow.IndexOf(AV9Flow));
					cleanup();
					if (true) return;
				}
				AV12GXV1 = (int)(AV12GXV1+1);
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
			// AV9Flow only holds the current item of the loop, so this placeholder is replaced on
			// the first pass.
			AV9Flow = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem(context);
		}

		private short AV10FlowIndex ;
		private int AV12GXV1 ;
		private string AV11FlowName ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct AV8ChatbotStruct ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem AV9Flow ;
		private short aP2_FlowIndex ;
	}

}
