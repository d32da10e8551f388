/*
 * Fetches the intents and their training phrases ("triggers") for a bot from its cloud provider,
 * and returns them as a map from intent name to trigger texts, along with a success flag.
 * GetCurrentTriggers picks a Watson or Dialogflow fetcher from the instance's Provider string. The
 * Watson fetcher first lists workspaces and asks for intents only if the workspace id appears in
 * that response. The Dialogflow fetcher gets Google credentials, lists intents in full view and
 * rebuilds each phrase from its parts. Both fetchers run synchronously, wrap the result in a
 * completed task, and report the errors they catch to the common output instead of throwing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using Jalnora.Architecture.Common.Services;
using Elderen.Packages.BotGenerator.Generators;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Elderen.Patterns.Conversational;
using Elderen.Patterns.Conversational.Endpoints;
using Jalnora.Architecture.Common.Objects;
using System.Threading.Tasks;
using Elderen.Packages.BotGenerator.Resources;
using Google.Apis.Dialogflow.v2;
using Google.Apis.Dialogflow.v2.Data;
using Google.Apis.Services;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Responses;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.Triggers
{
	/// <summary>
	/// Triggers maps an intent name to its trigger texts. Success is the flag that the fetcher
	/// reports together with that map.
	/// </summary>
	internal class GetTriggersResult
	{
		public GetTriggersResult(Dictionary<string, List<string>> triggers, bool success)
		{
			Triggers = triggers;
			Success = success;
		}

		public Dictionary<string, List<string>> Triggers { get; set; }
		public bool Success { get; set; }
	}

	internal abstract class GetTriggers
	{
		/// <summary>
		/// Each implementation builds the map synchronously and hands it back through
		/// Task.FromResult.
		/// </summary>
		internal abstract Task<GetTriggersResult> RequestTriggers();

		/// <summary>
		/// The provider is chosen by an exact, case-sensitive string match. Any other provider
		/// gives null, and GetMergedVersion treats that as a failed merge with version 0.
		/// </summary>
		public static async Task<GetTriggersResult> GetCurrentTriggers(ConversationalInstance currentInstance, KBModel model)
		{
			if (currentInstance.Provider.Equals("Watson"))
			{
				return await new WatsonGetTriggers(currentInstance).RequestTriggers();
			}
			if (currentInstance.Provider.Equals("Dialogflow"))
			{
				return await new DialogflowGetTriggers(currentInstance, model).RequestTriggers();
			}
			return null;
		}
	}

	internal class WatsonGetTriggers : GetTriggers
	{
		#region Properties

		/// <summary>
		/// The workspace id comes from ConversationalGuids. If it is empty, RequestTriggers skips
		/// every request.
		/// </summary>
		string m_WorkSpaceId;
		ConversationalInstance m_Instance;
		WatsonEndpoints.AuthenticationType m_AuthType;
		WatsonEndpoints.Region m_Region;

		/// <summary>
		/// This path is relative to the API base. ListIntentTriggersEndpoint fills in the version
		/// value after "version=".
		/// </summary>
		private string ListIntentTriggers { get { return ("/v1/workspaces/" + m_WorkSpaceId + "/intents?version="); } }

		private string ListIntentTriggersEndpoint()
		{
			// The URL is the base, then "/v1/workspaces/{id}/intents?version=", then the version,
			// then "&export=true". The export flag makes the response include each intent's
			// examples, which the parsing below reads.
			return WatsonEndpoints.APIBase(m_AuthType, m_Region) + ListIntentTriggers + WatsonEndpoints.GetVersion(m_AuthType) + "&export=true";
		}

		#endregion Properties

		#region Constructors
		public WatsonGetTriggers(ConversationalInstance instance)
		{
			m_WorkSpaceId = instance.ConversationalGuids;
			m_Instance = instance;
			m_Region = WatsonEndpoints.GetRegion(instance.WatsonRegion);
			m_AuthType = WatsonEndpoints.GetAuthenticationType(instance.WatsonAuthType);
		}
		#endregion Constructors

		#region Private Methods

		/// <summary>
		/// Makes two authenticated GETs in order: the workspace list, then the intents of this
		/// workspace. A missing workspace yields an empty map and success true.
		/// </summary>
		internal override Task<GetTriggersResult> RequestTriggers()
		{
			bool success = true;
			Dictionary<string, List<string>> triggers = new Dictionary<string, List<string>>();
			// With no workspace id, the method returns an empty map and success stays true.
			if (!string.IsNullOrEmpty(m_WorkSpaceId))
			{
				try
				{
					WatsonEndpoints.SetSecurityProtocol();
					HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(WatsonEndpoints.GetWorkspaceEndpoint(m_AuthType, m_Region));
					myHttpWebRequest.Method = "GET";
					WebResponse myHttpWebResponse = WatsonEndpoints.SetBasicConfiguration(myHttpWebRequest, m_Instance.WatsonUser, m_Instance.WatsonPassword, m_Instance.WatsonAPIKey, m_AuthType, m_Region).GetResponse();

					StreamReader sr = new StreamReader(myHttpWebResponse.GetResponseStream());

					// The existence check is a plain substring search over the whole response
					// body, not a parsed lookup.
					bool botExists = sr.ReadToEnd().ToString().Contains(m_WorkSpaceId);

					sr.Dispose();
					sr.Close();

					myHttpWebResponse.Dispose();
					myHttpWebResponse.Close();

					if (botExists)
					{
						CommonServices.Output.AddLine(Messages.FormatCheckIntentTriggers(m_WorkSpaceId, ListIntentTriggersEndpoint()));

						//Get Intent Triggers if the bot exists
						HttpWebRequest myWebRequest = (HttpWebRequest)WebRequest.Create(ListIntentTriggersEndpoint());
						myWebRequest.Method = "GET";
						WebResponse myWebResponse = WatsonEndpoints.SetBasicConfiguration(myWebRequest, m_Instance.WatsonUser, m_Instance.WatsonPassword, m_Instance.WatsonAPIKey, m_AuthType, m_Region).GetResponse();

						Stream IntentsResponse = myWebResponse.GetResponseStream();
						// DataContractJsonSerializer maps the JSON through the names "intents",
						// "intent", "examples" and "text" declared on the classes at the end of
						// this file.
						GetWatsonIntents responseGetIntent = (GetWatsonIntents)new DataContractJsonSerializer(typeof(GetWatsonIntents)).ReadObject(IntentsResponse);

						IntentsResponse.Dispose();
						IntentsResponse.Close();

						myWebResponse.Dispose();
						myWebResponse.Close();

						//Store Intents with all triggers in a dictionary key=IntentName, values={Trigger1, Trigger2, ...}
						(responseGetIntent.Intents).ForEach(intent =>
						{
							List<string> triggersLst = new List<string>();
							intent.Examples.ForEach(trigger =>
							{
								triggersLst.Add(trigger.Text);
							});

							// Dictionary.Add throws ArgumentException if two intents share the
							// same name.
							triggers.Add(intent.Intent, triggersLst);
						});
					}
				}
				catch (WebException we)
				{
					// If the server replied, its error body is parsed as CreateWSResponse to get
					// the error text. With no response at all, the exception message is shown
					// instead.
					if (we.Response != null)
					{
						Stream errorResponse = we.Response.GetResponseStream();

						var errorResponseData = (CreateWSResponse)new DataContractJsonSerializer(typeof(CreateWSResponse)).ReadObject(errorResponse);
						CommonServices.Output.AddErrorLine(Messages.FormatUnableToUpload(errorResponseData.Error));

						errorResponse.Dispose();
						errorResponse.Close();
					}
					else
					{
						CommonServices.Output.AddErrorLine(Messages.FormatUnableToUpload(we.Message));
					}
					success = false;
				}
			}
			return Task.FromResult(new GetTriggersResult(triggers, success));
		}

		#endregion Private Methods
	}

	internal class DialogflowGetTriggers : GetTriggers
	{
		#region Properties

		ConversationalInstance m_Instance;
		KBModel m_Model;

		#endregion Properties

		#region Constructors
		public DialogflowGetTriggers(ConversationalInstance instance, KBModel model)
		{
			m_Instance = instance;
			m_Model = model;
		}
		#endregion Constructors

		#region Private Methods

		/// <summary>
		/// Lowercases the project id. For example, "My-Proj" becomes "projects/my-proj", and
		/// ProjectSlashAgent adds "/agent" to form the parent path for listing intents.
		/// </summary>
		private string Project(string project)
		{
			return "projects/" + project.ToLower();
		}

		private string ProjectSlashAgent(string project)
		{
			return Project(project) + "/agent";
		}

		internal override Task<GetTriggersResult> RequestTriggers()
		{

			bool success = true;
			Dictionary<string, List<string>> triggers = new Dictionary<string, List<string>>();

			try
			{
				// The same security protocol setup used for Watson runs before any Google call.
				WatsonEndpoints.SetSecurityProtocol();
				GoogleCredential googleCredential = GoogleAuthenticationHelper.GetCredentials(m_Instance.DialogFlowGoogleCloudProject, m_Instance.DialogFlowCredentials, m_Instance.Name);

				// A null credential is treated as cancelled authentication: a warning is shown,
				// and the result is an empty map with success false.
				if (googleCredential == null)
				{
					CommonServices.Output.AddWarningLine(Messages.CancelAuthDialogflow);
					return Task.FromResult(new GetTriggersResult(triggers, false));
				}


				var service = new DialogflowService(new BaseClientService.Initializer { HttpClientInitializer = googleCredential });
				var request = service.Projects.Agent.Intents.List(ProjectSlashAgent(m_Instance.DialogFlowGoogleCloudProject));
				// The full intent view is requested because the default view leaves out training
				// phrases, which this method needs.
				request.IntentView = ProjectsResource.AgentResource.IntentsResource.ListRequest.IntentViewEnum.INTENTVIEWFULL;
				// Blocking on Result wraps failures in an AggregateException. The specific catch
				// blocks below therefore do not match it, and the general catch unwraps the inner
				// exceptions instead.
				var lstIntents = request.ExecuteAsync().Result;

				if (lstIntents != null)
				{
					List<GoogleCloudDialogflowV2Intent> intentsLst = (List<GoogleCloudDialogflowV2Intent>)lstIntents.Intents;
					if (intentsLst != null)
					{
						intentsLst.ForEach(intent =>
						{
							// Intents with no training phrases are left out of the map entirely,
							// rather than added with an empty list.
							if (intent.TrainingPhrases != null)
							{
								List<string> triggersLst = new List<string>();
								foreach (var userExpression in intent.TrainingPhrases)
								{
									var parts = userExpression.Parts;
									string textTrigger = string.Empty;

									// Parts without text are dropped, and a part with an alias
									// becomes "&alias:{text}". For example, "fly to " plus a part
									// with alias "city" and text "Paris" gives "fly to
									// &city:{Paris}".
									foreach (var part in parts)
									{
										if (!string.IsNullOrEmpty(part.Text))
										{
											if (!string.IsNullOrEmpty(part.Alias))
											{
												textTrigger += "&" + part.Alias + ":{" + part.Text + "}";
											}
											else
											{
												textTrigger += part.Text;
											}
										}
									}

									triggersLst.Add(textTrigger);
								}
								// The key is the display name with spaces removed, so "Book
								// Flight" becomes "BookFlight". This matches how the merger strips
								// spaces from flow names, and Add throws if two display names
								// collapse to the same key.
								triggers.Add(intent.DisplayName.Replace(" ", ""), triggersLst);
							}
						});
					}
				}
			}
			catch (Google.GoogleApiException googleException)
			{
				HandleGoogleApiException(googleException);
			}
			catch (TokenResponseException tException)
			{
				HandleTokenResponseException(tException);
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e.Message);
				if (!string.IsNullOrEmpty(e.HelpLink))
				{
					CommonServices.Output.AddLine(e.HelpLink);
				}

				// Walks down the InnerException chain until it finds a token or Google API
				// exception and reports it through its handler, or until the chain ends.
				bool exit = false;
				Exception innerE = e;
				while (!exit)
				{
					if (innerE.InnerException != null)
					{
						innerE = innerE.InnerException;
						TokenResponseException innerETokenResponseException = innerE as TokenResponseException;
						if (innerETokenResponseException != null)
						{
							exit = true;
							HandleTokenResponseException(innerETokenResponseException);
						}

						Google.GoogleApiException googleAPIException = innerE as Google.GoogleApiException;
						if (googleAPIException != null)
						{
							exit = true;
							HandleGoogleApiException(googleAPIException);
						}

					}
					else
					{
						exit = true;
					}
				}
			}
			return Task.FromResult(new GetTriggersResult(triggers, success));
		}


		/// <summary>
		/// Writes each non-empty field of the OAuth error (code, description, URI) as a separate
		/// error line.
		/// </summary>
		internal void HandleTokenResponseException(TokenResponseException tException)
		{
			if (!string.IsNullOrEmpty(tException.Error.Error))
			{
				CommonServices.Output.AddErrorLine(tException.Error.Error);
			}
			if (!string.IsNullOrEmpty(tException.Error.ErrorDescription))
			{
				CommonServices.Output.AddErrorLine(tException.Error.ErrorDescription);
			}
			if (!string.IsNullOrEmpty(tException.Error.ErrorUri))
			{
				CommonServices.Output.AddErrorLine(tException.Error.ErrorUri);
			}
		}

		/// <summary>
		/// Writes one error line for each entry in the API error list that has a non-empty message.
		/// </summary>
		internal void HandleGoogleApiException(Google.GoogleApiException googleException)
		{
			if (googleException.Error != null)
			{
				foreach (var e in googleException.Error.Errors)
				{
					if (!string.IsNullOrEmpty(e.Message))
					{
						CommonServices.Output.AddErrorLine(e.Message);
					}
				}
			}
		}

		#endregion Private Methods
	}

	/// <summary>
	/// Data-contract types that mirror the Watson intents JSON read by WatsonGetTriggers.
	/// </summary>
	[DataContract]
	internal class GetWatsonIntents
	{
		[DataMember(Name = "intents")]
		public List<WatsonBotIntent> Intents { get; set; }
	}

	[DataContract]
	internal class WatsonBotIntent
	{
		#region Properties

		[DataMember(Name = "intent")]
		public string Intent { get; set; }

		[DataMember(Name = "examples")]
		public List<WatsonIntentTrigger> Examples { get; set; }

		#endregion Properties
	}

	[DataContract]
	internal class WatsonIntentTrigger
	{
		#region Properties

		[DataMember(Name = "text")]
		public string Text { get; set; }

		#endregion Properties
	}

}
