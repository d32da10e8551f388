/*
 * Processes one user message for a command-based chatbot. It loads the chatbot definition, either
 * dynamically by class name or through getchatbotdefinition, and reads the conversation position
 * stored as JSON under the "CommandContext" custom context key. It then either matches the message
 * against flow trigger messages or continues collecting inputs for the active flow. The position
 * is a pair of flow index and user input index held in AV30Property, and S121 writes it back to
 * the response context before each reply so the next call resumes there. The S-routines share all
 * state through fields and signal a finished reply through returnInSub, which callers check before
 * going on.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Programs.chatbot.message;
using GeneXus.Core.genexus.common;
namespace GeneXus.Programs.chatbot.commandbased
{
	/// <summary>
	/// Runs either as the top-level program or nested from itself. Every call reads and writes the
	/// same SdtAnalyzeResponse passed by ref, which carries the conversation state between turns.
	/// </summary>
	public class sendmessage : GXProcedure
	{
		/// <summary>
		/// Top-level entry: creates its own context, loads the data stores and sets IsMain, so
		/// cleanup closes the connections this run opened.
		/// </summary>
		public sendmessage( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry used by the recursive calls below. It shares the caller's context and
		/// leaves IsMain false, so cleanup does not close the caller's connections.
		/// </summary>
		public sendmessage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, resets working state through initialize and runs
		/// ExecutePrivate. It then copies the response and the message collection back out. The
		/// collection created here is replaced by initialize before ExecutePrivate runs.
		/// </summary>
		public void execute( string aP0_Instance ,
			string aP1_Message ,
			string aP2_Image ,
			bool aP3_IsFromRedirection ,
			ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ,
			out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV22Instance = aP0_Instance;
			this.AV26Message = aP1_Message;
			this.AV21Image = aP2_Image;
			this.AV23IsFromRedirection = aP3_IsFromRedirection;
			this.AV9AnalyzeResponse = aP4_AnalyzeResponse;
			this.AV27Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP4_AnalyzeResponse=this.AV9AnalyzeResponse;
			aP5_Messages=this.AV27Messages;
		}

		/// <summary>
		/// Function-style wrapper over execute that returns AV27Messages; the out argument goes to
		/// the aP5_Messages field.
		/// </summary>
		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
			string aP1_Message ,
			string aP2_Image ,
			bool aP3_IsFromRedirection ,
			ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse )
		{
			execute(aP0_Instance, aP1_Message, aP2_Image, aP3_IsFromRedirection, ref aP4_AnalyzeResponse, out aP5_Messages);
			return AV27Messages ;
		}

		/// <summary>
		/// Same argument handling as execute, but hands the run to the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_Instance ,
			string aP1_Message ,
			string aP2_Image ,
			bool aP3_IsFromRedirection ,
			ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ,
			out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV22Instance = aP0_Instance;
			this.AV26Message = aP1_Message;
			this.AV21Image = aP2_Image;
			this.AV23IsFromRedirection = aP3_IsFromRedirection;
			this.AV9AnalyzeResponse = aP4_AnalyzeResponse;
			this.AV27Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP4_AnalyzeResponse=this.AV9AnalyzeResponse;
			aP5_Messages=this.AV27Messages;
		}

		protected override void ExecutePrivate( )
		{
			// The response context is prepared before anything reads it. checkdynamicdefinition
			// then chooses between the dynamic and static definition paths and may fill
			// AV27Messages.
			new initializemaincontextproperties(context ).execute(  ref  AV9AnalyzeResponse) ;
			new checkdynamicdefinition(context ).execute(  AV22Instance, out  AV52isDynamic, out  AV51HasErrors, out  AV27Messages) ;
			if ( AV52isDynamic )
			{
				AV59Objtocall = "CommonChatbots.ChatbotDefinition";
				try
				{
					// The class loader runs the definition by name. args carries the instance in
					// and the chatbot struct back, and is read back only when it still holds both
					// slots.
					args= new Object[]{AV22Instance,AV11ChatbotStruct};
					GeneXus.Metadata.ClassLoader.WebExecute(AV59Objtocall, "GeneXus.Programs", AV59Objtocall.ToLower().Trim(),  new Object[] {context}, "execute", args);
					if (args!=null && args.Length ==2)
					{
						AV22Instance = (string)args[0];
						AV11ChatbotStruct = (GeneXus.Programs.chatbot.message.SdtChatbotStruct)args[1];
					}
				}
				catch (GeneXus.Metadata.GxClassLoaderException)
				{
					// When the class cannot be loaded, a link is built instead, with the instance
					// URL-encoded as its parameter. ".aspx" is appended unless the name already
					// ends with it, so "CommonChatbots.ChatbotDefinition" becomes
					// "CommonChatbots.ChatbotDefinition.aspx". Processing then goes on with the
					// empty struct from initialize.
					if (AV59Objtocall.Trim().Length < 6 || AV59Objtocall.Substring(AV59Objtocall.Trim().Length - 5, 5) != ".aspx")
					{
						context.wjLoc = formatLink(AV59Objtocall+".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22Instance))}, new string[] {}) ;
					}
					else
					{
						context.wjLoc = formatLink(AV59Objtocall, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22Instance))}, new string[] {}) ;
					}
				}
			}
			else
			{
				// Only this static path fills AV43BaseModule; on the dynamic path it stays the
				// empty string set in initialize when it is passed to the handlers.
				new getchatbotdefinition(context ).execute(  AV22Instance, out  AV43BaseModule, out  AV11ChatbotStruct) ;
			}
			// Errors are checked only after the definition load. The early return keeps whatever
			// messages checkdynamicdefinition produced.
			if ( AV51HasErrors )
			{
				this.cleanup();
				return  ;
			}
			// Stored in the context so the input and response redirection conditions can compare
			// against it later.
			AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxinput = AV26Message;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "User Input Message: "+AV26Message, "Chatbot Generator - Command Based") ;
			/* Start For Each Line */
			AV31PropertyName = "CommandContext";
			AV60GXV1 = 1;
			while ( AV60GXV1 <= AV9AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV13CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV9AnalyzeResponse.gxTpr_Customcontext.Item(AV60GXV1));
				if ( StringUtil.StrCmp(AV13CustomContextProperty.gxTpr_Key, AV31PropertyName) == 0 )
				{
					AV30Property.FromJSonString( AV13CustomContextProperty.gxTpr_Value, null);
				}
				AV60GXV1 = (int)(AV60GXV1+1);
			}
			/* End For Each Line */
			AV18FlowIndex = (short)(Math.Round(NumberUtil.Val( AV30Property.gxTpr_Key, "."), 18, MidpointRounding.ToEven));
			AV38UserInputIndex = (short)(Math.Round(NumberUtil.Val( AV30Property.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
			// The flow is fetched only for an index in 1..Count; otherwise AV17Flow stays the
			// empty item from initialize.
			if ( ( AV18FlowIndex <= AV11ChatbotStruct.gxTpr_Flow.Count ) && ( AV18FlowIndex != 0 ) )
			{
				AV17Flow = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem)AV11ChatbotStruct.gxTpr_Flow.Item(AV18FlowIndex));
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "ChatBotStruct: "+AV11ChatbotStruct.ToJSonString(false, true), "Chatbot Generator - Command Based") ;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "FlowIndex: "+StringUtil.Str( (decimal)(AV18FlowIndex), 4, 0), "Chatbot Generator - Command Based") ;
			// Same guard for the input. Out of range, AV37UserInput stays empty, and its name is
			// what the static handler receives.
			if ( ( AV38UserInputIndex <= AV17Flow.gxTpr_Userinput.Count ) && ( AV38UserInputIndex != 0 ) )
			{
				AV37UserInput = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex));
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "UserInputIndex: "+StringUtil.Str( (decimal)(AV38UserInputIndex), 4, 0), "Chatbot Generator - Command Based") ;
			// No active flow: look for a flow whose trigger messages match the input.
			if ( AV18FlowIndex == 0 )
			{
				/* Search flow */
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Search flow", "Chatbot Generator - Command Based") ;
				// Cleared by the first match, which also stops trigger checks on every later flow.
				AV29NotUnderStood = true;
				/* Start For Each Line */
				AV61GXV2 = 1;
				while ( AV61GXV2 <= AV11ChatbotStruct.gxTpr_Flow.Count )
				{
					AV25IterFlow = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem)AV11ChatbotStruct.gxTpr_Flow.Item(AV61GXV2));
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Iter flow triggers: "+AV25IterFlow.gxTpr_Triggermessages.ToJSonString(false), "Chatbot Generator - Command Based") ;
					AV19FlowMatch = false;
					if ( AV29NotUnderStood )
					{
						/* Start For Each Line */
						AV62GXV3 = 1;
						while ( AV62GXV3 <= AV25IterFlow.gxTpr_Triggermessages.Count )
						{
							AV36TriggerMessage = (String)(AV25IterFlow.gxTpr_Triggermessages.Item(AV62GXV3));
							// The comparison lowercases and trims both sides, so " Order Pizza"
							// matches "order pizza ".
							if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV36TriggerMessage)), StringUtil.Trim( StringUtil.Lower( AV26Message))) == 0 )
							{
								AV19FlowMatch = true;
								AV29NotUnderStood = false;
							}
							AV62GXV3 = (int)(AV62GXV3+1);
						}
						/* End For Each Line */
					}
					if ( AV19FlowMatch )
					{
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Flow: "+AV25IterFlow.gxTpr_Flowname, "Chatbot Generator - Command Based") ;
						// S171 and S181 both end by printing or by a nested call, and leave
						// returnInSub set, so the procedure returns after the first matched flow.
						if ( AV25IterFlow.gxTpr_Userinput.Count > 0 )
						{
							AV17Flow = AV25IterFlow;
							/* Execute user subroutine: 'SEARCH FLOW WITH INPUTS' */
							S171 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
						}
						else
						{
							AV17Flow = AV25IterFlow;
							/* Execute user subroutine: 'SEARCH FLOW WITHOUT INPUTS' */
							S181 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
						}
					}
					AV61GXV2 = (int)(AV61GXV2+1);
				}
				/* End For Each Line */
				if ( AV29NotUnderStood )
				{
					// Only the first not-understood message is used.
					AV34ResponseMessage = (String)(AV11ChatbotStruct.gxTpr_Inputnotunderstoodmessage.Item(1));
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Not understood: "+AV34ResponseMessage, "Chatbot Generator - Command Based") ;
					// With a redirection configured, the message is set as output first, and
					// REDIRECT TO FLOW then runs the named flow in a nested call. If getflowindex
					// finds no such flow, returnInSub stays false and the run falls through to
					// cleanup.
					if ( StringUtil.StrCmp(AV11ChatbotStruct.gxTpr_Inputnotunderstoodredirection, "") != 0 )
					{
						new setoutputmessage(context ).execute(  AV23IsFromRedirection, ref  AV34ResponseMessage, ref  AV9AnalyzeResponse) ;
						AV33RedirectToFlow = AV11ChatbotStruct.gxTpr_Inputnotunderstoodredirection;
						/* Execute user subroutine: 'REDIRECT TO FLOW' */
						S141 ();
						if (returnInSub)
						{
							this.cleanup();
							return;
						}
					}
					else
					{
						/* Execute user subroutine: 'PRINT RESPONSE' */
						S111 ();
						if (returnInSub)
						{
							this.cleanup();
							return;
						}
					}
				}
			}
			else
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Has Flow", "Chatbot Generator - Command Based") ;
				// Active flow: the saved flow index selects AV17Flow directly.
				AV17Flow = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem)AV11ChatbotStruct.gxTpr_Flow.Item(AV18FlowIndex));
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Flow: "+AV17Flow.gxTpr_Flowname, "Chatbot Generator - Command Based") ;
				// Three cases. Inputs are being collected when the index is above zero. Inputs
				// exist but none has been asked when the index is zero, as after a redirection
				// sets Value to "0". The last case is a flow without inputs.
				if ( ( AV17Flow.gxTpr_Userinput.Count > 0 ) && ( AV38UserInputIndex > 0 ) )
				{
					// Reads any value already stored in the context under the current input's
					// name.
					new getcustompropertyvalue(context ).execute(  AV9AnalyzeResponse,  ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex)).gxTpr_Userinputname, out  AV39UserInputValue) ;
					// For example, with three inputs and index 3 all inputs are in, so the flow's
					// response is produced.
					if ( AV38UserInputIndex == AV17Flow.gxTpr_Userinput.Count )
					{
						/* Last User Input */
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Last User Input", "Chatbot Generator - Command Based") ;
						// Resets the position so the next turn starts with no active flow; PRINT
						// RESPONSE saves this pair through REDIRECT.
						AV30Property.gxTpr_Key = "0";
						AV30Property.gxTpr_Value = "0";
						// The message becomes the input's value only when none is stored or the
						// input is marked to clean its context value; otherwise the stored value
						// is kept.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39UserInputValue)) || ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex)).gxTpr_Cleancontextvalue )
						{
							/* Execute user subroutine: 'SET INPUT PROPERTY' */
							S151 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
						}
						// GENERIC RESPONSES HANDLER reads AV20ForResponseFlow rather than
						// AV17Flow, so it is assigned first.
						AV20ForResponseFlow = AV17Flow;
						/* Execute user subroutine: 'GENERIC RESPONSES HANDLER' */
						S161 ();
						if (returnInSub)
						{
							this.cleanup();
							return;
						}
						// Dynamic flows run validation, input redirection, the dynamic handler and
						// response redirection in that order. Any of them that finishes the reply
						// ends the procedure.
						if ( AV52isDynamic )
						{
							/* Execute user subroutine: 'INPUT VALIDATION' */
							S191 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
							/* Execute user subroutine: 'INPUT REDIRECTION' */
							S201 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
							new executehandlerdynamic(context ).execute(  AV17Flow,  AV48IsResponse,  AV43BaseModule, ref  AV9AnalyzeResponse, ref  AV34ResponseMessage) ;
							/* Execute user subroutine: 'RESPONSE REDIRECTION' */
							S211 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
						}
						else
						{
							new executehandler(context ).execute(  AV17Flow,  AV48IsResponse,  AV43BaseModule,  AV37UserInput.gxTpr_Userinputname, ref  AV9AnalyzeResponse, ref  AV34ResponseMessage) ;
						}
						/* Execute user subroutine: 'PRINT RESPONSE' */
						S111 ();
						if (returnInSub)
						{
							this.cleanup();
							return;
						}
					}
					else
					{
						// Not the last input: store the answer, then either follow a redirect or
						// move on to the next input.
						new GeneXus.Core.genexus.common.SdtLog(context).debug( "Get User Input", "Chatbot Generator - Command Based") ;
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39UserInputValue)) || ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex)).gxTpr_Cleancontextvalue )
						{
							/* Execute user subroutine: 'SET INPUT PROPERTY' */
							S151 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
						}
						// Before the last input, dynamic flows run only validation and input
						// redirection. Static flows call the handler and set the main context
						// properties at every input.
						if ( AV52isDynamic )
						{
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "Is Dynamic and not the last", "Chatbot Generator - Command Based") ;
							/* Execute user subroutine: 'INPUT VALIDATION' */
							S191 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
							/* Execute user subroutine: 'INPUT REDIRECTION' */
							S201 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
						}
						else
						{
							new executehandler(context ).execute(  AV17Flow,  AV48IsResponse,  AV43BaseModule,  AV37UserInput.gxTpr_Userinputname, ref  AV9AnalyzeResponse, ref  AV34ResponseMessage) ;
							new setmaincontextproperties(context ).execute(  ref  AV9AnalyzeResponse) ;
						}
						// A redirect requested during this input is carried out by PRINT RESPONSE
						// through EXECUTE REDIRECT instead of advancing.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect)) )
						{
							/* Execute user subroutine: 'PRINT RESPONSE' */
							S111 ();
							if (returnInSub)
							{
								this.cleanup();
								return;
							}
						}
						else
						{
							AV39UserInputValue = "";
							// For example, index 1 of 3 gives 2, stored in Value through
							// StringUtil.Str with length 4 and no decimals.
							AV28NewIndex = (short)(AV38UserInputIndex+1);
							AV30Property.gxTpr_Value = StringUtil.Str( (decimal)(AV28NewIndex), 4, 0);
							new getcustompropertyvalue(context ).execute(  AV9AnalyzeResponse,  ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV28NewIndex)).gxTpr_Userinputname, out  AV39UserInputValue) ;
							// If the next input has no stored value, or cleans it, its first ask
							// message is sent and the saved position waits on that input.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39UserInputValue)) || ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV28NewIndex)).gxTpr_Cleancontextvalue )
							{
								AV34ResponseMessage = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV28NewIndex)).gxTpr_Userinputaskmessages.Item(1);
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ask Message: "+AV34ResponseMessage, "Chatbot Generator - Command Based") ;
								/* Execute user subroutine: 'PRINT RESPONSE' */
								S111 ();
								if (returnInSub)
								{
									this.cleanup();
									return;
								}
							}
							else
							{
								// The next input is already known. The position is saved and a
								// nested call processes the same message at that input, where the
								// stored value is kept because it is non-empty. Known inputs are
								// therefore skipped one after another.
								new GeneXus.Core.genexus.common.SdtLog(context).debug( "Redirect", "Chatbot Generator - Command Based") ;
								/* Execute user subroutine: 'REDIRECT' */
								S121 ();
								if (returnInSub)
								{
									this.cleanup();
									return;
								}
								// The nested call writes its messages and response through the
								// same fields, so this run only cleans up.
								new sendmessage(context ).execute(  AV22Instance,  AV26Message,  AV21Image, false, ref  AV9AnalyzeResponse, out  AV27Messages) ;
								this.cleanup();
								return;
							}
						}
					}
				}
				else if ( ( AV17Flow.gxTpr_Userinput.Count > 0 ) && ( AV38UserInputIndex == 0 ) )
				{
					/* Send First User Input */
					/* Execute user subroutine: 'SEARCH FLOW WITH INPUTS' */
					S171 ();
					if (returnInSub)
					{
						this.cleanup();
						return;
					}
				}
				else
				{
					// A flow without inputs answers at once.
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Without user inputs", "Chatbot Generator - Command Based") ;
					/* Execute user subroutine: 'SEARCH FLOW WITHOUT INPUTS' */
					S181 ();
					if (returnInSub)
					{
						this.cleanup();
						return;
					}
				}
			}
			// Reached when no subroutine reported a finished reply, for instance a not-understood
			// redirection to a flow that getflowindex does not find.
			this.cleanup();
		}

		/// <summary>
		/// Saves the position through REDIRECT, sets the main context properties and the output
		/// message, then runs any pending redirect. It always returns with returnInSub set, so
		/// every caller stops after printing.
		/// </summary>
		protected void S111( )
		{
			/* 'PRINT RESPONSE' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'REDIRECT' */
			S121 ();
			if (returnInSub) return;
			new setmaincontextproperties(context ).execute(  ref  AV9AnalyzeResponse) ;
			new setoutputmessage(context ).execute(  AV23IsFromRedirection, ref  AV34ResponseMessage, ref  AV9AnalyzeResponse) ;
			/* Execute user subroutine: 'EXECUTE REDIRECT' */
			S131 ();
			if (returnInSub) return;
			returnInSub = true;
		}

		/// <summary>
		/// Follows Gxredirect when it is set. returnInSub is set only in that case, even when the
		/// named flow is not found, so an empty redirect lets the caller continue.
		/// </summary>
		protected void S131( )
		{
			/* 'EXECUTE REDIRECT' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect)) )
			{
				AV33RedirectToFlow = AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect;
				/* Execute user subroutine: 'REDIRECT TO FLOW' */
				S141 ();
				if (returnInSub) return;
				returnInSub = true;
			}
		}

		/// <summary>
		/// Persists AV30Property as JSON under AV31PropertyName, which is what the position parse
		/// reads on the next call. It never sets returnInSub.
		/// </summary>
		protected void S121( )
		{
			/* 'REDIRECT' Routine */
			returnInSub = false;
			AV13CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			AV13CustomContextProperty.gxTpr_Key = AV31PropertyName;
			AV13CustomContextProperty.gxTpr_Value = AV30Property.ToJSonString(false, true);
			new setcontextvalue(context ).execute(  AV13CustomContextProperty, ref  AV9AnalyzeResponse) ;
		}

		/// <summary>
		/// Stores the raw message as the value of the input at AV38UserInputIndex, so that index
		/// must already point at a valid input.
		/// </summary>
		protected void S151( )
		{
			/* 'SET INPUT PROPERTY' Routine */
			returnInSub = false;
			AV13CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			AV13CustomContextProperty.gxTpr_Key = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex)).gxTpr_Userinputname;
			AV13CustomContextProperty.gxTpr_Value = AV26Message;
			new setcontextvalue(context ).execute(  AV13CustomContextProperty, ref  AV9AnalyzeResponse) ;
		}

		/// <summary>
		/// Takes the first message of the first response item, or the empty string when either list
		/// is empty. It writes that message to both output fields and sets AV48IsResponse for the
		/// handlers.
		/// </summary>
		protected void S161( )
		{
			/* 'GENERIC RESPONSES HANDLER' Routine */
			returnInSub = false;
			AV34ResponseMessage = "";
			if ( AV20ForResponseFlow.gxTpr_Response.Count > 0 )
			{
				if ( ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem)AV20ForResponseFlow.gxTpr_Response.Item(1)).gxTpr_Responsemessages.Count > 0 )
				{
					AV34ResponseMessage = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem)AV20ForResponseFlow.gxTpr_Response.Item(1)).gxTpr_Responsemessages.Item(1);
				}
			}
			AV9AnalyzeResponse.gxTpr_Gxoutput = AV34ResponseMessage;
			AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutput = AV34ResponseMessage;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Generic Responses Handler - Redirect To: "+AV33RedirectToFlow, "Chatbot Generator - Command Based") ;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Generic Responses Handler - Response Message: "+AV34ResponseMessage, "Chatbot Generator - Command Based") ;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Generic Responses Handler - Response Type: "+AV35ResponseType, "Chatbot Generator - Command Based") ;
			AV48IsResponse = true;
		}

		protected void S141( )
		{
			/* 'REDIRECT TO FLOW' Routine */
			returnInSub = false;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Redirect to Flow (Name): "+AV33RedirectToFlow, "Chatbot Generator - Command Based") ;
			// A redirect that comes from an input redirection gives the nested call
			// IsFromRedirection false; one that comes from a response gives true.
			AV42SetIsFromRedirection = !AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Is redirect from response: "+StringUtil.BoolToStr( AV42SetIsFromRedirection), "Chatbot Generator - Command Based") ;
			new getflowindex(context ).execute(  AV11ChatbotStruct,  AV33RedirectToFlow, out  AV32RedirectTo) ;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute redirect to: "+StringUtil.Str( (decimal)(AV32RedirectTo), 4, 0), "Chatbot Generator - Command Based") ;
			// A flow index above zero is saved as Key, with Value "0". The nested call then takes
			// the not-yet-asked branch or the no-inputs branch. At zero nothing runs and
			// returnInSub stays false.
			if ( AV32RedirectTo > 0 )
			{
				AV30Property.gxTpr_Key = StringUtil.Str( (decimal)(AV32RedirectTo), 4, 0);
				AV30Property.gxTpr_Value = "0";
				/* Execute user subroutine: 'REDIRECT' */
				S121 ();
				if (returnInSub) return;
				new sendmessage(context ).execute(  AV22Instance,  AV26Message,  AV21Image,  AV42SetIsFromRedirection, ref  AV9AnalyzeResponse, out  AV27Messages) ;
				returnInSub = true;
			}
		}

		protected void S171( )
		{
			/* 'SEARCH FLOW WITH INPUTS' Routine */
			returnInSub = false;
			// Entering a flow with inputs: the position is set to this flow and input 1, and the
			// stored value of input 1 decides what follows.
			new getcustompropertyvalue(context ).execute(  AV9AnalyzeResponse,  ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(1)).gxTpr_Userinputname, out  AV39UserInputValue) ;
			// The position from IndexOf is written with length 10 and two decimals, so 3 becomes
			// 3.00, which the position parse with "." reads back as 3.
			AV30Property.gxTpr_Key = StringUtil.Str( (decimal)(AV11ChatbotStruct.gxTpr_Flow.IndexOf((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem)(AV17Flow))), 10, 2);
			AV30Property.gxTpr_Value = "1";
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39UserInputValue)) || ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(1)).gxTpr_Cleancontextvalue )
			{
				AV34ResponseMessage = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(1)).gxTpr_Userinputaskmessages.Item(1);
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Found with inputs: "+AV34ResponseMessage, "Chatbot Generator - Command Based") ;
				/* Execute user subroutine: 'PRINT RESPONSE' */
				S111 ();
				if (returnInSub) return;
			}
			else if ( AV17Flow.gxTpr_Userinput.Count > 1 )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Redirect", "Chatbot Generator - Command Based") ;
				/* Execute user subroutine: 'REDIRECT' */
				S121 ();
				if (returnInSub) return;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Before redirect: "+AV9AnalyzeResponse.ToJSonString(false, true), "Chatbot Generator - Command Based") ;
				new sendmessage(context ).execute(  AV22Instance,  AV26Message,  AV21Image, false, ref  AV9AnalyzeResponse, out  AV27Messages) ;
				returnInSub = true;
			}
			else
			{
				/* Send Response */
				AV30Property.gxTpr_Key = "0";
				AV30Property.gxTpr_Value = "0";
				AV20ForResponseFlow = AV17Flow;
				/* Execute user subroutine: 'GENERIC RESPONSES HANDLER' */
				S161 ();
				if (returnInSub) return;
				if ( AV52isDynamic )
				{
					new executehandlerdynamic(context ).execute(  AV17Flow,  AV48IsResponse,  AV43BaseModule, ref  AV9AnalyzeResponse, ref  AV34ResponseMessage) ;
				}
				else
				{
					new executehandler(context ).execute(  AV17Flow,  AV48IsResponse,  AV43BaseModule,  AV37UserInput.gxTpr_Userinputname, ref  AV9AnalyzeResponse, ref  AV34ResponseMessage) ;
				}
				/* Execute user subroutine: 'PRINT RESPONSE' */
				S111 ();
				if (returnInSub) return;
			}
		}

		protected void S181( )
		{
			/* 'SEARCH FLOW WITHOUT INPUTS' Routine */
			returnInSub = false;
			// Flows without inputs respond immediately and leave no active flow.
			AV30Property.gxTpr_Key = "0";
			AV30Property.gxTpr_Value = "0";
			AV20ForResponseFlow = AV17Flow;
			/* Execute user subroutine: 'GENERIC RESPONSES HANDLER' */
			S161 ();
			if (returnInSub) return;
			if ( AV52isDynamic )
			{
				new executehandlerdynamic(context ).execute(  AV17Flow,  AV48IsResponse,  AV43BaseModule, ref  AV9AnalyzeResponse, ref  AV34ResponseMessage) ;
			}
			else
			{
				new executehandler(context ).execute(  AV17Flow,  AV48IsResponse,  AV43BaseModule,  AV37UserInput.gxTpr_Userinputname, ref  AV9AnalyzeResponse, ref  AV34ResponseMessage) ;
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Found without inputs: "+AV34ResponseMessage, "Chatbot Generator - Command Based") ;
			/* Execute user subroutine: 'PRINT RESPONSE' */
			S111 ();
			if (returnInSub) return;
		}

		protected void S191( )
		{
			/* 'INPUT VALIDATION' Routine */
			returnInSub = false;
			// Runs the validator named on the current input, if one is set, through
			// SdtDynamicCall. The parameters are the value, false and an empty string, and the
			// boolean slot read back after the call is the error flag. On error, PRINT RESPONSE
			// sends the current AV34ResponseMessage and ends the turn.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex)).gxTpr_Userinputvalidator)) )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Input Validation", "Chatbot Generator - Command Based") ;
				AV53ObjToExecute = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex)).gxTpr_Userinputvalidator;
				// AV50DynamicParameters is created once in initialize, and these three values are
				// appended to it.
				AV50DynamicParameters.Add(AV39UserInputValue, 0);
				AV50DynamicParameters.Add(false, 0);
				AV50DynamicParameters.Add("", 0);
				AV49DynamicCall.gxTpr_Objectname = AV53ObjToExecute;
				AV49DynamicCall.execute( ref AV50DynamicParameters, ref AV27Messages);
				AV58isError = (bool)(AV50DynamicParameters.Item(2));
				if ( AV58isError )
				{
					/* Execute user subroutine: 'PRINT RESPONSE' */
					S111 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S201( )
		{
			/* 'INPUT REDIRECTION' Routine */
			returnInSub = false;
			// Only the first redirection item is checked, compared with StrCmp and without the
			// lowercasing and trimming used for triggers.
			if ( ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex)).gxTpr_Userinputredirection.Count > 0 )
			{
				AV55UserInputRedirection = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem)AV17Flow.gxTpr_Userinput.Item(AV38UserInputIndex)).gxTpr_Userinputredirection.Item(1);
				if ( StringUtil.StrCmp(AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxinput, AV55UserInputRedirection.gxTpr_Condition) == 0 )
				{
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Inputredirection", "Chatbot Generator - Command Based") ;
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect = AV55UserInputRedirection.gxTpr_Redirectto;
					// Marks the redirect as coming from an input, so S141 gives the nested call
					// IsFromRedirection false.
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput = true;
					/* Execute user subroutine: 'EXECUTE REDIRECT' */
					S131 ();
					if (returnInSub) return;
				}
			}
		}

		protected void S211( )
		{
			/* 'RESPONSE REDIRECTION' Routine */
			returnInSub = false;
			// Uses the first response item. A match of its condition against the stored input
			// redirects with Gxredirectfrominput false, which gives the nested call
			// IsFromRedirection true.
			AV56UserResponseRedirection = ((GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem)AV17Flow.gxTpr_Response.Item(1));
			if ( StringUtil.StrCmp(AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxinput, AV56UserResponseRedirection.gxTpr_Responsecondition) == 0 )
			{
				AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect = AV56UserResponseRedirection.gxTpr_Redirectto;
				AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirectfrominput = false;
				/* Execute user subroutine: 'EXECUTE REDIRECT' */
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only for a top-level run, then calls ExitApp. Every
		/// return path in ExecutePrivate calls it, including the nested runs, which share the
		/// context but not IsMain.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Gives each working field a fresh value before ExecutePrivate. The empty items created
		/// here are what the index guards fall back to.
		/// </summary>
		public override void initialize( )
		{
			AV27Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV59Objtocall = "";
			AV11ChatbotStruct = new GeneXus.Programs.chatbot.message.SdtChatbotStruct(context);
			AV43BaseModule = "";
			AV31PropertyName = "";
			AV13CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			AV30Property = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			AV17Flow = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem(context);
			AV37UserInput = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem(context);
			AV25IterFlow = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem(context);
			AV36TriggerMessage = "";
			AV34ResponseMessage = "";
			AV33RedirectToFlow = "";
			AV39UserInputValue = "";
			AV20ForResponseFlow = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem(context);
			AV35ResponseType = "";
			GXt_char1 = "";
			AV53ObjToExecute = "";
			AV50DynamicParameters = new GxSimpleCollection<Object>();
			AV49DynamicCall = new GeneXus.Core.genexus.common.SdtDynamicCall(context);
			AV55UserInputRedirection = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem(context);
			AV56UserResponseRedirection = new GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem(context);
		}

		/// <summary>
		/// Parsed from the AV30Property Key; 0 means no active flow.
		/// </summary>
		private short AV18FlowIndex ;
		/// <summary>
		/// Parsed from the AV30Property Value; 0 means no input has been asked yet.
		/// </summary>
		private short AV38UserInputIndex ;
		/// <summary>
		/// Index of the next input while advancing through a flow.
		/// </summary>
		private short AV28NewIndex ;
		/// <summary>
		/// Flow index from getflowindex; only values above zero start a redirect.
		/// </summary>
		private short AV32RedirectTo ;
		private short GXt_int2 ;
		/// <summary>
		/// Loop counters over custom context entries, flows and trigger messages.
		/// </summary>
		private int AV60GXV1 ;
		private int AV61GXV2 ;
		private int AV62GXV3 ;
		private string AV59Objtocall ;
		private string GXt_char1 ;
		private bool AV23IsFromRedirection ;
		private bool AV52isDynamic ;
		private bool AV51HasErrors ;
		/// <summary>
		/// True until a flow's trigger matches the message.
		/// </summary>
		private bool AV29NotUnderStood ;
		private bool AV19FlowMatch ;
		/// <summary>
		/// Set by a subroutine when it has finished the reply, by printing or by handing off to a
		/// nested call; callers then run cleanup and return.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set by GENERIC RESPONSES HANDLER and passed to both handler procedures.
		/// </summary>
		private bool AV48IsResponse ;
		private bool AV42SetIsFromRedirection ;
		private bool AV58isError ;
		private string AV22Instance ;
		private string AV26Message ;
		private string AV43BaseModule ;
		private string AV31PropertyName ;
		private string AV36TriggerMessage ;
		private string AV34ResponseMessage ;
		private string AV33RedirectToFlow ;
		private string AV39UserInputValue ;
		private string AV35ResponseType ;
		private string AV53ObjToExecute ;
		private string AV21Image ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV9AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV27Messages ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct AV11ChatbotStruct ;
		/// <summary>
		/// Argument array for the class-loader call; it holds the instance and the chatbot struct.
		/// </summary>
		private Object[] args ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV13CustomContextProperty ;
		/// <summary>
		/// Conversation position: Key is the flow index and Value the user input index, persisted
		/// by S121 as JSON.
		/// </summary>
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV30Property ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem AV17Flow ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem AV37UserInput ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem AV25IterFlow ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem AV20ForResponseFlow ;
		/// <summary>
		/// Parameters passed by ref to the dynamic validator call.
		/// </summary>
		private GxSimpleCollection<Object> AV50DynamicParameters ;
		private GeneXus.Core.genexus.common.SdtDynamicCall AV49DynamicCall ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_UserInputItem_UserInputRedirectionItem AV55UserInputRedirection ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem_ResponseItem AV56UserResponseRedirection ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages ;
	}

}
