/*
 * Publishes a bot as a Watson workspace. InitializeGeneration must run first: it reads the
 * instance's credentials, region and authentication type, restores the stored workspace id, prunes
 * entities, and builds the WatsonCustomBot with its dialogs. UploadChatbot then renders that bot
 * through the Workspace.stg template into a JSON file. When credentials exist, it posts the file
 * to Watson, updating the workspace if Watson lists it and creating one otherwise. After a
 * successful post, the workspace id is written back to the pattern instance, so the next run
 * updates the workspace instead of creating a new one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Packages.BotGenerator.GxBot;
using Elderen.Packages.BotGenerator.Resources;
using Elderen.Patterns.Conversational;
using Elderen.Packages.BotGenerator.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using Elderen.Packages.BotGenerator.Generators.WatsonBot;
using Jalnora.Common.Helpers.IO;
using System.Linq;
using Elderen.Patterns.Conversational.Endpoints;

namespace Elderen.Packages.BotGenerator.Generators
{
    class WatsonBotGenerator : ChatbotGenerator
    {
        private readonly string TEMPLATE_FILE = "Workspace.stg";
        private string m_User, m_Password, m_APIKey;
        private WatsonEndpoints.AuthenticationType m_AuthenticationType;
        private WatsonEndpoints.Region m_Region;
        public string WorkSpaceId { get; set; }
        private string m_Rendered;

        private WatsonCustomBot m_WatsonBot;

        public WatsonBotGenerator(KBModel model, GenerationOptions options, bool forceGeneration)
            : base(model, options, forceGeneration)
        {
            Initialize();
        }

        /// <summary>
        /// This runs from the constructor, where BotName may still be null, so the module may get
        /// an empty name. InitializeGeneration rebuilds the module with the real name.
        /// </summary>
        private void Initialize()
        {
            TargetModule = new Module(Model);
            TargetModule.Name = BotName ?? "";
            TargetModule.Parent = Model.RootModule;
        }

        /// <summary>
        /// Fetches the workspace list and checks whether the raw response text contains the id; the
        /// JSON is not parsed. An HTTP error status surfaces as a WebException from GetResponse.
        /// </summary>
        private bool WorkspaceExistsInWatson(string workSpaceID)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.CreateHttp(WatsonEndpoints.GetWorkspaceEndpoint(m_AuthenticationType, m_Region));
            request.Method = "GET";
            request = WatsonEndpoints.SetBasicConfiguration(request, m_User, m_Password, m_APIKey, m_AuthenticationType, m_Region);
            HttpWebResponse response = request.GetResponse() as HttpWebResponse;
            StreamReader reader = new StreamReader(response.GetResponseStream());
            bool resp = reader.ReadToEnd().ToString().Contains(workSpaceID); ;
            reader.Dispose(); reader.Close();
            response.Dispose(); response.Close();
            return resp;
        }

        /// <summary>
        /// Removes entities that have an empty name or a name that IsFromGx accepts. They are
        /// collected first and removed afterwards, because removing from a List while a foreach
        /// enumerates it throws InvalidOperationException.
        /// </summary>
        private void GenerateEntities(GxBotGenerator bot)
        {
            List<BotEntity> toRemove = new List<BotEntity>();
            if (bot.Entities != null)
            {
                foreach (BotEntity entity in bot.Entities)
                {
                    if (entity.Name.Equals("") | IsFromGx(entity.Name))
                    {
                        toRemove.Add(entity);
                    }
                }
            }
            toRemove.ForEach(o => bot.Entities.Remove(o));
        }

        public override void InitializeGeneration(GxBotGenerator bot)
        {
            OriginalName = bot.SerializatedName;
            // Credentials, authentication type and region are read only from a Watson instance.
            // Otherwise the fields keep their values, which are null on a new generator, and
            // UploadChatbot then takes its missing-credentials branch.
            if (m_Instance != null)
            {
                ConversationalInstance instance = m_Instance as ConversationalInstance;
                if (instance.Provider == "Watson")
                {
                    m_User = instance.WatsonUser;
                    m_Password = instance.WatsonPassword;
                    m_AuthenticationType = WatsonEndpoints.GetAuthenticationType(instance.WatsonAuthType);
                    m_APIKey = instance.WatsonAPIKey;
                    m_Region = WatsonEndpoints.GetRegion(instance.WatsonRegion);
                }
            }
            BotName = bot.InternalName;

            GuidsManager = ConversationalGuids.getInstance(Model);
            CGuid = GuidsManager.GetConversationalGuid(Model, m_QualifiedName, "ConversationalGuids");
            // A stored conversational guid takes priority. Without one, the current WorkSpaceId is
            // kept; if that is null, UploadChatbot creates a new workspace.
            WorkSpaceId = CGuid == null ? WorkSpaceId : CGuid.Guid.ToString();

            TargetModule = new Module(Model);
            TargetModule.Name = BotName;
            TargetModule.Parent = Model.RootModule;

            // Entities are pruned before the bot is wrapped, and dialogs are generated here, so
            // config and upload both work on a finished bot.
            GenerateEntities(bot);
            m_WatsonBot = new WatsonCustomBot(bot);
            m_BotGenerator = m_WatsonBot;
            m_WatsonBot.GenerateWatsonDialogs();
            m_WatsonBot.InstanceGuid = WorkSpaceId;
        }

        /// <summary>
        /// Puts the credentials and workspace id on the bot, then builds the config text from the
        /// instance's Watson properties.
        /// </summary>
        public override string GenerateConfig()
        {
            m_WatsonBot.User = m_User;
            m_WatsonBot.Password = m_Password;
            m_WatsonBot.WorkspaceId = WorkSpaceId;
            return ConfigGenerator.GenerateConfig(ConfigGenerator.GetWatsonProperties(m_Instance), m_Instance);
        }

        public override void UploadChatbot()
        {
            String templateFile = Path.Combine(TemplatesPath, TEMPLATE_FILE);
            string outputFile = Path.Combine(BotOutputTarget, $"Watson{BotName}.json");

            // Uploading needs either both a user and a password, or an API key; without them, only
            // the JSON file is rendered.
            if ((!String.IsNullOrEmpty(m_User) && !String.IsNullOrEmpty(m_Password)) || !String.IsNullOrEmpty(m_APIKey))
            {
                WatsonEndpoints.SetSecurityProtocol();
                HttpWebRequest request;
                bool existWorkspaceInWatson = false;
                if (WorkSpaceId != null)
                {
                    existWorkspaceInWatson = WorkspaceExistsInWatson(WorkSpaceId);
                }
                // For an existing workspace, the remote entities are fetched and merged first.
                // Remote values and fuzzy-match flags replace those of local entities with the
                // same name, and remote-only entities are kept. Rendering happens after the merge,
                // so the JSON includes them.
                if (existWorkspaceInWatson)
                {
                    CommonServices.Output.AddLine(Messages.FormatCheckEntitiesValues(WorkSpaceId, WatsonEndpoints.ListEntitiesEndpoint(m_AuthenticationType, m_Region, WorkSpaceId)));
                    HttpWebRequest listEntitiesRequest = (HttpWebRequest)WebRequest.CreateHttp(WatsonEndpoints.ListEntitiesEndpoint(m_AuthenticationType, m_Region, WorkSpaceId));
                    listEntitiesRequest.Method = "GET";
                    listEntitiesRequest = WatsonEndpoints.SetBasicConfiguration(listEntitiesRequest, m_User, m_Password, m_APIKey, m_AuthenticationType, m_Region);
                    // Turns off the Expect: 100-continue handshake for this endpoint's service
                    // point, so the request does not wait for a 100 response.
                    listEntitiesRequest.ServicePoint.Expect100Continue = false;
                    HttpWebResponse listEntities = listEntitiesRequest.GetResponse() as HttpWebResponse;
                    Stream reader = listEntities.GetResponseStream();
                    GetWatsonEntities watsonEntities = (GetWatsonEntities)new DataContractJsonSerializer(typeof(GetWatsonEntities)).ReadObject(reader);
                    reader.Dispose(); reader.Close();
                    listEntities.Dispose(); listEntities.Close();
                    m_WatsonBot.MergeEntities(watsonEntities.Entities);

                    m_Rendered = GenerateFile(m_WatsonBot, templateFile, outputFile);
                    CommonServices.Output.AddLine(Messages.FormatUpdateWs(WorkSpaceId, WatsonEndpoints.UpdateWorkspaceEndpoint(m_AuthenticationType, m_Region, WorkSpaceId)));
                    request = (HttpWebRequest)WebRequest.CreateHttp(WatsonEndpoints.UpdateWorkspaceEndpoint(m_AuthenticationType, m_Region, WorkSpaceId));
                }
                else
                {
                    m_Rendered = GenerateFile(m_WatsonBot, templateFile, outputFile);

                    CommonServices.Output.AddLine(Messages.FormatCreateWs(WatsonEndpoints.CreateWorkspaceEndpoint(m_AuthenticationType, m_Region)));
                    request = (HttpWebRequest)WebRequest.CreateHttp(WatsonEndpoints.CreateWorkspaceEndpoint(m_AuthenticationType, m_Region));
                }

                // Create and update are both POSTs of the same rendered JSON sent as UTF-8.
                // ContentLength is set before the request stream is opened.
                request.Method = "POST";
                request = WatsonEndpoints.SetBasicConfiguration(request, m_User, m_Password, m_APIKey, m_AuthenticationType, m_Region);
                byte[] data = Encoding.UTF8.GetBytes(m_Rendered);
                request.ContentLength = data.Length;
                using (Stream reqStream = request.GetRequestStream())
                {
                    reqStream.Write(data, 0, data.Length);
                }

                try
                {
                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    Stream reader = response.GetResponseStream();
                    // Only a create response is parsed, to read the new workspace id; an update
                    // keeps the id it already has.
                    if (!existWorkspaceInWatson)
                    {
                        CreateWSResponse createWSResponse = (CreateWSResponse)new DataContractJsonSerializer(typeof(CreateWSResponse)).ReadObject(reader);
                        WorkSpaceId = createWSResponse.WorksPaceId;
                    }
                    CommonServices.Output.AddLine(Messages.FormatRequestStatus(response.StatusCode, response.StatusDescription));
                    response.Dispose(); response.Close();
                    reader.Dispose(); reader.Close();
                    // Persists the id, whether newly created or existing, to the pattern instance.
                    SaveWorkspaceId();
                }
                catch (WebException e)
                {
                    // The error body is read as a CreateWSResponse to report its error text. The
                    // generation is then marked as failed, and the workspace id is not saved.
                    Stream reader = e.Response.GetResponseStream();
                    CreateWSResponse createWSResponse = (CreateWSResponse)new DataContractJsonSerializer(typeof(CreateWSResponse)).ReadObject(reader);
                    CommonServices.Output.AddErrorLine(Messages.FormatUnableToUpload(createWSResponse.Error));
                    reader.Dispose(); reader.Close();
                    m_GenerateSuccess = false;
                }
            }
            else
            {
                CommonServices.Output.AddWarningLine(Messages.MissingCredentials);
                m_Rendered = GenerateFile(m_WatsonBot, templateFile, outputFile);
            }
        }

        /// <summary>
        /// Writes the id into the instance only when it differs from the stored one, then saves the
        /// pattern with validation skipped.
        /// </summary>
        private void SaveWorkspaceId()
        {
            PatternInstance pattern = PatternInstance.Get(Model, ObjClass.ConversationalFlows, m_QualifiedName);
            if (!m_Instance.ConversationalGuids.Equals(WorkSpaceId))
            {
                m_Instance.ConversationalGuids = WorkSpaceId;
                m_Instance.SaveTo(pattern);
                KBObjectSavePreferences preferences = new KBObjectSavePreferences();
                preferences.SkipValidation = true;
                pattern.Save(preferences);
            }
        }

        public override string Folder()
        {
            return "Watson";
        }
    }

    /// <summary>
    /// Maps the workspace_id and error fields; both create results and error bodies are read into
    /// it.
    /// </summary>
    [DataContract]
    class CreateWSResponse
    {
        public CreateWSResponse()
        {
        }
        [DataMember(Name = "workspace_id")]
        public string WorksPaceId { get; set; }
        [DataMember(Name = "error")]
        public string Error { get; set; }
    }

    /// <summary>
    /// Wraps the entities array of the list-entities response; each element is read through
    /// WatsonBotEntity's data members.
    /// </summary>
    [DataContract]
    class GetWatsonEntities
    {
        public GetWatsonEntities()
        {
        }

        [DataMember(Name = "entities")]
        public List<WatsonBotEntity> Entities { get; set; }
    }
}
