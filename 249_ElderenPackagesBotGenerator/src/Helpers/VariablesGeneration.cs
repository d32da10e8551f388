namespace Elderen.Packages.BotGenerator.Helpers
{
	internal class VariablesGeneration
	{
		// Constant variables
		public const string Context = "Context";
		public const string ContextIn = "ContextIn";
		public const string ContextOut = "ContextOut";
		public const string ContextPrevMsg = "ContextPrevMsg";
		public const string ContextProc = "ContextProc";
		public const string SpeechOut = "SpeechOut";
		public const string ComponentWeb = "ComponentWeb";
		public const string ComponentSD = "ComponentSD";
		public const string CallPanelSD = "CallPanelSD";
		public const string CustomMessage = "CustomMessage";
		public const string Messages = "Messages";
		public const string Message = "Message";
		public const string MediaMessage = "MediaMessage";
		public const string LocationMessage = "LocationMessage";
		public const string GXResponse = "GXResponse";
		public const string CustomContext = "CustomContext";
		public const string Flow = "Flow";
		public const string UserInput = "UserInput";

		public const string RedirectToFlow = "RedirectToFlow";
		public const string Response = "Response";
		public const string MatchWithResponse = "MatchWithResponse";

		public const string ResponseMessage = "ResponseMessage";

		public const string ChannelConfigurationProperty = "ChannelConfigurationProperty";
		public const string ChannelConfiguration = "ChannelConfiguration";

		// Context variables
		public const string SContext = "sContext";
		public const string SContextPrevMsg = "sContextPrevMsg";
		public const string SContextProc = "sContextProc";
		public const string HasErrors = "HasErrors";

		// Redirection variable
		public const string GXRedirect = "GXRedirect";

		// ConversationID MLCommand
		public const string ConversationID = "conversation_id";

		// Generic Parameters
		public const string GXOutput = "GXOutput";
		public const string GXInput = "GXInput";

		//Variables to format response as image from string
		public const string GXResponseImage = "GXResponseImage";
		public const string GXSetImageResponse = "GXSetImageResponse";

		//Variables to format response as geopoint from point string
		public const string GXResponseGeoPoint = "GXResponseGeoPoint";
		public const string GXSetGeoPointResponse = "GXSetGeoPointResponse";

		//Variable in AnalyzeResponse, empty if inSlot response, not empty if redirection
		public const string GXFromRedirectionAction = "GXFromRedirectionAction";

		//Sdt userinputitem.append
		public const string GXValidatedUserInputs = "GXValidatedUserInputs";
		public const string GXOutputCollection = "GXOutputCollection";

		//Webhook redirection variable
		public const string GXRedirectFromInput = "GXRedirectFromInput";

		public const string GXSessionId = "GXSessionId";
		public const string GXUserId = "GXUserId";
		public const string GXCleanUserInputs = "GXCleanUserInputs";
		public const string GXQueryParameters = "GXQueryParameters";

		//AnalyzeResponse variable
		public const string AnalyzeResponse = "AnalyzeResponse";

		//AnalyzeResponse.Customcontext variable value
		public const string Value = "Value";

		//AnalyzeReponse.CustomContext variable To
		public const string To = "To";

		//Query Action
		public const string Query = "Query";

		//Http header request variable
		public const string HttpRequest = "HttpRequest";

		public const string ChatbotParameter = "ChatbotParameter";

		//Secure Webhook header variable
		public const string SecurityHeader = "SecurityHeader";
		public const string SecurityToken = "Securitytoken";

		//Instance guid
		public const string Instance = "Instance";

		//Dynamic Chatbot Variable
		public const string IsDynamic = "IsDynamic";

		//WebUI Chatbot Variable
		public const string PanelChatbotFlows = "PanelChatbotFlows";

		public const string IsQuery = "IsQuery";
		/// <summary>
		/// These are built at compile time, giving "GXQuery", "CustomContextProperties" and
		/// "CustomContextProperty".
		/// </summary>
		public const string GXQuery = "GX" + Query;
		public const string CustomContextProperties = CustomContext + "Properties";
		public const string CustomContextProperty = CustomContext + "Property";


		#region Command Handler
		public const string GXValidationAttempts = "GXValidationAttempts";
		public const string GXTryLimit = "GXTryLimit";
		#endregion

		//Variable to store InSlot validation result, if slot req is satisfied. 
		public const string OKSuffix = "_OK";

		//Variable to store InSlot that's being validated.
		public const string INSuffix = "_IN";

		public const string ResponseIndex = "ResponseIndex";
		public const string ResponseType = "ResponseType";
// Image and GeoPoint variables
		public const string ChatbotStruct = "ChatbotStruct";
		public const string Image = "Image";
		public const string GeoPoint = "GeoPoint";

		/// <summary>
		/// Example: "buy" gives "BUY_OK".
		/// </summary>
		public static string ActionFlag(string action) { return (action + OKSuffix).ToUpper(); }
	}
}
