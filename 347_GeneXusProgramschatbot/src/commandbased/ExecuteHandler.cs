/*
 * Runs the command handler tied to a chatbot flow item and merges what it returns into the analyze
 * response. When the flow has a non-blank action, setgxaction first records that action. The
 * non-blank custom context entries, plus the image and geopoint values from the main context, are
 * then collected into a key/value object. That object is serialized, wrapped under "Context" and
 * serialized again. The result is passed to the procedure "<BaseModule>.handler", which is loaded
 * by name. The handler's reply is unwrapped, and each pair is written back through
 * setcontextvalue. The response message is then taken from the response's output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.commandbased
{
	public class executehandler : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and owns its context, so IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public executehandler( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, and IsMain false leaves the caller's
		/// connections open in cleanup.
		/// </summary>
		public executehandler( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields and resets working state through initialize. It then
		/// runs the handler and copies the possibly updated response and message back to the ref
		/// parameters.
		/// </summary>
		public void execute( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
							 bool aP1_IsResponse ,
							 String aP2_BaseModule ,
							 String aP3_LastUserInputName ,
							 ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ,
							 ref String aP5_ResponseMessage )
		{
			this.AV15Flow = aP0_Flow;
			this.AV17IsResponse = aP1_IsResponse;
			this.AV11BaseModule = aP2_BaseModule;
			this.AV20LastUserInputName = aP3_LastUserInputName;
			this.AV8AnalyzeResponse = aP4_AnalyzeResponse;
			this.AV18ResponseMessage = aP5_ResponseMessage;
			initialize();
			ExecutePrivate();
			aP4_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP5_ResponseMessage=this.AV18ResponseMessage;
		}

		/// <summary>
		/// Variant that returns the response message instead of passing it back by reference.
		/// </summary>
		public String executeUdp( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
								  bool aP1_IsResponse ,
								  String aP2_BaseModule ,
								  String aP3_LastUserInputName ,
								  ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse )
		{
			execute(aP0_Flow, aP1_IsResponse, aP2_BaseModule, aP3_LastUserInputName, ref aP4_AnalyzeResponse, ref aP5_ResponseMessage);
			return AV18ResponseMessage ;
		}

		/// <summary>
		/// Same field setup as execute, but the run goes through SubmitImpl and initialize is not
		/// called here.
		/// </summary>
		public void executeSubmit( GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem aP0_Flow ,
								   bool aP1_IsResponse ,
								   String aP2_BaseModule ,
								   String aP3_LastUserInputName ,
								   ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ,
								   ref String aP5_ResponseMessage )
		{
			this.AV15Flow = aP0_Flow;
			this.AV17IsResponse = aP1_IsResponse;
			this.AV11BaseModule = aP2_BaseModule;
			this.AV20LastUserInputName = aP3_LastUserInputName;
			this.AV8AnalyzeResponse = aP4_AnalyzeResponse;
			this.AV18ResponseMessage = aP5_ResponseMessage;
			SubmitImpl();
			aP4_AnalyzeResponse=this.AV8AnalyzeResponse;
			aP5_ResponseMessage=this.AV18ResponseMessage;
		}

		protected override void ExecutePrivate( )
		{
			// A flow item whose action is blank or only trailing spaces does nothing except run
			// cleanup.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Flow.gxTpr_Action)) )
			{
				// Must run first: it writes GXAction, and the action's _OK flag when answering,
				// into the custom context that the loop below serializes.
				new GeneXus.Programs.chatbot.commandbased.setgxaction(context ).execute(  AV15Flow,  AV17IsResponse, ref  AV8AnalyzeResponse) ;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute Conversational Object: "+AV15Flow.gxTpr_Conversationalobject, "Chatbot Generator - Command Based") ;
				// The handler is resolved by name. For example, BaseModule "Sales" gives
				// "Sales.handler", which is loaded below as "sales.handler".
				AV14ExecuteHandler = StringUtil.Format( "%1.handler", AV11BaseModule, "", "", "", "", "", "", "", "");
				AV23GXV1 = 1;
				while ( AV23GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
				{
					AV13CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV23GXV1));
					// Entries with blank values are left out of what the handler receives.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV13CustomContextProperty.gxTpr_Value)) )
					{
						if ( StringUtil.StrCmp(AV13CustomContextProperty.gxTpr_Key, "GXOutput") == 0 )
						{
							// A non-blank GXOutput entry is replaced by the response message the
							// caller passed in.
							AV13CustomContextProperty.gxTpr_Value = AV18ResponseMessage;
						}
						// This is an exact, case-sensitive match: "True" becomes "true", while
						// "TRUE" is passed on unchanged.
						if ( StringUtil.StrCmp(AV13CustomContextProperty.gxTpr_Value, "False") == 0 || StringUtil.StrCmp(AV13CustomContextProperty.gxTpr_Value, "True") == 0 )
						{
							AV13CustomContextProperty.gxTpr_Value = StringUtil.Lower( AV13CustomContextProperty.gxTpr_Value);
						}
						AV9AuxCustomContext.Set(StringUtil.RTrim( StringUtil.LTrim( AV13CustomContextProperty.gxTpr_Key)), StringUtil.RTrim( StringUtil.LTrim( AV13CustomContextProperty.gxTpr_Value)));
					}
					AV23GXV1 = (int)(AV23GXV1+1);
				}
				// Round-trips the main context through JSON so its image and geopoint values can
				// be read by key and forwarded to the handler.
				AV21TempProperties.FromJSonString(AV8AnalyzeResponse.gxTpr_Context.ToJSonString(false, true), null);
				AV9AuxCustomContext.Set("GXImage", AV21TempProperties.Get("GXImage"));
				AV9AuxCustomContext.Set("GXImage_GXI", AV21TempProperties.Get("GXImage_GXI"));
				AV9AuxCustomContext.Set("GXGeoPoint", AV21TempProperties.Get("GXGeoPoint"));
				AV19sContext = AV9AuxCustomContext.ToJSonString();
				// First level: the flat key/value set, as adjusted by customizeserialization.
				new GeneXus.Programs.chatbot.customizeserialization(context ).execute(  ref  AV19sContext) ;
				AV9AuxCustomContext.Clear();
				// Second level: the adjusted string is wrapped under the single key "Context" and
				// serialized again, so the handler receives {"Context": "<inner JSON>"}.
				AV9AuxCustomContext.Set("Context", AV19sContext);
				AV19sContext = AV9AuxCustomContext.ToJSonString();
				new GeneXus.Programs.chatbot.customizeserialization(context ).execute(  ref  AV19sContext) ;
				try
				{
					// The same serialized string fills the first three arguments, and the fourth
					// is the error flag.
					args = new Object[] {AV19sContext,AV19sContext,AV19sContext,AV16HasErrors};
					ClassLoader.WebExecute(AV14ExecuteHandler, "GeneXus.Programs", AV14ExecuteHandler.ToLower().Trim(), new Object[] {context}, "execute", args);
					// Results are read back only when the argument array still has four entries.
					if ( ( args != null ) && ( args.Length == 4 ) )
					{
						AV19sContext = (string) args[0];
						AV19sContext = (string) args[1];
						AV19sContext = (string) args[2];
						AV16HasErrors = (bool) args[3];
					}
				}
				catch (GxClassLoaderException)
				{
					// If the handler class cannot be loaded, a redirect to a page of the same name
					// is set instead. ".aspx" is appended unless the name already ends with it,
					// and all four arguments are URL-encoded.
					if ( AV14ExecuteHandler.Trim().Length < 6 || AV14ExecuteHandler.Substring(AV14ExecuteHandler.Trim().Length-5, 5) != ".aspx" )
					{
						context.wjLoc = formatLink(AV14ExecuteHandler+ ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV19sContext)),GXUtil.UrlEncode(StringUtil.RTrim(AV19sContext)),GXUtil.UrlEncode(StringUtil.RTrim(AV19sContext)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV16HasErrors))}, new string[] {}) ;
					}
					else
					{
						context.wjLoc = formatLink(AV14ExecuteHandler, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV19sContext)),GXUtil.UrlEncode(StringUtil.RTrim(AV19sContext)),GXUtil.UrlEncode(StringUtil.RTrim(AV19sContext)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV16HasErrors))}, new string[] {}) ;
					}
				}
				// Undoes the two-level wrapping: parse the outer JSON, take its "Context" string,
				// then parse that string into key/value pairs.
				AV9AuxCustomContext.FromJSonString(AV19sContext, null);
				AV19sContext = AV9AuxCustomContext.Get("Context");
				AV9AuxCustomContext.FromJSonString(AV19sContext, null);
				AV12CustomContextProperties.Clear();
				AV10AuxProperty = AV9AuxCustomContext.GetFirst();
				// The first pass only detects whether the last user input was an image, meaning a
				// "<input>_GXI" key exists. It must finish before the second pass, which needs
				// that flag even for keys that come earlier in the reply.
				while ( ! AV9AuxCustomContext.Eof( ) )
				{
					if ( StringUtil.StrCmp(AV10AuxProperty.Key, AV20LastUserInputName+ "_GXI") == 0 )
					{
						AV22IsImage = true;
					}
					AV10AuxProperty = AV9AuxCustomContext.GetNext();
				}
				AV10AuxProperty = AV9AuxCustomContext.GetFirst();
				while ( ! AV9AuxCustomContext.Eof( ) )
				{
					AV13CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
					AV13CustomContextProperty.gxTpr_Key = AV10AuxProperty.Key;
					// Example with LastUserInputName "Photo": "Photo" gets the stored GXImage
					// value and "Photo_GXI" gets GXImage_GXI, replacing what the handler returned.
					// A key like "PhotoSize" matches neither branch and keeps no value from the
					// handler.
					if ( AV22IsImage && StringUtil.StartsWith( AV13CustomContextProperty.gxTpr_Key, AV20LastUserInputName) )
					{
						if ( StringUtil.StrCmp(AV13CustomContextProperty.gxTpr_Key, AV20LastUserInputName) == 0 )
						{
							AV13CustomContextProperty.gxTpr_Value = AV21TempProperties.Get("GXImage");
						}
						else if ( StringUtil.EndsWith( AV13CustomContextProperty.gxTpr_Key, "_GXI") )
						{
							AV13CustomContextProperty.gxTpr_Value = AV21TempProperties.Get("GXImage_GXI");
						}
					}
					else
					{
						AV13CustomContextProperty.gxTpr_Value = AV10AuxProperty.Value;
					}
					AV12CustomContextProperties.Add(AV13CustomContextProperty, 0);
					AV10AuxProperty = AV9AuxCustomContext.GetNext();
				}
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Command Handler Response: "+AV12CustomContextProperties.ToJSonString(false), "Chatbot Generator - Command Based") ;
				AV24GXV2 = 1;
				while ( AV24GXV2 <= AV12CustomContextProperties.Count )
				{
					AV13CustomContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV12CustomContextProperties.Item(AV24GXV2));
					// Each returned pair updates the matching custom context entry or appends a
					// new one. A non-blank GXOutput pair also sets the response's output.
					new GeneXus.Programs.chatbot.commandbased.setcontextvalue(context ).execute(  AV13CustomContextProperty,  ref  AV8AnalyzeResponse) ;
					AV24GXV2 = (int)(AV24GXV2+1);
				}
				// The message handed back is whatever output the response now holds, so a GXOutput
				// returned by the handler overrides the incoming message.
				AV18ResponseMessage = AV8AnalyzeResponse.gxTpr_Gxoutput;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Called at the end of ExecutePrivate; connections are closed only when this instance
			// owns its context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Recreates the working strings, the loop item, the result collection and the key/value
		/// objects before each execute run.
		/// </summary>
		public override void initialize( )
		{
			AV14ExecuteHandler = "";
			AV13CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
			AV9AuxCustomContext = new PrireNor();
			AV21TempProperties = new PrireNor();
			AV19sContext = "";
			AV12CustomContextProperties = new GXBaseCollection<GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem>(context, "AnalyzeResponse.CustomContextItem", "Chatbot");
			AV10AuxProperty = new GxKeyValuePair();
		}

		private int AV23GXV1 ;
		private int AV24GXV2 ;
		private bool AV17IsResponse ;
		private bool AV16HasErrors ;
		private bool AV22IsImage ;
		private String AV19sContext ;
		private String AV11BaseModule ;
		private String AV20LastUserInputName ;
		private String AV18ResponseMessage ;
		private String AV14ExecuteHandler ;
		private PrireNor AV9AuxCustomContext ;
		private PrireNor AV21TempProperties ;
		private GxKeyValuePair AV10AuxProperty ;
		private GeneXus.Programs.chatbot.message.SdtChatbotStruct_FlowItem AV15Flow ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP4_AnalyzeResponse ;
		private String aP5_ResponseMessage ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV13CustomContextProperty ;
		private Object[] args ;
		private GXBaseCollection<GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem> AV12CustomContextProperties ;
	}

}
