/*
 * Turns the JSON text of a Dialogflow reply into an SdtAnalyzeResponse. It reads queryResult,
 * records the intent name and confidence, and builds the reply text from fulfillmentText. When
 * output contexts exist, it picks one context and copies its non-empty parameters into the custom
 * context list, together with GXAction and an <ACTION>_OK flag, and it also lists every context
 * name. The caller's previous response supplies only the session id. execute and executeSubmit
 * reset the output fields before running, and executeUdp hands back the message collection as its
 * return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs.chatbot.dialogflow
{
	public class getabstractresponse : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public getabstractresponse( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public getabstractresponse( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_APIResponse ,
		                     GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
		                     out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ,
		                     out bool aP3_HasErrors ,
		                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			this.AV12APIResponse = aP0_APIResponse;
			this.AV26PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
			// A fresh response object is created on every call, so nothing from an earlier run
			// leaks into the result.
			this.AV9AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context) ;
			this.AV20HasErrors = false ;
			this.AV23Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP2_AnalyzeResponse=this.AV9AnalyzeResponse;
			aP3_HasErrors=this.AV20HasErrors;
			aP4_Messages=this.AV23Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( String aP0_APIResponse ,
		                                                                       GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
		                                                                       out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ,
		                                                                       out bool aP3_HasErrors )
		{
			execute(aP0_APIResponse, aP1_PreviousAnalyzeResponse, out aP2_AnalyzeResponse, out aP3_HasErrors, out aP4_Messages);
			return AV23Messages ;
		}

		/// <summary>
		/// Same parameter handling as execute, but the work is started through SubmitImpl instead
		/// of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( String aP0_APIResponse ,
		                           GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
		                           out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ,
		                           out bool aP3_HasErrors ,
		                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
		{
			this.AV12APIResponse = aP0_APIResponse;
			this.AV26PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
			this.AV9AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context) ;
			this.AV20HasErrors = false ;
			this.AV23Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP2_AnalyzeResponse=this.AV9AnalyzeResponse;
			aP3_HasErrors=this.AV20HasErrors;
			aP4_Messages=this.AV23Messages;
		}

		protected override void ExecutePrivate( )
		{
			// Each level is parsed from the string that Get returns for the key above it: whole
			// reply, then queryResult, then intent.
			AV17APIResponseProperties.FromJSonString(AV12APIResponse, null);
			AV18APIResponseQueryResult.FromJSonString(AV17APIResponseProperties.Get("queryResult"), null);
			AV16APIResponseIntent.FromJSonString(AV18APIResponseQueryResult.Get("intent"), null);
			AV11APIIntent.gxTpr_Intent = AV16APIResponseIntent.Get("displayName");
			// The confidence string is parsed with "." as the decimal separator, so "0.87" becomes
			// 0.87 whatever the locale.
			AV11APIIntent.gxTpr_Confidence = NumberUtil.Val( AV18APIResponseQueryResult.Get("intentDetectionConfidence"), ".");
			// Exactly one intent is added per call.
			AV9AnalyzeResponse.gxTpr_Intents.Add(AV11APIIntent, 0);
			AV15APIResponseContextsOut.FromJSonString(AV18APIResponseQueryResult.Get("outputContexts"), null);
			AV24OutputMessage = AV18APIResponseQueryResult.Get("fulfillmentText");
			// The placeholder is replaced by the user's own words, e.g. fulfillmentText "You said
			// $GXUserInput" with queryText "hi" gives "You said hi".
			AV24OutputMessage = StringUtil.StringReplace( AV24OutputMessage, "$GXUserInput", AV18APIResponseQueryResult.Get("queryText"));
			// With no output contexts, the response gets only its intent, its output text and the
			// session id.
			if ( AV15APIResponseContextsOut.Count > 0 )
			{
				AV28GXContextFound = false;
				AV31GXV1 = 1;
				// The loop does not stop at a match, so if several names end in
				// "/contexts/gxcontext", the last one wins.
				while ( AV31GXV1 <= AV15APIResponseContextsOut.Count )
				{
					AV27SearchContextName = ((GeneXus.Utils.PrireNor)AV15APIResponseContextsOut.Item(AV31GXV1));
					AV29ContextName = AV27SearchContextName.Get("name");
					if ( StringUtil.EndsWith(AV29ContextName, "/contexts/gxcontext") )
					{
						AV14APIResponseContext = AV27SearchContextName;
						AV28GXContextFound = true;
					}
					AV31GXV1 = (int)(AV31GXV1+1);
				}
				if ( ! AV28GXContextFound )
				{
					// When no gxcontext is present, the first output context is used (the
					// collection is 1-based).
					AV14APIResponseContext = ((GeneXus.Utils.PrireNor)AV15APIResponseContextsOut.Item(1));
				}
				AV13APIResponseConextParameters.FromJSonString(AV14APIResponseContext.Get("parameters"), null);
				// datatypeadapter receives the parameters before GXOutput is added, so the output
				// text is not passed through it.
				new datatypeadapter(context ).execute( ref  AV13APIResponseConextParameters) ;
				AV13APIResponseConextParameters.Set("GXOutput", AV24OutputMessage);
				// The parameter set, now holding GXOutput, is serialized again and loaded into the
				// response's Context.
				AV9AnalyzeResponse.gxTpr_Context.FromJSonString(AV13APIResponseConextParameters.ToJSonString(), null);
				// Assigned after the JSON load, so the queryResult action replaces any GXAction
				// value that came from the parameters.
				AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction = AV18APIResponseQueryResult.Get("action");
				AV25SAllRequiredParamsPresent = AV18APIResponseQueryResult.Get("allRequiredParamsPresent");
				// The flag arrives as text and is converted with BooleanUtil.Val.
				AV8AllRequiredParamsPresent = BooleanUtil.Val( AV25SAllRequiredParamsPresent);
				// GXAction is dropped here so the loop below does not copy it; it is added once
				// afterwards from the Context value.
				AV13APIResponseConextParameters.Remove("GXAction");
				AV10APIContextParameter = AV13APIResponseConextParameters.GetFirst();
				while ( ! (AV13APIResponseConextParameters.Eof()))
				{
					// Parameters whose value is empty are left out of the custom context.
					if ( StringUtil.StrCmp(AV10APIContextParameter.Value, "") != 0 )
					{
						AV19CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
						AV19CustomContextProperty.gxTpr_Key = AV10APIContextParameter.Key;
						AV19CustomContextProperty.gxTpr_Value = AV10APIContextParameter.Value;
						AV9AnalyzeResponse.gxTpr_Customcontext.Add(AV19CustomContextProperty, 0);
					}
					AV10APIContextParameter = AV13APIResponseConextParameters.GetNext();
				}
				AV19CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
				AV19CustomContextProperty.gxTpr_Key = "GXAction";
				AV19CustomContextProperty.gxTpr_Value = AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction;
				AV9AnalyzeResponse.gxTpr_Customcontext.Add(AV19CustomContextProperty, 0);
				AV32GXV2 = 1;
				while ( AV32GXV2 <= AV15APIResponseContextsOut.Count )
				{
					AV14APIResponseContext = ((GeneXus.Utils.PrireNor)AV15APIResponseContextsOut.Item(AV32GXV2));
					// Every output context name is recorded, not only the one chosen above.
					AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Add(AV14APIResponseContext.Get("name"), 0);
					AV32GXV2 = (int)(AV32GXV2+1);
				}
				AV33GXV3 = 1;
				while ( AV33GXV3 <= AV9AnalyzeResponse.gxTpr_Customcontext.Count )
				{
					AV19CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV9AnalyzeResponse.gxTpr_Customcontext.Item(AV33GXV3));
					// Marks entries keyed <ACTION>_OK or GXRedirect; e.g. action "book" matches
					// the key "BOOK_OK".
					if ( ( StringUtil.StrCmp(AV19CustomContextProperty.gxTpr_Key, StringUtil.Format( "%1_OK", StringUtil.Upper( AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction), "", "", "", "", "", "", "", "")) == 0 ) || ( StringUtil.StrCmp(AV19CustomContextProperty.gxTpr_Key, "GXRedirect") == 0 ) )
					{
						AV22ListIndex.Add(AV9AnalyzeResponse.gxTpr_Customcontext.IndexOf(AV19CustomContextProperty), 0);
					}
					AV33GXV3 = (int)(AV33GXV3+1);
				}
				AV34GXV4 = 1;
				while ( AV34GXV4 <= AV22ListIndex.Count )
				{
					AV21Index = AV22ListIndex.GetNumeric(AV34GXV4);
					// RemoveItem is called with each collected position, in the order the
					// positions were found.
					AV9AnalyzeResponse.gxTpr_Customcontext.RemoveItem((int)(AV21Index));
					AV34GXV4 = (int)(AV34GXV4+1);
				}
				AV19CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
				// A new <ACTION>_OK entry is added at the end, set to "TRUE" or "FALSE" from
				// allRequiredParamsPresent.
				AV19CustomContextProperty.gxTpr_Key = StringUtil.Format( "%1_OK", StringUtil.Upper( AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction), "", "", "", "", "", "", "", "");
				if ( AV8AllRequiredParamsPresent )
				{
					AV19CustomContextProperty.gxTpr_Value = "TRUE";
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "All required parameters are present", "Chatbot Generator");
				}
				else
				{
					AV19CustomContextProperty.gxTpr_Value = "FALSE";
				}
				AV9AnalyzeResponse.gxTpr_Customcontext.Add(AV19CustomContextProperty, 0);
			}
			AV9AnalyzeResponse.gxTpr_Gxoutput = AV24OutputMessage;
			// A blank output, after trailing spaces are trimmed, leaves the GXResponse list empty
			// instead of adding an item with no text.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9AnalyzeResponse.gxTpr_Gxoutput)) )
			{
				AV30GXResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem(context);
				AV30GXResponse.gxTpr_Gxoutput = AV24OutputMessage;
				AV9AnalyzeResponse.gxTpr_Gxresponse.Add(AV30GXResponse, 0);
			}
			else
			{
				AV9AnalyzeResponse.gxTpr_Gxresponse.Clear();
			}
			// The redirect is always blanked, and the session id is read from the previous
			// response, so that object and its Context must be set.
			AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxredirect = "";
			AV9AnalyzeResponse.gxTpr_Context.gxTpr_Gxsessionid = AV26PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxsessionid;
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

		/// <summary>
		/// Gives every working variable a fresh object or an empty string before ExecutePrivate
		/// reads from it.
		/// </summary>
		public override void initialize( )
		{
			AV9AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context);
			AV23Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV17APIResponseProperties = new GeneXus.Utils.PrireNor();
			AV18APIResponseQueryResult = new GeneXus.Utils.PrireNor();
			AV16APIResponseIntent = new GeneXus.Utils.PrireNor();
			AV11APIIntent = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_IntentsItem(context);
			AV15APIResponseContextsOut = new GxSimpleCollection<GeneXus.Utils.PrireNor>();
			AV24OutputMessage = "";
			AV27SearchContextName = new GeneXus.Utils.PrireNor();
			AV29ContextName = "";
			AV14APIResponseContext = new GeneXus.Utils.PrireNor();
			AV13APIResponseConextParameters = new GeneXus.Utils.PrireNor();
			AV25SAllRequiredParamsPresent = "";
			AV10APIContextParameter = new GeneXus.Utils.GxKeyValuePair();
			AV19CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			// Holds the custom-context positions that are queued for removal.
			AV22ListIndex = new GxSimpleCollection<short>();
			AV30GXResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem(context);
		}

		private short AV21Index ;
		private int AV31GXV1 ;
		private int AV32GXV2 ;
		private int AV33GXV3 ;
		private int AV34GXV4 ;
		private bool AV20HasErrors ;
		private bool AV28GXContextFound ;
		private bool AV8AllRequiredParamsPresent ;
		private String AV12APIResponse ;
		private String AV24OutputMessage ;
		private String AV29ContextName ;
		private String AV25SAllRequiredParamsPresent ;
		private GeneXus.Utils.PrireNor AV17APIResponseProperties ;
		private GeneXus.Utils.PrireNor AV18APIResponseQueryResult ;
		private GeneXus.Utils.PrireNor AV16APIResponseIntent ;
		private GeneXus.Utils.PrireNor AV27SearchContextName ;
		private GeneXus.Utils.PrireNor AV14APIResponseContext ;
		private GeneXus.Utils.PrireNor AV13APIResponseConextParameters ;
		private GeneXus.Utils.GxKeyValuePair AV10APIContextParameter ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV26PreviousAnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV9AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_IntentsItem AV11APIIntent ;
		private GeneXus.Utils.GxSimpleCollection<GeneXus.Utils.PrireNor> AV15APIResponseContextsOut ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV19CustomContextProperty ;
		private GeneXus.Utils.GxSimpleCollection<short> AV22ListIndex ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem AV30GXResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ;
		private bool aP3_HasErrors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV23Messages ;
	}

}
