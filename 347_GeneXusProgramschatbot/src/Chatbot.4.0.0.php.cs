/*
 * Three chatbot procedures work on an SdtAnalyzeResponse. executehandler acts only when the
 * incoming response names an action or a redirection action. In that case it packs the response's
 * custom context, the prior validation state and the output texts into nested JSON, calls a module
 * by name, and builds a new response from the JSON the handler returns; otherwise it returns the
 * incoming response unchanged. stepback reloads the previous context JSON into the response, keeps
 * the current attempt count, try limit and validated inputs, and replaces the last reply with the
 * current output. cleanstepback removes a "GXResetContexts" custom context entry. Each procedure
 * copies its parameters into fields, runs ExecutePrivate, and copies the fields back out.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot {
	public class executehandler : GXProcedure {
		/// <summary>
		/// The parameterless constructor builds its own context and loads data stores, so IsMain is
		/// true and cleanup later closes that context's connections. The other constructor shares
		/// the caller's context and leaves its connections open.
		/// </summary>
		public executehandler( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		public executehandler( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Sets the result to a fresh response and the error flag to false, then runs initialize
		/// and ExecutePrivate. Both out values are read from the fields after ExecutePrivate
		/// returns.
		/// </summary>
		public void execute( string aP0_Instance ,
							 string aP1_PreviousContext ,
							 SdtAnalyzeResponse aP2_AnalyzeResponse ,
							 out SdtAnalyzeResponse aP3_HandlerAnalyzedResponse ,
							 out bool aP4_ValidationErrors )
		{
			this.AV18Instance = aP0_Instance;
			this.AV20PreviousContext = aP1_PreviousContext;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			this.AV16HandlerAnalyzedResponse = new SdtAnalyzeResponse(context) ;
			this.AV22ValidationErrors = false ;
			initialize();
			ExecutePrivate();
			aP3_HandlerAnalyzedResponse=this.AV16HandlerAnalyzedResponse;
			aP4_ValidationErrors=this.AV22ValidationErrors;
		}

		/// <summary>
		/// Returns the validation flag, which is also written to the aP4_ValidationErrors field
		/// through the out argument.
		/// </summary>
		public bool executeUdp( string aP0_Instance ,
								string aP1_PreviousContext ,
								SdtAnalyzeResponse aP2_AnalyzeResponse ,
								out SdtAnalyzeResponse aP3_HandlerAnalyzedResponse )
		{
			execute(aP0_Instance, aP1_PreviousContext, aP2_AnalyzeResponse, out aP3_HandlerAnalyzedResponse, out aP4_ValidationErrors);
			return AV22ValidationErrors ;
		}

		/// <summary>
		/// Handles parameters the same way as execute, but runs through the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_Instance ,
								   string aP1_PreviousContext ,
								   SdtAnalyzeResponse aP2_AnalyzeResponse ,
								   out SdtAnalyzeResponse aP3_HandlerAnalyzedResponse ,
								   out bool aP4_ValidationErrors )
		{
			this.AV18Instance = aP0_Instance;
			this.AV20PreviousContext = aP1_PreviousContext;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			this.AV16HandlerAnalyzedResponse = new SdtAnalyzeResponse(context) ;
			this.AV22ValidationErrors = false ;
			SubmitImpl();
			aP3_HandlerAnalyzedResponse=this.AV16HandlerAnalyzedResponse;
			aP4_ValidationErrors=this.AV22ValidationErrors;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute Handler with this response: " + AV8AnalyzeResponse.ToJSonString(false, true), "Chatbot Generator") ;
			// The previous context is a serialized response; its validated user inputs and attempt
			// count are forwarded to the handler below.
			AV19PreviousAnalyzeResponse.FromJSonString(AV20PreviousContext, null);
			// The handler runs only when the action or the redirection action is non-blank after
			// right trimming. If both are blank, the else branch returns the incoming response
			// object itself.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxaction)) ) || ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxfromredirectionaction)) ) )
			{
				// Example: instance "Shop" gives module "shopchatbot" and service
				// "shopchatbot.handler", which serves both as the class name for the loader and as
				// the base of the fallback link.
				AV9ChatbotModule = StringUtil.Lower( AV18Instance)+"chatbot";
				AV21RestService = StringUtil.Format( "%1.handler", AV9ChatbotModule, "", "", "", "", "", "", "", "");
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Call to: " + AV21RestService, "Chatbot Generator") ;
				AV32GXV1 = 1;
				// Collections here are 1-based, so the loops run from 1 to Count. Incoming custom
				// context pairs are written with Set before the reserved GX keys, so a reserved
				// key is written after any same-named incoming entry.
				while ( AV32GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
				{
					AV12CustomContextProperty = ((SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV32GXV1));
					AV10CustomContext.Set(AV12CustomContextProperty.gxTpr_Key, AV12CustomContextProperty.gxTpr_Value);
					AV32GXV1 = (int)(AV32GXV1+1);
				}
				AV10CustomContext.Set("GXValidatedUserInputs", AV19PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxvalidateduserinputs.ToJSonString(false));
				// The attempt count is formatted with Str to width 4 and no decimals, then trimmed
				// on both sides; for example, 2 becomes "2".
				AV10CustomContext.Set("GXValidationAttempts", StringUtil.RTrim( StringUtil.LTrim( StringUtil.Str( (decimal)(AV19PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxvalidationattempts), 4, 0))));
				// The image and geo point response keys start empty with their flags set to
				// "FALSE", so the handler sees no attachment unless it sets one.
				AV10CustomContext.Set("GXResponseImage", "");
				AV10CustomContext.Set("GXResponseImage_GXI", "");
				AV10CustomContext.Set("GXSetImageResponse", "FALSE");
				AV10CustomContext.Set("GXResponseGeoPoint", "");
				AV10CustomContext.Set("GXSetGeoPointResponse", "FALSE");
				AV33GXV2 = 1;
				// Gathers the text of every current reply item, in order, into a string list that
				// is sent as JSON under "GXOutputCollection".
				while ( AV33GXV2 <= AV8AnalyzeResponse.gxTpr_Gxresponse.Count )
				{
					AV29GXResponse = ((SdtAnalyzeResponse_GXResponseItem)AV8AnalyzeResponse.gxTpr_Gxresponse.Item(AV33GXV2));
					AV27GXOutputCollection.Add(AV29GXResponse.gxTpr_Gxoutput, 0);
					AV33GXV2 = (int)(AV33GXV2+1);
				}
				AV10CustomContext.Set("GXImage", StringUtil.Format( "%1", AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gximage, "", "", "", "", "", "", "", ""));
				AV10CustomContext.Set("GXGeoPoint", StringUtil.Format( "%1", AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxgeopoint.ToString(), "", "", "", "", "", "", "", ""));
				AV10CustomContext.Set("GXOutputCollection", AV27GXOutputCollection.ToJSonString(false));
				// The list is replaced with an empty one after serializing, so it can be reused to
				// parse the handler's returned list below.
				AV27GXOutputCollection = new GxSimpleCollection<string>();
				// The payload is nested twice: the map is serialized and stored as a string under
				// "Context" in the container, and the container's JSON goes to the handler. The
				// reply is read back in the same two steps.
				AV11CustomContextContainer.Set("Context", AV10CustomContext.ToJSonString());
				AV13CustomContextToHandler = AV11CustomContextContainer.ToJSonString();
				// customizeserialization can rewrite the JSON string through its ref parameter
				// before it is sent.
				new customizeserialization(context).execute( ref  AV13CustomContextToHandler) ;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Before call Handler: " + AV13CustomContextToHandler, "Chatbot Generator") ;
				try {
					// The four values are boxed into an array because the call is made by name.
					// The target may replace the entries, and they are read back only when the
					// array still has exactly four elements.
					args = new Object[]{AV13CustomContextToHandler, AV20PreviousContext, AV14FromHandlerContext, AV22ValidationErrors} ;
					ClassLoader.WebExecute(AV21RestService, "GeneXus.Programs", AV21RestService.ToLower().Trim(), new Object[] {context}, "execute", args);
					if (args!= null && args.Length==4){
						AV13CustomContextToHandler = (string)args[0];
						AV20PreviousContext = (string)args[1];
						AV14FromHandlerContext = (string)args[2];
						AV22ValidationErrors = (bool)args[3];
					}
				}
				catch (GxClassLoaderException)  {
					if ( AV21RestService.Trim().Length < 6 || AV21RestService.Substring( AV21RestService.Trim().Length-5, 5) != ".aspx" ) {
						context.wjLoc = formatLink(AV21RestService +".aspx", new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV13CustomContextToHandler)),GXUtil.UrlEncode(StringUtil.RTrim(AV20PreviousContext)),GXUtil.UrlEncode(StringUtil.RTrim(AV14FromHandlerContext)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV22ValidationErrors))}, new string[] {});
					} else {
						context.wjLoc = formatLink(AV21RestService, new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV13CustomContextToHandler)),GXUtil.UrlEncode(StringUtil.RTrim(AV20PreviousContext)),GXUtil.UrlEncode(StringUtil.RTrim(AV14FromHandlerContext)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV22ValidationErrors))}, new string[] {});
					}
				}
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Handler Response: " + AV14FromHandlerContext, "Chatbot Generator") ;
				// Unwraps the handler reply in two steps, outer JSON and then the "Context" string
				// inside it, to read the image, image GXI and geo point keys.
				AV23FromHandlerContextProps.FromJSonString(AV14FromHandlerContext, null);
				AV24FromHandlerProps.FromJSonString(AV23FromHandlerContextProps.Get("Context"), null);
				AV25GXResponseImage = AV24FromHandlerProps.Get("GXResponseImage");
				AV26GXResponseImage_GXI = AV24FromHandlerProps.Get("GXResponseImage_GXI");
				AV31GXResponseGeoPoint = AV24FromHandlerProps.Get("GXResponseGeoPoint");
				// The test reads as (non-empty and containing an http or https URL anywhere, since
				// the pattern is not anchored) or starting with "file:/". For example,
				// "file:/img/a.png" is stripped to "img/a.png" and treated as a URL.
				if ( StringUtil.StrCmp(AV25GXResponseImage, "") != 0 && GxRegex.IsMatch(AV25GXResponseImage,"\\b(?i:https?|http)(://([\\w.]+(:\\d{1,4})?)(/[\\w+&@#/%=~_!:,.;]*))?(\\?[\\w+&@#/%=~_|!:,.;]*)?") || StringUtil.StartsWith( AV25GXResponseImage, "file:/") )
				{
					AV25GXResponseImage = StringUtil.StringReplace( AV25GXResponseImage, "file:/", "");
					AV30IsGXResponseImageURL = true;
					// If no GXI value came back, the image path is copied into
					// GXResponseImage_GXI. The reply JSON is then rebuilt with the same nesting
					// and customizeserialization, so the response parsed below carries it.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26GXResponseImage_GXI)) )
					{
						AV26GXResponseImage_GXI = AV25GXResponseImage;
						AV24FromHandlerProps.Set("GXResponseImage_GXI", AV26GXResponseImage_GXI);
						AV23FromHandlerContextProps.Set("Context", AV24FromHandlerProps.ToJSonString());
						AV14FromHandlerContext = AV23FromHandlerContextProps.ToJSonString();
						new customizeserialization(context).execute( ref  AV14FromHandlerContext) ;
					}
				}
				// The result is deserialized from the handler JSON, then its intents are taken
				// from the incoming response instead.
				AV16HandlerAnalyzedResponse.FromJSonString(AV14FromHandlerContext, null);
				AV16HandlerAnalyzedResponse.gxTpr_Intents = AV8AnalyzeResponse.gxTpr_Intents;
				AV15FromHandlerContextProperties.FromJSonString(AV14FromHandlerContext, null);
				// Parses the outer JSON, then reloads the same map from the inner "Context" JSON,
				// so the walk below covers the handler's context keys rather than the container.
				AV15FromHandlerContextProperties.FromJSonString(AV15FromHandlerContextProperties.Get("Context"), null);
				AV17HandlerContextProperty = AV15FromHandlerContextProperties.GetFirst();
				// GetFirst, GetNext and Eof walk the pairs. "GXOutputCollection" becomes reply
				// items; every other key, including the image and flag keys, becomes a custom
				// context item of the result.
				while ( ! AV15FromHandlerContextProperties.Eof() )
				{
					if ( StringUtil.StrCmp(AV17HandlerContextProperty.Key, "GXOutputCollection") == 0 )
					{
						AV27GXOutputCollection.FromJSonString(AV17HandlerContextProperty.Value, null);
						AV34GXV3 = 1;
						while ( AV34GXV3 <= AV27GXOutputCollection.Count )
						{
							AV28GXOutput = ((string)AV27GXOutputCollection.Item(AV34GXV3));
							AV29GXResponse = new SdtAnalyzeResponse_GXResponseItem(context);
							AV29GXResponse.gxTpr_Gxoutput = AV28GXOutput;
							// Only an item whose text is first found at the last position gets an
							// attachment. Because IndexOf returns the first match, outputs
							// ["Hi","Hi"] give neither item one. The order of precedence is URL
							// image, then GXI path, then geo point.
							if ( AV27GXOutputCollection.IndexOf(AV28GXOutput)==AV27GXOutputCollection.Count )
							{
								if ( AV30IsGXResponseImageURL )
								{
									AV29GXResponse.gxTpr_Gxresponseimage = AV25GXResponseImage;
									// PathToUrl turns the stored path into a URL for the GXI
									// field.
									AV29GXResponse.gxTpr_Gxresponseimage_gxi = GXDbFile.PathToUrl( AV25GXResponseImage, context);
								}
								else if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV26GXResponseImage_GXI))) )
								{
									AV29GXResponse.gxTpr_Gxresponseimage = AV26GXResponseImage_GXI;
									AV29GXResponse.gxTpr_Gxresponseimage_gxi = GXDbFile.PathToUrl( AV26GXResponseImage_GXI, context);
								}
								else if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV31GXResponseGeoPoint))) )
								{
									AV29GXResponse.gxTpr_Gxresponsegeopoint = new GeneXus.Utils.Geospatial(AV31GXResponseGeoPoint);
								}
							}
							AV16HandlerAnalyzedResponse.gxTpr_Gxresponse.Add(AV29GXResponse, 0);
							AV34GXV3 = (int)(AV34GXV3+1);
						}
					}
					else
					{
						AV12CustomContextProperty = new SdtAnalyzeResponse_CustomContextItem(context);
						AV12CustomContextProperty.gxTpr_Key = AV17HandlerContextProperty.Key;
						AV12CustomContextProperty.gxTpr_Value = AV17HandlerContextProperty.Value;
						AV16HandlerAnalyzedResponse.gxTpr_Customcontext.Add(AV12CustomContextProperty, 0);
					}
					AV17HandlerContextProperty = AV15FromHandlerContextProperties.GetNext();
				}
				// From the incoming custom context, only "system" and "GXResetContexts" entries
				// are carried into the result. They are added as the same item objects, after the
				// handler's keys.
				AV35GXV4 = 1;
				while ( AV35GXV4 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
				{
					AV12CustomContextProperty = ((SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV35GXV4));
					if ( StringUtil.StrCmp(AV12CustomContextProperty.gxTpr_Key, "system") == 0 )
					{
						AV16HandlerAnalyzedResponse.gxTpr_Customcontext.Add(AV12CustomContextProperty, 0);
					}
					else if ( StringUtil.StrCmp(AV12CustomContextProperty.gxTpr_Key, "GXResetContexts") == 0 )
					{
						AV16HandlerAnalyzedResponse.gxTpr_Customcontext.Add(AV12CustomContextProperty, 0);
					}
					AV35GXV4 = (int)(AV35GXV4+1);
				}
				// The top-level output comes from the context output of the handler's parsed
				// response; the context names come from the incoming response.
				AV16HandlerAnalyzedResponse.gxTpr_Gxoutput = AV16HandlerAnalyzedResponse.gxTpr_Context.gxTpr_Gxoutput;
				AV16HandlerAnalyzedResponse.gxTpr_Context.gxTpr_Gxcontextnames = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames;
			}
			else
			{
				AV16HandlerAnalyzedResponse = AV8AnalyzeResponse;
			}
			// This log runs in both branches; cleanup then ends the run.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Execute handler returns: " + AV16HandlerAnalyzedResponse.ToJSonString(false, true), "Chatbot Generator") ;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context (IsMain),
		/// then calls ExitApp.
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
		/// Resets every working object and string, so each execute starts from empty maps,
		/// collections and strings.
		/// </summary>
		public override void initialize( )
		{
			AV16HandlerAnalyzedResponse = new SdtAnalyzeResponse(context);
			AV19PreviousAnalyzeResponse = new SdtAnalyzeResponse(context);
			AV9ChatbotModule = "";
			AV21RestService = "";
			AV12CustomContextProperty = new SdtAnalyzeResponse_CustomContextItem(context);
			AV10CustomContext = new PrireNor();
			AV29GXResponse = new SdtAnalyzeResponse_GXResponseItem(context);
			AV27GXOutputCollection = new GxSimpleCollection<string>();
			AV11CustomContextContainer = new PrireNor();
			AV13CustomContextToHandler = "";
			AV14FromHandlerContext = "";
			AV23FromHandlerContextProps = new PrireNor();
			AV24FromHandlerProps = new PrireNor();
			AV25GXResponseImage = "";
			AV26GXResponseImage_GXI = "";
			AV31GXResponseGeoPoint = "";
			AV15FromHandlerContextProperties = new PrireNor();
			AV17HandlerContextProperty = new GxKeyValuePair();
			AV28GXOutput = "";
		}

		/// <summary>
		/// Loop counters for the four 1-based collection walks.
		/// </summary>
		private int AV32GXV1 ;
		private int AV33GXV2 ;
		private int AV34GXV3 ;
		private int AV35GXV4 ;
		private bool AV22ValidationErrors ;
		private bool AV30IsGXResponseImageURL ;
		private string AV20PreviousContext ;
		private string AV13CustomContextToHandler ;
		private string AV14FromHandlerContext ;
		private string AV18Instance ;
		private string AV9ChatbotModule ;
		private string AV21RestService ;
		private string AV25GXResponseImage ;
		private string AV26GXResponseImage_GXI ;
		private string AV31GXResponseGeoPoint ;
		private string AV28GXOutput ;
		private PrireNor AV10CustomContext ;
		private PrireNor AV11CustomContextContainer ;
		private PrireNor AV23FromHandlerContextProps ;
		private PrireNor AV24FromHandlerProps ;
		private PrireNor AV15FromHandlerContextProperties ;
		private GxKeyValuePair AV17HandlerContextProperty ;
		private SdtAnalyzeResponse AV8AnalyzeResponse ;
		private SdtAnalyzeResponse AV16HandlerAnalyzedResponse ;
		private SdtAnalyzeResponse AV19PreviousAnalyzeResponse ;
		private SdtAnalyzeResponse_CustomContextItem AV12CustomContextProperty ;
		private SdtAnalyzeResponse_GXResponseItem AV29GXResponse ;
		private GxSimpleCollection<string> AV27GXOutputCollection ;
		/// <summary>
		/// Argument array for the by-name handler call; its entries are read back after the call.
		/// </summary>
		private Object[] args ;
		/// <summary>
		/// Receives the out argument passed by executeUdp.
		/// </summary>
		private SdtAnalyzeResponse aP3_HandlerAnalyzedResponse ;
		private bool aP4_ValidationErrors ;
	}

}
namespace GeneXus.Programs.chatbot {
	/// <summary>
	/// Constructors follow the same rule as executehandler: the instance owns its context and
	/// IsMain is true only when it is built without one.
	/// </summary>
	public class stepback : GXProcedure {
		public stepback( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		public stepback( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The response is passed by ref and changed in place, then written back to the caller's
		/// variable.
		/// </summary>
		public void execute( string aP0_Provider ,
							 string aP1_Previouscontext ,
							 ref SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			this.AV15Provider = aP0_Provider;
			this.AV14Previouscontext = aP1_Previouscontext;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			initialize();
			ExecutePrivate();
			aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		/// <summary>
		/// Works on whatever the aP2_AnalyzeResponse field holds and returns the resulting
		/// response.
		/// </summary>
		public SdtAnalyzeResponse executeUdp( string aP0_Provider ,
											  string aP1_Previouscontext )
		{
			execute(aP0_Provider, aP1_Previouscontext, ref aP2_AnalyzeResponse);
			return AV8AnalyzeResponse ;
		}

		public void executeSubmit( string aP0_Provider ,
								   string aP1_Previouscontext ,
								   ref SdtAnalyzeResponse aP2_AnalyzeResponse )
		{
			this.AV15Provider = aP0_Provider;
			this.AV14Previouscontext = aP1_Previouscontext;
			this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
			SubmitImpl();
			aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Perform a step back due to validation errors (according to the user BL)", "Chatbot Generator") ;
			// The current output text is captured first, because the response is reloaded from the
			// previous context below.
			AV16NewGxResponse.gxTpr_Gxoutput = AV8AnalyzeResponse.gxTpr_Gxoutput;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "OutputMessage from Validation: "+AV16NewGxResponse.gxTpr_Gxoutput, "Chatbot Generator") ;
			// Context names and validated inputs are cloned, and attempts and try limit are
			// copied, because FromJSonString below reloads the same object.
			AV9CurrentContexts = (GxSimpleCollection<string>)(AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Clone());
			AV10CurrentValidationStatus = (GxSimpleCollection<string>)(AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxvalidateduserinputs.Clone());
			AV17GXValidationAttempts = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxvalidationattempts;
			AV18GXTryLimit = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxtrylimit;
			// After the reload, attempts, try limit and output come from the current turn;
			// everything else is the previous turn's state.
			AV8AnalyzeResponse.FromJSonString(AV14Previouscontext, null);
			AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxvalidationattempts = AV17GXValidationAttempts;
			AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxtrylimit = AV18GXTryLimit;
			AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxoutput = AV16NewGxResponse.gxTpr_Gxoutput;
			AV8AnalyzeResponse.gxTpr_Gxoutput = AV16NewGxResponse.gxTpr_Gxoutput;
			// Removes the last reply of the previous state (position Count in a 1-based list) and
			// appends one reply carrying the current output. An empty list just gets the new
			// reply.
			AV12LastMessageIndex = (short)(AV8AnalyzeResponse.gxTpr_Gxresponse.Count);
			if ( AV12LastMessageIndex > 0 )
			{
				AV8AnalyzeResponse.gxTpr_Gxresponse.RemoveItem((int)(AV12LastMessageIndex));
			}
			AV8AnalyzeResponse.gxTpr_Gxresponse.Add(AV16NewGxResponse, 0);
			AV19GXV1 = 1;
			// Any custom context item keyed "GXOutput" is given the current output text.
			while ( AV19GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV11CustomParameter = ((SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV19GXV1));
				if ( StringUtil.StrCmp(AV11CustomParameter.gxTpr_Key, "GXOutput") == 0 )
				{
					AV11CustomParameter.gxTpr_Value = AV16NewGxResponse.gxTpr_Gxoutput;
				}
				AV19GXV1 = (int)(AV19GXV1+1);
			}
			// Only the exact provider name "Dialogflow" gets the provider step back. It receives
			// the previous context and the current context names and may change the response.
			if ( StringUtil.StrCmp(AV15Provider, "Dialogflow") == 0 )
			{
				new GeneXus.Programs.chatbot.dialogflow.stepback(context ).execute(  AV14Previouscontext,  AV9CurrentContexts, ref  AV8AnalyzeResponse) ;
			}
			// Validated inputs are restored last, after the provider call. The current validation
			// status therefore replaces both the previous context's value and any value the
			// provider set.
			AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxvalidateduserinputs = AV10CurrentValidationStatus;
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
			AV16NewGxResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem(context);
			AV9CurrentContexts = new GxSimpleCollection<string>();
			AV10CurrentValidationStatus = new GxSimpleCollection<string>();
			AV11CustomParameter = new SdtAnalyzeResponse_CustomContextItem(context);
		}

		private short AV17GXValidationAttempts ;
		private short AV18GXTryLimit ;
		private short AV12LastMessageIndex ;
		private int AV19GXV1 ;
		private string AV14Previouscontext ;
		private string AV15Provider ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP2_AnalyzeResponse ;
		private SdtAnalyzeResponse_GXResponseItem AV16NewGxResponse ;
		private GxSimpleCollection<string> AV9CurrentContexts ;
		private GxSimpleCollection<string> AV10CurrentValidationStatus ;
		private SdtAnalyzeResponse_CustomContextItem AV11CustomParameter ;
	}

}
namespace GeneXus.Programs.chatbot {
	public class cleanstepback : GXProcedure {
		public cleanstepback( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		public cleanstepback( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Changes the response in place and writes it back through ref.
		/// </summary>
		public void execute( ref SdtAnalyzeResponse aP0_AnalyzeResponse )
		{
			this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
			initialize();
			ExecutePrivate();
			aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		public SdtAnalyzeResponse executeUdp( )
		{
			execute(ref aP0_AnalyzeResponse);
			return AV8AnalyzeResponse ;
		}

		public void executeSubmit( ref SdtAnalyzeResponse aP0_AnalyzeResponse )
		{
			this.AV8AnalyzeResponse = aP0_AnalyzeResponse;
			SubmitImpl();
			aP0_AnalyzeResponse=this.AV8AnalyzeResponse;
		}

		protected override void ExecutePrivate( )
		{
			// An index of 0 means no entry was found, since positions start at 1.
			AV10Index = 0;
			AV11GXV1 = 1;
			while ( AV11GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
			{
				AV9CustomProperty = ((SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV11GXV1));
				// Each match overwrites the index with IndexOf of that item, so with several
				// entries the position kept is the one found for the last match; only one item is
				// removed.
				if ( StringUtil.StrCmp(AV9CustomProperty.gxTpr_Key, "GXResetContexts") == 0 )
				{
					AV10Index = (short)(AV8AnalyzeResponse.gxTpr_Customcontext.IndexOf(AV9CustomProperty));
				}
				AV11GXV1 = (int)(AV11GXV1+1);
			}
			if ( AV10Index != 0 )
			{
				// RemoveItem takes the 1-based position found above.
				AV8AnalyzeResponse.gxTpr_Customcontext.RemoveItem((int)(AV10Index));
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
			AV9CustomProperty = new SdtAnalyzeResponse_CustomContextItem(context);
		}

		private short AV10Index ;
		private int AV11GXV1 ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
		private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP0_AnalyzeResponse ;
		private SdtAnalyzeResponse_CustomContextItem AV9CustomProperty ;
	}

}
