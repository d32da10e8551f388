/*
 * Sends test messages to a Dialogflow agent and records the exchange as a history of chatbot
 * responses. One process-wide instance keeps the session GUID, the agent's latest output contexts
 * and the history. CredentialsOK must succeed first, because SendMessage builds the Dialogflow
 * service from the credentials it stores. Each message is first recorded as context, then sent
 * with the current contexts, and the reply is appended as a new response.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Flows;
using Google.Apis.Dialogflow.v2;
using Google.Apis.Dialogflow.v2.Data;
using Google.Apis.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Elderen.Patterns.Conversational.TestChatbot
{
	class DialogflowChatbotTester : ChatbotTester
	{
		private string m_DialogflowAgent;
		private string m_GoogleCloudProject;
		private string m_ClientId;
		private string m_ClientSecret;
		private UserCredential m_Credentials;
		private IList<GoogleCloudDialogflowV2Context> m_CurrentContexts = new List<GoogleCloudDialogflowV2Context>();
		/// <summary>
		/// Session path for detect-intent calls, built from the lower-cased project id and the
		/// current session GUID; ClearContext starts a new session by changing that GUID.
		/// </summary>
		private string Project
		{
			get
			{
				return $"projects/{m_GoogleCloudProject.ToLower()}/agent/sessions/{m_CurrentSession.ToString()}";
			}
		}
		/// <summary>
		/// Its name plus the "Chatbot" suffix labels the authentication request; it is static and
		/// replaced on every GetInstance call.
		/// </summary>
		private static KBObject m_GXObject;
		private static DialogflowChatbotTester m_Instance;

		private List<ChatbotResponse> m_ChatbotResponses = new List<ChatbotResponse>();

		private Guid m_CurrentSession;

		private const string ChatbotConst = "Chatbot";

		private DialogflowChatbotTester()
		{
		}

		/// <summary>
		/// Only the first call creates the singleton with a new session. Later calls keep the
		/// session and history but replace the agent, project, client id, secret and object.
		/// </summary>
		public static DialogflowChatbotTester GetInstance(KBObject gxObject, string dialogflowAgent, string googleCloudProject, string clientId, string clientSecret)
		{
			if (m_Instance == null)
			{ 
				m_Instance = new DialogflowChatbotTester();
				m_Instance.m_CurrentSession = Guid.NewGuid();
				m_Instance.m_ChatbotResponses = new List<ChatbotResponse>();
			}

			m_Instance.m_DialogflowAgent = dialogflowAgent;
			m_Instance.m_GoogleCloudProject = googleCloudProject;
			m_Instance.m_ClientId = clientId;
			m_Instance.m_ClientSecret = clientSecret;
			m_GXObject = gxObject;
			return m_Instance;
		}

		public override List<ChatbotResponse> ChatbotResponses()
		{
			return m_ChatbotResponses;
		}

		/// <summary>
		/// Starts a new session and empties the history; the stored output contexts stay as they
		/// are and go out with the next message.
		/// </summary>
		public override void ClearContext()
		{
			m_ChatbotResponses = new List<ChatbotResponse>();
			m_CurrentSession = Guid.NewGuid();
		}

		public override bool CredentialsOK()
		{
			if(CalroRaServices.IsBotGeneratorAvailable)
			{ 
				// Blocks on the asynchronous authentication by running it on the thread pool and
				// reading Result, then casts the result. When the bot generator is unavailable,
				// the method returns false without trying.
				m_Credentials = (UserCredential)Task.Run(() => CalroRaServices.BotGenerator.AuthenticateForDialogflow(m_ClientId, m_ClientSecret, m_DialogflowAgent, m_GoogleCloudProject, m_GXObject.Name + ChatbotConst)).Result;

				if (m_Credentials != null)
				{
					return true;
				}
			}

			return false;
		}

		public override ChatbotResponse SendMessage(string message)
		{
			Dictionary<string, object> Context = new Dictionary<string, object>()
			{
				{ "message", message },
				{ "contexts", m_CurrentContexts }
			};

			IChatbotContext ChatbotContext = new DialogflowContext(message, Context);

			// The outgoing message and contexts overwrite the context of the last recorded reply,
			// and an empty history gets a new entry to hold them. Trace: after two messages the
			// history is input1, input2 (in place of reply1), reply2.
			if (m_ChatbotResponses.Count > 0)
			{
				m_ChatbotResponses[m_ChatbotResponses.Count - 1].Context = ChatbotContext;
			}
			else
			{
				m_ChatbotResponses.Add(new ChatbotResponse
				{
					Context = ChatbotContext,
					Guid = Guid.NewGuid()
				});
			}

			DialogflowService Dialogflow = new DialogflowService(new BaseClientService.Initializer()
			{
				HttpClientInitializer = m_Credentials,
				ApplicationName = m_DialogflowAgent
			});

			// Queries always use "es" as the language code.
			GoogleCloudDialogflowV2TextInput textInput = new GoogleCloudDialogflowV2TextInput()
			{
				Text = message,
				LanguageCode = "es"
			};

			GoogleCloudDialogflowV2QueryInput queryInput = new GoogleCloudDialogflowV2QueryInput()
			{
				Text = textInput
			};

			GoogleCloudDialogflowV2QueryParameters queryParam = new GoogleCloudDialogflowV2QueryParameters
			{
				Contexts = m_CurrentContexts
			};

			GoogleCloudDialogflowV2DetectIntentRequest dialogflowRequest = new GoogleCloudDialogflowV2DetectIntentRequest
			{
				QueryInput = queryInput,
				QueryParams = queryParam
			};

			GoogleCloudDialogflowV2QueryResult queryResult = null;
			try
			{
				// On success the returned output contexts replace the stored ones and are sent
				// with the next message.
				queryResult = Dialogflow.Projects.Agent.Sessions.DetectIntent(dialogflowRequest, Project).Execute().QueryResult;
				m_CurrentContexts = queryResult.OutputContexts;
			} catch (Exception error)
			{
				CommonServices.Output.AddErrorLine(error.Message);
			}

			// After a failed call, the reply's context remains the outgoing message dictionary and
			// its text is null; the response is still marked successful with status OK.
			if (queryResult != null)
			{
				Context = new Dictionary<string, object>()
				{
					{ "query", queryResult }
				};
			}

			ChatbotContext = new DialogflowContext(queryResult?.FulfillmentText, Context);

			ChatbotResponse chatbotResponse = new ChatbotResponse
			{
				Context = ChatbotContext,
				Guid = Guid.NewGuid(),
				IsSuccess = true,
				StatusCode= HttpStatusCode.OK
			};

			m_ChatbotResponses.Add(chatbotResponse);
			return chatbotResponse;
		}
	}
}
