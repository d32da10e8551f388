/*
 * Builds a Dialogflow agent from a conversational bot and pushes it to a Google Cloud project.
 * InitializeGeneration renders the agent and intent JSON from string templates into the output
 * folder, collects the custom entity names the agent needs and zips the JSON files. UploadChatbot
 * then base64-encodes that zip and hands it to PerformUpload, which authenticates, creates missing
 * entity types, imports the agent, deletes remote intents the bot no longer has and trains,
 * stopping at the first failed step. The static m_ApiBot, the entity list and m_GenerateSuccess
 * carry state between these calls, so InitializeGeneration must run before UploadChatbot and
 * GenerateConfig.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.StringTemplate;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Dialogflow.v2;
using Google.Apis.Dialogflow.v2.Data;
using Google.Apis.Http;
using Google.Apis.Services;
using Elderen.Packages.BotGenerator.GxBot;
using Elderen.Packages.BotGenerator.Generators.APIai;
using Elderen.Packages.BotGenerator.Wrappers;
using Jalnora.Architecture.Common.Objects;
using Elderen.Packages.BotGenerator.Helpers;
using System.Text.RegularExpressions;

namespace Elderen.Packages.BotGenerator.Generators
{
	internal class APIaiBotGenerator : ChatbotGenerator
	{
		/// <summary>
		/// Static, so it is shared by every instance. InitializeGeneration sets it, and upload and
		/// fallback-intent generation read it, so it holds the most recently initialised bot.
		/// </summary>
		private static APIaiCustomBot m_ApiBot;
		/// <summary>
		/// Entity types to create remotely, one per custom entity name from GenerateEntities. They
		/// are appended in InitializeGeneration and filtered against the agent's existing types in
		/// PerformUpload.
		/// </summary>
		private List<GoogleCloudDialogflowV2EntityType> m_GeneratedDialogflowEntities = new List<GoogleCloudDialogflowV2EntityType>();
		private const string DEFAULT_FALLBACK_INTENT_NAME = "DefaultFallback";
		private const string KIND_MAP = "KIND_MAP";
		private const string AUTO_EXPANSION_MODE_UNSPECIFIED = "AUTO_EXPANSION_MODE_UNSPECIFIED";

		private string Project {
			get {
				// The project id is lower-cased, e.g. MyBot gives projects/mybot.
				return "projects/" + m_Instance.DialogFlowGoogleCloudProject.ToLower();
			}
		}

		private string ProjectSlashAgent {
			get {
				return Project + "/agent";
			}
		}


		/// <summary>
		/// Stays null until PerformUpload authenticates, and GenerateConfig returns an empty string
		/// while it is null.
		/// </summary>
		private GoogleCredential m_GoogleCredentials;

		public override string Folder ()
		{
			return "APIai";
		}

		public APIaiBotGenerator (Jalnora.Architecture.Common.Objects.KBModel model, GenerationOptions options, bool forceGeneration) : base(model, options, forceGeneration)
		{
			Initialize ();
		}

		public override void InitializeGeneration (GxBotGenerator bot)
		{
			OriginalName = bot.SerializatedName;

			// Only files are removed, recursively, and the folder tree stays, so JSON left from an
			// earlier run cannot end up in the new zip.
			if (Directory.Exists (BotOutputTarget)) {
				CleanGenerationDirectory (BotOutputTarget);
			}

			// The agent file is rendered from the unwrapped bot, before GenerateEntities rewrites
			// the entity names.
			GenerateAgent (bot);

			// m_ApiBot must be assigned before GenerateIntents, because the fallback intent reads
			// its not-understood messages and language tag from this field rather than from the
			// argument.
			m_ApiBot = new APIaiCustomBot (bot);
			m_BotGenerator = m_ApiBot;

			// Each custom entity becomes a map-kind entity type with no auto expansion. Standard
			// names that map to system entities are never returned, so none is created for them.
			foreach (string entityGenerated in GenerateEntities(m_ApiBot))
			{
				m_GeneratedDialogflowEntities.Add(
					new GoogleCloudDialogflowV2EntityType()
					{
						DisplayName = entityGenerated, 
						AutoExpansionMode = AUTO_EXPANSION_MODE_UNSPECIFIED,
						Kind = KIND_MAP
					});
			}

			GenerateIntents (m_ApiBot);

			string botZip = Path.Combine (BotOutputTarget, m_ApiBot.Name + ".zip");
			// The predicate keeps only .json files, so the zip written into the same folder is not
			// packed into itself.
			Zipper.ZipDirectoryEx (BotOutputTarget, botZip, true, f => f.Extension == ".json");
			// Success starts as true here, and the upload steps later clear it with &= or plain
			// assignment.
			m_GenerateSuccess = true;
		}

		/// <summary>
		/// Recursively deletes the files under path but keeps every directory. Directory.GetFiles
		/// throws on a missing path, which is why the caller checks Directory.Exists first.
		/// </summary>
		public void CleanGenerationDirectory(string path){
			string[] filesPath = Directory.GetFiles (path);
			foreach (string filepath in filesPath) {
				File.Delete (filepath);
			}
			string[] subdirectories = Directory.GetDirectories (path);
			foreach (string subdir in subdirectories) {
				CleanGenerationDirectory (subdir);
			}
		}

		public override void UploadChatbot ()
		{
			string botZip = Path.Combine (BotOutputTarget, m_ApiBot.Name + ".zip");
			if (File.Exists (botZip)) {
				string content;
				using (var fs = new FileStream (botZip, FileMode.Open, FileAccess.Read))
				{
					// The whole archive is read into memory and base64-encoded because the import
					// request carries the agent content inline as a string.
					byte[] data = new byte[fs.Length];
					fs.Read (data, 0, data.Length);
					content = Convert.ToBase64String (data);
				}

				// An empty archive skips the upload and leaves the success flag as it was.
				if (!string.IsNullOrEmpty (content)) {
					PerformUpload (content);
				}
			} else {
				// Without a zip there is nothing to send, so the step is marked failed and the
				// expected path is reported.
				m_GenerateSuccess = false;
				CommonServices.Output.AddErrorLine (Resources.Messages.FormatFileNotFound(botZip));
			}
		}

		public override string GenerateConfig ()
		{
			if (m_GoogleCredentials != null) {
				return ConfigGenerator.GenerateConfig (ConfigGenerator.GetDialogflowProperties (m_Instance), m_Instance);
			} else {
				return String.Empty;
			}
		}


		/// <summary>
		/// Runs the remote steps in a fixed order: authenticate, list existing intents and entity
		/// types, create missing entity types, import the agent, delete stale intents, then train.
		/// Each step runs only while m_GenerateSuccess is still true, and the error of the step
		/// that failed is kept in lastError for a single report at the end.
		/// </summary>
		public void PerformUpload(string base64){
			try {
				var importRequest = new GoogleCloudDialogflowV2ImportAgentRequest(){ 
					AgentContent = base64
				};

				var trainRequest = new GoogleCloudDialogflowV2TrainAgentRequest();

				m_GoogleCredentials = Helpers.GoogleAuthenticationHelper.GetCredentials(m_Instance.DialogFlowGoogleCloudProject, m_Instance.DialogFlowCredentials, m_Instance.Name);

				// A null result means authentication was cancelled, so a warning is shown and
				// nothing is sent.
				if(m_GoogleCredentials == null){
					CommonServices.Output.AddWarningLine (Resources.Messages.CancelAuthDialogflow);
					m_GenerateSuccess = false;
					return;
				}

				using (var dialogflowService = new DialogflowService (new BaseClientService.Initializer { 
					HttpClientInitializer = m_GoogleCredentials
				}))
				{
					// ExecuteAsync().Result blocks until each call finishes, and failures raised
					// this way arrive wrapped, which the general catch below unwraps.
					List<GoogleCloudDialogflowV2Intent> currentIntents =
						dialogflowService.Projects.Agent.Intents.List(ProjectSlashAgent).ExecuteAsync().Result.Intents as List<GoogleCloudDialogflowV2Intent>;

					List<GoogleCloudDialogflowV2Intent> intentsToDelete = new List<GoogleCloudDialogflowV2Intent>();

					// A null list, meaning no intents came back, leaves nothing to delete.
					if(currentIntents != null)
					{
						// A remote intent is stale when no bot intent has its display name
						// (ignoring case) and it is not the fallback intent named DefaultFallback.
						// E.g. remote Greeting, DefaultFallback and Old against bot intents
						// greeting and Help: only Old is queued for deletion.
						foreach(GoogleCloudDialogflowV2Intent apiIntent in currentIntents){

							Intent genexusIntentMatch = m_BotGenerator.Intents.FirstOrDefault(i => i.Name.Equals(apiIntent.DisplayName, StringComparison.CurrentCultureIgnoreCase));
							bool isDefaultFallback = apiIntent.IsFallback == true && apiIntent.DisplayName.Equals(DEFAULT_FALLBACK_INTENT_NAME, StringComparison.CurrentCultureIgnoreCase);
							if(genexusIntentMatch == null && !isDefaultFallback)
							{
								intentsToDelete.Add(apiIntent);
							}
						}
					}

					List<GoogleCloudDialogflowV2EntityType> currentEntities = dialogflowService.Projects.Agent.EntityTypes.
						List(ProjectSlashAgent).ExecuteAsync().Result.EntityTypes as List<GoogleCloudDialogflowV2EntityType>;
					List<GoogleCloudDialogflowV2EntityType> entitiesToCreate = new List<GoogleCloudDialogflowV2EntityType>();

					// A generated entity is queued only when the agent has no type with that
					// display name and it is not already queued, both checks ignoring case. With a
					// null remote list, every distinct generated entity is queued.
					foreach(GoogleCloudDialogflowV2EntityType entity in m_GeneratedDialogflowEntities)
					{
						if(
							currentEntities?.FirstOrDefault(e => entity.DisplayName.Equals(e.DisplayName, StringComparison.CurrentCultureIgnoreCase)) == null
							&& !HasEntity(entitiesToCreate, entity))
						{
							entitiesToCreate.Add(entity);
						}
					}

					CommonServices.Output.AddLine (Resources.Messages.FormatUploadAgentDialogflow(m_ApiBot.Name));
					GoogleRpcStatus lastError = null;

					// This generator writes only the agent and intent files into the zip, so
					// custom entity types reach the agent solely through this single batch call.
					if (entitiesToCreate.Count > 0) {
						var entityBatch = new GoogleCloudDialogflowV2EntityTypeBatch(){ 
							EntityTypes = entitiesToCreate
						};
						
						GoogleCloudDialogflowV2BatchUpdateEntityTypesRequest updateEntitiesRequest = 
							new GoogleCloudDialogflowV2BatchUpdateEntityTypesRequest(){
							EntityTypeBatchInline = entityBatch
						};

						GoogleLongrunningOperation result = dialogflowService.Projects.Agent.EntityTypes.
							BatchUpdate(updateEntitiesRequest, ProjectSlashAgent).ExecuteAsync().Result;
						// &= keeps any earlier failure, and the operation's Error is null when it
						// reports none.
						m_GenerateSuccess &= result.Error == null;

						if(!m_GenerateSuccess){
							lastError = result.Error;
						}
					}

					if(m_GenerateSuccess){
						// The import runs only when entity creation succeeded or had nothing to
						// create.
						GoogleLongrunningOperation res = dialogflowService.Projects.Agent.Import(importRequest, Project).ExecuteAsync().Result;
						m_GenerateSuccess = res.Error == null;
						if(m_GenerateSuccess){
							if (intentsToDelete.Count > 0) {
								var batchDeleteRequest = new GoogleCloudDialogflowV2BatchDeleteIntentsRequest(){ 
									Intents = intentsToDelete
								};

								GoogleLongrunningOperation result = dialogflowService.Projects.
								Agent.Intents.BatchDelete(batchDeleteRequest, ProjectSlashAgent).ExecuteAsync().Result;
								m_GenerateSuccess = result.Error == null;

								if(!m_GenerateSuccess){
									lastError = result.Error;
								}
							}

							// Training runs last, after the import and the stale-intent deletion.
							if (m_GenerateSuccess) {
								GoogleLongrunningOperation result = dialogflowService.Projects.Agent.Train (trainRequest, Project).ExecuteAsync ().Result;
								m_GenerateSuccess &= result.Error == null;
								if(!m_GenerateSuccess){
									lastError = result.Error;
								}
							}

						}else{
							lastError = res.Error;
						}
					}

					// Only one error is printed, namely the one from the step that failed.
					if(!m_GenerateSuccess && lastError != null){
						CommonServices.Output.AddErrorLine (Resources.Messages.FormatErrorOnUploadDialogflow(lastError.Code, lastError.Message));
					}
				}

			} catch (Google.GoogleApiException googleException) {
				HandleGoogleApiException (googleException);
			} catch (TokenResponseException tException) {
				HandleTokenResponseException (tException);
			} catch (Exception ex) {
				CommonServices.Output.AddErrorLine (ex.Message);
				if(!string.IsNullOrEmpty(ex.HelpLink)){
					CommonServices.Output.AddLine(ex.HelpLink);
				}

				// Blocking on .Result wraps failures in an AggregateException. The inner-exception
				// chain is therefore walked until a token or API exception is found and reported,
				// or the chain ends.
				bool leave = false;
				Exception current = ex;
				while(!leave){
					if(current.InnerException != null){
						current = current.InnerException;
						TokenResponseException tEx;
						if((tEx = current as TokenResponseException) != null){
							leave = true;
							HandleTokenResponseException(tEx);
						}
						Google.GoogleApiException gEx;
						if((gEx = current as Google.GoogleApiException) != null){
							leave = true;
							HandleGoogleApiException(gEx);
						}
					}else{
						leave = true;
					}
				}
				// Reached for every exception not caught by the two handlers above, including
				// wrapped ones the loop reported.
				m_GenerateSuccess = false;
			}
		}

		/// <summary>
		/// Case-insensitive display-name check that keeps duplicates out of the batch.
		/// GenerateEntities' first pass adds names without checking, so a name can appear twice.
		/// </summary>
		private bool HasEntity(List<GoogleCloudDialogflowV2EntityType> entities, GoogleCloudDialogflowV2EntityType entity){
			return entities.Any(ent => ent.DisplayName.Equals(entity.DisplayName, StringComparison.CurrentCultureIgnoreCase));
		}

		/// <summary>
		/// Prints each non-empty OAuth error field (code, description, URI) on its own error line.
		/// </summary>
		public static void HandleTokenResponseException(TokenResponseException tException){
			if(!string.IsNullOrEmpty (tException.Error.Error)){
				CommonServices.Output.AddErrorLine (tException.Error.Error);
			}
			if(!string.IsNullOrEmpty (tException.Error.ErrorDescription)){
				CommonServices.Output.AddErrorLine (tException.Error.ErrorDescription);
			}
			if(!string.IsNullOrEmpty(tException.Error.ErrorUri)){
				CommonServices.Output.AddErrorLine (tException.Error.ErrorUri);
			}
		}

		/// <summary>
		/// Prints each non-empty message in the API error list, and nothing when the exception
		/// carries no parsed error.
		/// </summary>
		public static void HandleGoogleApiException(Google.GoogleApiException googleException){
			if (googleException.Error != null) {
				foreach (var item in googleException.Error.Errors) {
					if (!string.IsNullOrEmpty (item.Message)) {
						CommonServices.Output.AddErrorLine (item.Message);
					}
				}
			}
		}

		private List<string> GenerateEntities(GxBotGenerator bot)
		{
			List<string> entitiesGenerated = new List<string>();
			if (bot == null || bot.Entities == null)
				return entitiesGenerated;

			foreach (BotEntity entity in bot.Entities)
			{
				bool isStandard;

				string entityRenamed = StandardEntityReplacement(entity.Name, out isStandard, false);
				if (!isStandard){
					entitiesGenerated.Add(entityRenamed);
				}
				entity.Name = "@" + entityRenamed;
			}

			// Trigger text can reference entities not declared on the bot. Each regex match is
			// mapped the same way, and custom names are added once.
			foreach (Intent intent in bot.Intents)
			{
				foreach (ChatbotMessage itemMessage in intent.DialogsTriggers)
				{
					MatchCollection matches = ConversationalParser.m_RegexEntities.Matches(itemMessage.Message);
					if (matches != null)
					{
						foreach (Match ent in matches)
						{
							bool isStandard;
							var entityName = StandardEntityReplacement(ent.Value, out isStandard, false);
							if (!isStandard && !entitiesGenerated.Contains(entityName))
							{
								entitiesGenerated.Add(entityName);
							}
						}
					}
				}
			}

			return entitiesGenerated;
		}

		/// <summary>
		/// The fallback intent file is written first, then one file per remaining intent. Intents
		/// flagged as default fallback are skipped, so the fallback comes only from the
		/// not-understood messages.
		/// </summary>
		private List<string> GenerateIntents(APIaiCustomBot apiBot){
			List<string> intentNames = new List<string> ();
			intentNames.Add(GenerateDefualtFallbackIntent (apiBot));
			string template = Path.Combine (TemplatesPath, "Intent.stg");
			string destinationFolder = Path.Combine (BotOutputTarget, "intents");
			if (!Directory.Exists(destinationFolder))
			{
				Directory.CreateDirectory(destinationFolder);
			}

			foreach (APIaiIntent intent in apiBot.APIaiIntents)
			{
				if (!intent.IsDefaultFallback)
				{
					intentNames.Add(GenerateFile(intent, template, Path.Combine(destinationFolder, intent.Name + ".json")));
				}
			}
			return intentNames;
		}

		private string GenerateDefualtFallbackIntent(APIaiCustomBot apiBot){
			string template = Path.Combine (TemplatesPath, "FallbackIntent.stg");
			string destinationFolder = Path.Combine (BotOutputTarget, "intents");
			if (!Directory.Exists(destinationFolder))
			{
				Directory.CreateDirectory(destinationFolder);
			}

			return GenerateFile(new NotUnderstoodMessage(m_ApiBot.NotUnderstoodMessages, m_ApiBot.InternalInstanceLanguageTag),
				template, Path.Combine(destinationFolder, DEFAULT_FALLBACK_INTENT_NAME + ".json"));
		}

		/// <summary>
		/// Output goes to a module named by Folder(), which is APIai, placed under the model's root
		/// module.
		/// </summary>
		private void Initialize ()
		{
			TargetModule = new Module (Model);
			TargetModule.Name = Folder ();
			TargetModule.Parent = Model.RootModule;
		}

		private string GenerateAgent (GxBotGenerator bot)
		{
			string template = Path.Combine(TemplatesPath, "Agent.stg");
			return GenerateFile (bot, template, Path.Combine(BotOutputTarget, "agent" + ".json"));
		}

		public static string StandardEntityReplacement(string entity, out bool isStandard, bool includeEntityTag = true)
		{
			isStandard = true;
			entity = entity.Replace("@", "");
			eDBType gxType;
			if (Enum.TryParse(entity, true, out gxType)){
				if (gxType == eDBType.CHARACTER || gxType == eDBType.VARCHAR || 
					gxType == eDBType.LONGVARCHAR || gxType == eDBType.GUID || gxType == eDBType.GX_USRDEFTYP)
				{
					return DialogFlowDataTypes.GetSysAny(includeEntityTag);
				}
				switch (gxType) {
					case eDBType.NUMERIC:
					case eDBType.INT:
						return DialogFlowDataTypes.GetSyNumber(includeEntityTag);
					case eDBType.DATE:
						return DialogFlowDataTypes.GetSysDate(includeEntityTag);
					case eDBType.DATETIME:
						return DialogFlowDataTypes.GetSysDateTime(includeEntityTag);
					default:
						break;
				}
			}else if(entity.Equals ("GXAddress", StringComparison.CurrentCultureIgnoreCase)){
				return DialogFlowDataTypes.GetSysAddress(includeEntityTag);
			}else if(entity.Equals ("GXEmail", StringComparison.CurrentCultureIgnoreCase)){
				return DialogFlowDataTypes.GetSysEmail(includeEntityTag);
			}else if(entity.Equals ("GXPhone", StringComparison.CurrentCultureIgnoreCase)){
				return DialogFlowDataTypes.GetSysPhone(includeEntityTag);
			}
			isStandard = false;
			if (!includeEntityTag) {
				return entity;
			}
			return "@" + entity;
		}

		/// <summary>
		/// Reverses StandardEntityReplacement for tagged system names, giving @ plus the data type
		/// or GX name, and returns unmatched input unchanged. The mapping is lossy: the any-type
		/// always returns VARCHAR and number returns INT, even when the source was CHARACTER or
		/// NUMERIC.
		/// </summary>
		public static string ConvertFromStandardEntity(string entity)
		{
			string gxEntity = string.Empty;
			if (entity.Equals(DialogFlowDataTypes.GetSysAny(true), StringComparison.CurrentCultureIgnoreCase))
			{
				gxEntity = eDBType.VARCHAR.ToString();
			}
			else if (entity.Equals(DialogFlowDataTypes.GetSyNumber(true), StringComparison.CurrentCultureIgnoreCase))
			{
				gxEntity = eDBType.INT.ToString();
			}
			else if (entity.Equals(DialogFlowDataTypes.GetSysDate(true), StringComparison.CurrentCultureIgnoreCase))
			{
				gxEntity = eDBType.DATE.ToString();
			}
			else if (entity.Equals(DialogFlowDataTypes.GetSysDateTime(true), StringComparison.CurrentCultureIgnoreCase))
			{
				gxEntity = eDBType.DATETIME.ToString();
			}
			else if (entity.Equals(DialogFlowDataTypes.GetSysAddress(true), StringComparison.CurrentCultureIgnoreCase))
			{
				gxEntity = "GXAddress";
			}
			else if (entity.Equals(DialogFlowDataTypes.GetSysEmail(true), StringComparison.CurrentCultureIgnoreCase))
			{
				gxEntity = "GXEmail";
			}
			else if (entity.Equals(DialogFlowDataTypes.GetSysPhone(true), StringComparison.CurrentCultureIgnoreCase))
			{
				gxEntity = "GXPhone";
			}
			if (!string.IsNullOrEmpty(gxEntity))
				gxEntity = "@" + gxEntity;
			else
				gxEntity = entity;
			return gxEntity;
		}
	}
}
