/*
 * Runs a flow's conversational object by name through a dynamic call and copies what it returns
 * into the analyze response's custom context. execute copies its arguments into fields, calls
 * initialize to reset working state, runs ExecutePrivate, then copies the analyze response and
 * message back to the caller. Inputs come from custom-context entries whose keys match the flow's
 * user input names. Each response parameter of the first response item adds an empty slot. After
 * the call, every parameter is keyed by position, written back through setcontextvalue, and the
 * response's Gxoutput becomes the reply message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.chatbot.message;
using GeneXus.Core.genexus.common;
namespace GeneXus.Programs.chatbot.commandbased {
	public class executehandlerdynamic : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context, loads the data stores and marks the
		/// instance as main, so cleanup also closes that context's connections.
		/// </summary>
		public executehandlerdynamic( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context and is not
		/// main, so cleanup leaves the connections open.
		/// </summary>
		public executehandlerdynamic( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize has to run before ExecutePrivate, because the list of output properties is
		/// emptied only there. The analyze response may be changed during the run, and the ref
		/// arguments receive the final values.
		/// </summary>
		public void execute( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
							 bool aP1_IsResponse ,
							 String aP2_BaseModule ,
							 ref SdtAnalyzeResponse aP3_AnalyzeResponse ,
							 ref string aP4_ResponseMessage )
		{
			this.AV19Flow = aP0_Flow;
			this.AV22IsResponse = aP1_IsResponse;
			this.AV11BaseModule = aP2_BaseModule;
			this.AV8AnalyzeResponse = aP3_AnalyzeResponse;
			this.AV27ResponseMessage = aP4_ResponseMessage;
			initialize();
			ExecutePrivate();
			aP3_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP4_ResponseMessage=this.AV27ResponseMessage;
		}

		/// <summary>
		/// Function-style wrapper that returns the response message, passing a field of this
		/// instance as the incoming message.
		/// </summary>
		public string executeUdp( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
								  bool aP1_IsResponse ,
								  String aP2_BaseModule ,
								  ref SdtAnalyzeResponse aP3_AnalyzeResponse )
		{
			execute(aP0_Flow, aP1_IsResponse, aP2_BaseModule, ref aP3_AnalyzeResponse, ref aP4_ResponseMessage);
			return AV27ResponseMessage ;
		}

		/// <summary>
		/// Copies arguments the same way as execute, but hands the run to the inherited SubmitImpl
		/// instead of calling initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
								   bool aP1_IsResponse ,
								   String aP2_BaseModule ,
								   ref SdtAnalyzeResponse aP3_AnalyzeResponse ,
								   ref string aP4_ResponseMessage )
		{
			this.AV19Flow = aP0_Flow;
			this.AV22IsResponse = aP1_IsResponse;
			this.AV11BaseModule = aP2_BaseModule;
			this.AV8AnalyzeResponse = aP3_AnalyzeResponse;
			this.AV27ResponseMessage = aP4_ResponseMessage;
			SubmitImpl();
			aP3_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP4_ResponseMessage=this.AV27ResponseMessage;
		}

		protected override void ExecutePrivate( )
		{
			// A null, empty or all-blank conversational object name skips all work, and the
			// analyze response and message go back unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Flow.gxTpr_Conversationalobject)) )
			{
				// setgxaction receives the flow, the response flag and the analyze response before
				// the dynamic call is made.
				new setgxaction(context ).execute(  AV19Flow,  AV22IsResponse, ref  AV8AnalyzeResponse) ;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Concat( "Execute Conversational Object: ", AV19Flow.gxTpr_Conversationalobject, ""), "Chatbot Generator - Command Based") ;
				AV17Execute = AV19Flow.gxTpr_Conversationalobject;
				AV16DynamicParameters.Clear();
				AV32GXV1 = 1;
				// Builds the inputs in user-input order. Every custom-context entry whose key
				// equals the input name adds its value, so an input with no match adds nothing and
				// an input with two matches adds two.
				while ( AV32GXV1 <= AV19Flow.gxTpr_Userinput.Count )
				{
					AV29UserInput = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV19Flow.gxTpr_Userinput.Item(AV32GXV1));
					AV33GXV2 = 1;
					while ( AV33GXV2 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
					{
						AV13CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV33GXV2));
						if ( StringUtil.StrCmp(AV13CustomContextProperty.gxTpr_Key, AV29UserInput.gxTpr_Userinputname) == 0 )
						{
							AV15DynamicParameter = AV13CustomContextProperty.gxTpr_Value;
							AV16DynamicParameters.Add(AV15DynamicParameter, 0);
						}
						AV33GXV2 = (int)(AV33GXV2+1);
					}
					AV32GXV1 = (int)(AV32GXV1+1);
				}
				// Only the first response item counts, and each of its response parameters adds an
				// empty-string slot after the inputs. Example: inputs A and B found in context and
				// response parameters R1 and R2 give [valueA, valueB, "", ""].
				if ( AV19Flow.gxTpr_Response.Count >= 1 )
				{
					AV26Response = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem)AV19Flow.gxTpr_Response.Item(1));
					AV34GXV3 = 1;
					while ( AV34GXV3 <= AV26Response.gxTpr_Responseparameters.Count )
					{
						AV25parm = ((string)AV26Response.gxTpr_Responseparameters.Item(AV34GXV3));
						AV15DynamicParameter = "";
						AV16DynamicParameters.Add(AV15DynamicParameter, 0);
						AV34GXV3 = (int)(AV34GXV3+1);
					}
				}
				// The object is called by its trimmed name, and the parameter list is passed by
				// ref so the values it writes can be read back below.
				AV14DynamicCall.gxTpr_Objectname = StringUtil.Trim( AV17Execute);
				AV14DynamicCall.execute( ref  AV16DynamicParameters, ref  AV24Messages);
				// Empties the context's Gxaction once the call returns.
				AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction = "";
				AV21i = 1;
				AV23j = 1;
				AV35GXV4 = 1;
				// Keys are assigned by position. The first parameters take the user input names in
				// order, and the rest take response parameter names from the first response item,
				// counted by j. In the example above the four results are keyed A, B, R1 and R2.
				while ( AV35GXV4 <= AV16DynamicParameters.Count )
				{
					AV15DynamicParameter = AV16DynamicParameters.Item(AV35GXV4);
					AV13CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
					if ( AV21i <= AV19Flow.gxTpr_Userinput.Count )
					{
						AV13CustomContextProperty.gxTpr_Key = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV19Flow.gxTpr_Userinput.Item((int)(AV21i))).gxTpr_Userinputname;
					}
					else
					{
						AV13CustomContextProperty.gxTpr_Key = (string)(((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem)AV19Flow.gxTpr_Response.Item(1)).gxTpr_Responseparameters.Item((int)(AV23j)));
						AV23j = (short)(AV23j+1);
					}
					// The explicit cast from object to string throws InvalidCastException unless
					// the value is a string or null.
					AV31VarChar = (string)(AV15DynamicParameter);
					AV13CustomContextProperty.gxTpr_Value = AV31VarChar;
					AV12CustomContextProperties.Add(AV13CustomContextProperty, 0);
					AV21i = (short)(AV21i+1);
					AV35GXV4 = (int)(AV35GXV4+1);
				}
				new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Concat( "Command Handler Response: ", AV12CustomContextProperties.ToJSonString(false), ""), "Chatbot Generator - Command Based") ;
				AV36GXV5 = 1;
				// Each key/value pair is written into the analyze response through
				// setcontextvalue, in list order.
				while ( AV36GXV5 <= AV12CustomContextProperties.Count )
				{
					AV13CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV12CustomContextProperties.Item(AV36GXV5));
					new setcontextvalue(context ).execute(  AV13CustomContextProperty,  ref AV8AnalyzeResponse) ;
					AV36GXV5 = (int)(AV36GXV5+1);
				}
				// The reply is the analyze response's Gxoutput as it stands after all context
				// writes.
				AV27ResponseMessage = AV8AnalyzeResponse.gxTpr_Gxoutput;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, then calls
		/// ExitApp. ExecutePrivate reaches this step on both branches.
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

		/// <summary>
		/// Resets the working values and creates empty collections for each run.
		/// AV12CustomContextProperties is emptied only here, so skipping this step would keep
		/// entries from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			AV17Execute = "";
			AV16DynamicParameters = new GxSimpleCollection<object>();
			AV29UserInput = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem(context);
			AV13CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			AV26Response = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem(context);
			AV25parm = "";
			AV14DynamicCall = new GeneXus.Core.genexus.common.SdtDynamicCall(context);
			AV24Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV31VarChar = "";
			AV12CustomContextProperties = new GXBaseCollection<GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem>( context, "AnalyzeResponse.CustomContextItem", "Chatbot");
		}

		/// <summary>
		/// Position counters used to key the results: i walks the user inputs and j walks the
		/// response parameters.
		/// </summary>
		private short AV21i ;
		private short AV23j ;
		private int AV32GXV1 ;
		private int AV33GXV2 ;
		private int AV34GXV3 ;
		private int AV35GXV4 ;
		private int AV36GXV5 ;
		private bool AV22IsResponse ;
		private string AV11BaseModule ;
		private string AV27ResponseMessage ;
		private string AV17Execute ;
		private string AV25parm ;
		private string AV31VarChar ;
		private object AV15DynamicParameter ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem AV19Flow ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP3_AnalyzeResponse ;
		private String aP4_ResponseMessage ;
		private GxSimpleCollection<object> AV16DynamicParameters ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem AV29UserInput ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV13CustomContextProperty ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem AV26Response ;
		private GeneXus.Core.genexus.common.SdtDynamicCall AV14DynamicCall ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV24Messages ;
		private GXBaseCollection<GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem> AV12CustomContextProperties ;
	}

}
