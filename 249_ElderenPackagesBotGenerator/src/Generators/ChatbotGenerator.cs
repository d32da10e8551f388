/*
 * Builds and refreshes the knowledge-base objects of a conversational bot from a pattern instance,
 * then, depending on the generation options, hands over to subclass hooks that upload the bot and
 * produce its configuration. Generate is the entry point: it loads the conversational instance and
 * stores the bot, instance and qualified name in fields that every other method reads. Most object
 * generators follow the same cycle: fetch or create the object with AddKBObject, render its source
 * from a StringTemplate file, compare the rendered text with the stored parts, and write and save
 * only when the object is new, a part differs or forced generation is on. m_ForceGeneration and
 * m_GenerateSuccess are flags shared by all these steps.
 */
using Antlr4.StringTemplate;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Udm.Framework;
using Elderen.Packages.BotGenerator.GxBot;
using Elderen.Packages.BotGenerator.GxBot.SourcesGenerator;
using Elderen.Packages.BotGenerator.Helpers;
using Elderen.Packages.BotGenerator.Resources;
using Elderen.Packages.BotGenerator.Wrappers;
using Elderen.Patterns.Conversational;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using static Elderen.Packages.BotGenerator.Helpers.PathHelpers;
using QualifiedName = Jalnora.Architecture.Common.Objects.QualifiedName;

namespace Elderen.Packages.BotGenerator.Generators
{
    /// <summary>
    /// Subclasses supply the folder name used for both templates and output, plus the
    /// initialization, upload and configuration steps that Generate calls around object generation.
    /// </summary>
    abstract class ChatbotGenerator
    {
        /// <summary>
        /// Backing field for BotOutputTarget; stays null until the property is first read.
        /// </summary>
        internal string m_botOutputTarget;
        /// <summary>
        /// Template root folder name under the packages path; TemplatesPath and CommonTemplatesPath
        /// both start from it.
        /// </summary>
        public readonly string TEMPLATES = "BotGenerator";
        /// <summary>
        /// Filled by Initialize from the bot's serialized name.
        /// </summary>
        public string OriginalName;
        /// <summary>
        /// Loaded in Generate; its UI, messaging and dynamic-script flags decide which objects
        /// GenerateGeneXusObjects and GenerateChatbotDefinition produce.
        /// </summary>
        internal ConversationalInstance m_Instance;
        internal QualifiedName m_QualifiedName;
        internal KBObject m_KBObject;
        internal GxBotGenerator m_BotGenerator;
        /// <summary>
        /// When true, generators rewrite objects even if their parts match, AddKBObject clears
        /// their variables and GenerateContextObject empties the context SDT before rebuilding it.
        /// </summary>
        internal bool m_ForceGeneration;
        /// <summary>
        /// Cache behind the BaseData property; built on first use.
        /// </summary>
        Dictionary<string, object> m_BaseData;
        internal GenerationOptions m_GenerationOptions;

        /// <summary>
        /// Starts true; Generate returns it and skips upload and config when it is false, and
        /// AddVariable reads it to decide whether to retype existing variables.
        /// </summary>
        internal bool m_GenerateSuccess = true;

        /// <summary>
        /// Model set here is replaced in Generate by the instance's own model.
        /// </summary>
        public ChatbotGenerator(KBModel model,
                                GenerationOptions generationOptions,
                                bool forceGeneration)
        {
            m_GenerationOptions = generationOptions;
            m_ForceGeneration = forceGeneration;
            Model = model;
            // For a TargetFullPath of C:\out this yields C:\out\bot; BotOutputTarget and
            // RenderizeTemplate build their folders beneath that same path.
            OutputTarget = Path.Combine(model.Environment.TargetModel.GetAs<BeldeLia>().TargetFullPath, "bot");
        }

        internal string OutputTarget { get; set; }

        public KBModel Model { get; private set; }

        public ConversationalGuid CGuid { get; set; }

        public ConversationalGuids GuidsManager { get; set; }

        public Module TargetModule { get; set; }

        /// <summary>
        /// Lazily combines OutputTarget with the subclass Folder() and creates the directory when
        /// missing. After the first read the cached path is returned, so later changes to
        /// OutputTarget are not picked up.
        /// </summary>
        public string BotOutputTarget
        {
            get
            {
                if (String.IsNullOrEmpty(m_botOutputTarget))
                {
                    // With OutputTarget C:\out\bot and Folder() returning x, the cached path
                    // becomes C:\out\bot\x.
                    m_botOutputTarget = Path.Combine(OutputTarget, Folder());
                    if (!System.IO.Directory.Exists(m_botOutputTarget))
                        System.IO.Directory.CreateDirectory(m_botOutputTarget);
                }
                return m_botOutputTarget;
            }
        }

        /// <summary>
        /// Templates specific to the subclass live under the folder returned by Folder().
        /// </summary>
        public string TemplatesPath => System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.PackagesPath, TEMPLATES, Folder());
        /// <summary>
        /// Holds templates shared by all subclasses, such as GenerateXML.stg used by
        /// RenderizeTemplate.
        /// </summary>
        public string CommonTemplatesPath => System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.PackagesPath, TEMPLATES, "Common");

        public string BotName { get; set; }

        /// <summary>
        /// Template parameters shared by several generators. It reads m_BotGenerator and
        /// m_Instance, so it must not be read before Generate has set them. The same dictionary is
        /// returned on every read; callers that add keys copy it first through GetBaseData.
        /// </summary>
        Dictionary<string, object> BaseData
        {
            get
            {
                if (m_BaseData == null)
                {
                    // Side effect on first read: an empty BaseSerialName on the bot is replaced by
                    // the instance name.
                    if (String.IsNullOrEmpty(m_BotGenerator.BaseSerialName))
                        m_BotGenerator.BaseSerialName = m_Instance.Name;

                    m_BaseData = new Dictionary<string, object>()
                    {
                        { "botGenerator", m_BotGenerator }
                    };
                }
                return m_BaseData;
            }
        }

        /// <summary>
        /// Items merged into the Context level of the context SDT after the bot's own items. The
        /// array is a field, so the same Item instances are reused on every call to
        /// GenerateContextObject.
        /// </summary>
        Item[] DEFAULT_ITEMS = new Item[] {
            new Item("conversation_id", eDBType.CHARACTER, false, 0, 0),
            new Item("GXOutput", eDBType.CHARACTER, false, 256, 0),
            new Item("GXInput", eDBType.CHARACTER, false, 256, 0),
            new Item("GXResponseImage", eDBType.BLOB_BITMAP, false, 0, 0),
            new Item("GXSetImageResponse", eDBType.BOOLEAN, false, 0, 0),
            new Item("GXFromRedirectionAction", eDBType.CHARACTER, false, 256, 0),
            new Item("GXValidatedUserInputs", eDBType.CHARACTER, true, 256, 0),
            new Item("GXOutputCollection", eDBType.CHARACTER, true, 256, 0),
            new Item("GXRedirectFromInput", eDBType.BOOLEAN, false, 0, 0),
            new Item("GXSessionId", eDBType.CHARACTER, false, 256, 0),
            new Item("GXUserId", eDBType.CHARACTER, false, 256, 0),
            new Item("GXCleanUserInputs", eDBType.CHARACTER, true, 256, 0),
            new Item("GXValidationAttempts", eDBType.INT16, false, 4, 0),
            new Item("GXTryLimit", eDBType.INT16, false, 4, 0),
            new Item("GXResponseGeoPoint", eDBType.GEOPOINT, false, 0, 0),
            new Item("GXSetGeoPointResponse", eDBType.BOOLEAN, false, 0, 0)
        };


        /// <summary>
        /// Names the subfolder used both for the bot's output directory and for its template
        /// directory.
        /// </summary>
        public abstract string Folder();

        /// <summary>
        /// Called by Generate after Initialize and before any knowledge-base object is generated.
        /// </summary>
        public abstract void InitializeGeneration(GxBotGenerator bot);

        /// <summary>
        /// Runs only under GenerationOptions.All or OnlySynchronize, and only while
        /// m_GenerateSuccess is still true.
        /// </summary>
        public abstract void UploadChatbot();

        /// <summary>
        /// Called after UploadChatbot when success is still true; Generate discards the returned
        /// string.
        /// </summary>
        public abstract string GenerateConfig();

        /// <summary>
        /// Returns false without doing anything else when the object is not a PatternInstance.
        /// Otherwise it runs Initialize, InitializeGeneration, object generation and
        /// synchronization in that order, and any exception thrown along the way is logged and
        /// turned into false.
        /// </summary>
        public bool Generate(GxBotGenerator bot, KBObject instance)
        {
            m_KBObject = instance;
            Model = instance.Model;

            if (instance is PatternInstance patternInstance)
                m_Instance = ConversationalInstance.Load(patternInstance, true);
            else
                return false;

            // These fields must be set before Initialize and before anything reads BaseData.
            m_QualifiedName = instance.QualifiedName;
            m_BotGenerator = bot;
            try
            {
                Initialize(bot);
                InitializeGeneration(bot);

                // All runs both phases, GeneratedObjectsOnly only the object generation, and
                // OnlySynchronize only upload and config.
                if (m_GenerationOptions == GenerationOptions.All || m_GenerationOptions == GenerationOptions.GeneratedObjectsOnly)
                    GenerateGeneXusObjects();

                if (m_GenerateSuccess)
                {
                    if (m_GenerationOptions == GenerationOptions.All || m_GenerationOptions == GenerationOptions.OnlySynchronize)
                    {
                        UploadChatbot();
                        if (m_GenerateSuccess)
                            GenerateConfig();
                    }
                }
                return m_GenerateSuccess;
            }
            catch (Exception ex)
            {
                Jalnora.Architecture.Common.Services.CommonServices.Output.AddErrorLine(ex.Message);
                // Logs the inner-exception chain from the outermost inward, one error line per
                // message.
                for (var e = ex.InnerException; e != null; e = e.InnerException)
                {
                    Jalnora.Architecture.Common.Services.CommonServices.Output.AddErrorLine(e.Message);
                }

                return false;
            }
        }

        /// <summary>
        /// Copies the bot's serialized name into OriginalName; it has no other effect.
        /// </summary>
        public void Initialize(GxBotGenerator bot)
        {
            OriginalName = bot.SerializatedName;
        }

        /// <summary>
        /// Throws OperationCanceledException once the shared token has been cancelled; when reached
        /// inside Generate, the catch there logs it and returns false.
        /// </summary>
        internal void CancelTask()
        {
            ChatbotsGeneratorTaskManager.ChatbotCancellationTokenSource.Token.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// Order matters: the module is created first because every object is placed in it, and the
        /// context SDT is saved before GenerateHandler, which looks the SDT up by name to type its
        /// context variables. Optional objects follow the instance flags.
        /// </summary>
        public virtual void GenerateGeneXusObjects()
        {
            Module botGeneratedObjectsModule = GenerateModule(m_BotGenerator.Name);

            // The chatbot definition data provider exists only for bots that are not NLP.
            if (!m_BotGenerator.IsNLP)
                GenerateChatbotDefinition(botGeneratedObjectsModule);

            // A flow without a conversational object counts as non-query through the
            // null-conditional; true if any single flow references a Query.
            bool hasQuery = m_Instance.Flows.Any(flow => flow.ConversationalObject?.Type == ObjClass.Query);

            GenerateContextObject(botGeneratedObjectsModule, hasQuery);

            // Preprocess
            VariablesHelper.Initialize(Model, m_BotGenerator.Name);

            GenerateConversationalObjects(botGeneratedObjectsModule);

            GenerateHandler(botGeneratedObjectsModule);

            if (m_Instance.InternalWebGenerationUI)
                GenerateWebUI(botGeneratedObjectsModule, hasQuery);

            // CallHandler is produced for the smart-device UI and also for every non-NLP bot, even
            // without that UI.
            if (m_Instance.InternalSdGenerationUI || !m_BotGenerator.IsNLP)
                GenerateCallHandler(botGeneratedObjectsModule);

            if (m_Instance.InternalSdGenerationUI)
                GenerateUI(botGeneratedObjectsModule);

            if (m_Instance.InternalEnableWhatsapp)
                GenerateWhatsappWebhook(botGeneratedObjectsModule);

            if (m_Instance.InternalEnableTelegram)
                GenerateTelegramWebhook(botGeneratedObjectsModule);
        }

        /// <summary>
        /// Starts one task per intent and blocks until all finish; intents without an action name
        /// are skipped. Changed procedures and default components are gathered during the tasks and
        /// saved afterwards on the calling thread.
        /// </summary>
        internal void GenerateConversationalObjects(Module module)
        {
            List<KBObject> objectsToSave = new List<KBObject>();
            Task.WaitAll(m_BotGenerator.Intents
                .Select(intent =>
                    Task.Factory.StartNew((() =>
                    {
                        if (!String.IsNullOrEmpty(intent.ActionName))
                        {
                            bool procExists;
                            // The procedure is fetched or created in the bot module; procExists is
                            // false for a new one, which forces a rewrite below.
                            Procedure actionProc = (Procedure)AddKBObject(module, ObjClass.Procedure, intent.ActionName, out procExists);

                            string newSource = intent.GetSource;

                            intent.Responses.ForEach(response =>
                            {
                                // Default components are produced only when the intent references
                                // no object, or one that is neither an SD panel nor a web panel.
                                bool hasStandardEvents = intent.ObjectReferenced == null
                                    || ((intent.ObjectReferenced != null) && (intent.ObjectReferenced.Type != ObjClass.SDPanel && intent.ObjectReferenced.Type != ObjClass.WebPanel));

                                // When the matching UI generation is disabled on the instance, a
                                // warning is logged instead of generating the component.
                                if (response.ShouldGenerateDefaultWeb && hasStandardEvents)
                                {

                                    if (m_Instance.InternalWebGenerationUI)
                                        GenerateDefaultComponent(response, module, ref objectsToSave);
                                    else
                                        CommonServices.Output.AddWarningLine(Resources.Messages.FormatWebUIDisabled(response.WebComponentName, m_Instance.Name));
                                }
                                if (response.ShouldGenerateDefaultSD && hasStandardEvents)
                                {
                                    if (m_Instance.InternalSdGenerationUI)
                                        GenerateDefaultComponentSD(response, module, ref objectsToSave);
                                    else
                                        CommonServices.Output.AddWarningLine(Messages.FormatSDUIDisabled(response.SDComponent, m_Instance.Name));
                                }
                            });

                            bool equalsSource, equalsRules;

                            // The generated rule side is always the fixed parm signature, so the
                            // stored rules of an action procedure are compared against that
                            // constant.
                            CompareParts(newSource,
                                actionProc.ProcedurePart.Source,
                                "parm(in:&ContextIn, in:&ContextPrevMsg, out:&ContextOut, out:&HasErrors);",
                                ((SourcePart)actionProc.Rules).Source,
                                out equalsSource,
                                out equalsRules);

                            // Example: an existing procedure whose stored source differs from the
                            // generated source only by trailing newlines counts as equal and is
                            // left alone unless generation is forced.
                            if (!procExists || !equalsSource || !equalsRules || m_ForceGeneration)
                            {

                                CommonServices.Output.AddLine(Resources.Messages.FormatProcessingFlow(intent.Name));
                                actionProc.ProcedurePart.Source = newSource;
                                // Custom variables are applied to the procedure's variable part
                                // before the rules are rewritten and the procedure is queued for
                                // saving.
                                intent.SetCustomVariables(actionProc.Variables);
                                ((SourcePart)actionProc.Rules).Source = "parm(in:&ContextIn, in:&ContextPrevMsg, out:&ContextOut, out:&HasErrors);";

                                objectsToSave.Add(actionProc);
                            }
                            else
                            {
                                CommonServices.Output.AddLine(Resources.Messages.FormatUpToDateFlow(intent.Name));
                            }
                        }
                    })))
                    .ToArray());

            // Saving happens only after Task.WaitAll returns, so no object is saved while intents
            // are still being processed.
            objectsToSave.ForEach(obj => obj.Save());
        }

        /// <summary>
        /// Maintains an SDT named Context with one level also named Context, merging in bot items,
        /// media items, DEFAULT_ITEMS, a redirect item and, for query bots, query items. The SDT is
        /// saved only when some step reported a change, and it is returned either way.
        /// </summary>
        internal SDT GenerateContextObject(Module module, bool hasQuery)
        {
            // Context SDT contains: Context SDT
            SDT sdt = (SDT)AddKBObject(module, ObjClass.SDT, "Context", out bool contextSdtExists);

            bool hasChanges = false;
            if (m_ForceGeneration)
            {
                // Emptying the root makes the Context level look missing below, so the whole level
                // is rebuilt and the SDT is always saved.
                sdt.SDTStructure.Root.Items.Clear();
            }

            SDTLevel contextLevel = (SDTLevel)sdt.SDTStructure.Root.Items.FirstOrDefault(it => it.Name.Equals("Context"));
            bool isContextLevel = contextLevel != null;
            if (!isContextLevel)
            {
                hasChanges = true;

                // The new level is not attached to the root yet; it is added after all items have
                // been merged into it.
                contextLevel = new SDTLevel(sdt.SDTStructure)
                {
                    Name = "Context"
                };
            }
            // AddItems is written before || so it always runs; with the operands swapped, a true
            // hasChanges would short-circuit and skip merging the items.
            hasChanges = AddItems(m_BotGenerator.BotItems, contextLevel) || hasChanges;

            if (m_BotGenerator.BotMediaItems != null)
                hasChanges = AddItems(m_BotGenerator.BotMediaItems, contextLevel) || hasChanges;
            hasChanges = AddItems(DEFAULT_ITEMS.ToList(), contextLevel) || hasChanges;

            // GXRedirect is only added when absent; an existing item of that name is not checked
            // for type or domain.
            if (contextLevel.Items.FirstOrDefault(it => it.Name.Equals("GXRedirect")) == null)
            {
                hasChanges = true;

                Domain component = Domain.Get(Model, new QualifiedName("GeneXus.Component"));

                SDTItem redirect = contextLevel.AddItem("GXRedirect", eDBType.VARCHAR);
                redirect.DomainBasedOn = component;
            }

            if (hasQuery)
            {
                // GXQuery goes through the normal merge, while GXQueryParameters, like GXRedirect,
                // is only added when absent.
                hasChanges = AddItem(new Item("GXQuery", eDBType.CHARACTER, false, 256, 0), contextLevel) || hasChanges;
                if (contextLevel.Items.FirstOrDefault(it => it.Name.Equals("GXQueryParameters")) == null)
                {
                    hasChanges = true;

                    SDTItem queryParameters = (SDTItem)contextLevel.AddItem("GXQueryParameters", eDBType.GXUSERCTRLUI);

                    queryParameters.SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetChatbotParameterCustomType(Model));
                }
            }

            // Attaching a level that was already found would add it twice, hence the check on
            // isContextLevel.
            if (!isContextLevel) // If not exists we need to add it
                sdt.SDTStructure.Root.AddLevel(contextLevel);

            if (hasChanges)
            {
                CommonServices.Output.AddLine(Messages.FormatProcessingObject(sdt.Name));
                sdt.Save();
            }
            else
                CommonServices.Output.AddLine(Messages.FormatUpToDateObject(sdt.Name));

            return sdt;
        }

        /// <summary>
        /// Unlike the web variant, this one does no comparison: the panel is reloaded from the
        /// response's XML and queued for saving on every run.
        /// </summary>
        internal void GenerateDefaultComponentSD(Response response, Module module, ref List<KBObject> objectsToSave)
        {
            SDPanel smartDevice = (SDPanel)AddKBObject(module, ObjClass.SDPanel, response.SDComponent, out bool exists);
            CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(smartDevice.Name));
            string instance = response.GetInstanceSD();
            LoadInstance(smartDevice, instance);
            objectsToSave.Add(smartDevice);
        }

        /// <summary>
        /// The WEB_COMP property is only set on creation or when forced. The form, rules and events
        /// are compared separately, and any difference rewrites all three.
        /// </summary>
        internal void GenerateDefaultComponent(Response response, Module module, ref List<KBObject> objectsToSave)
        {
            WebPanel webpanel = (WebPanel)AddKBObject(module, ObjClass.WebPanel, response.WebComponentName, out bool exists);
            if (!exists || m_ForceGeneration)
                webpanel.SetPropertyValue("WEB_COMP", "Yes");
            string form = response.GetForm();
            string rules = response.GetRules();
            string events = response.GetEvents();

            // Update
            CompareWebObjectParts(form, webpanel.WebForm.EditableContent,
                rules, webpanel.Rules.Source,
                events, webpanel.Events.Source,
                out bool equalsForm, out bool equalsRules, out bool equalsEvents);

            if (!exists || !equalsEvents || !equalsForm || !equalsRules || m_ForceGeneration)
            {
                CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(webpanel.Name));
                // Variables are declared from the response before the new form, rules and events
                // are stored.
                response.SetVariables(webpanel.Variables);
                webpanel.WebForm.EditableContent = form;
                // Converts the new editable form into its stored form; messages from the
                // conversion go into a fresh collection that is not read afterwards.
                webpanel.WebForm.EditableToStored(new Jalnora.Common.Diagnostics.OutputMessages());
                webpanel.Rules.Source = rules;
                webpanel.Events.Source = events;
                objectsToSave.Add(webpanel);
            }
            else
                CommonServices.Output.AddLine(Resources.Messages.FormatUpToDateObject(webpanel.Name));
        }

        /// <summary>
        /// Merges the BaseData entries into the caller's dictionary with Add, which throws on a
        /// duplicate key, so callers must not pass botGenerator. The source is compared alone, with
        /// empty rule strings on both sides; a rewrite also redeclares the webhook variables and
        /// saves immediately.
        /// </summary>
        internal void GenerateWebhooks(Module module, Dictionary<string, object> generationParameters, string name)
        {
            Procedure webhook = (Procedure)AddKBObject(module, ObjClass.Procedure, name, out bool exists);

            foreach (var elem in BaseData)
            {
                generationParameters.Add(elem.Key, elem.Value);
            }

            string source = TemplateAssist.GetTemplateLoadParametersAndRender(WebhooksSourcePath, "init", generationParameters);

            CompareParts(source, webhook.ProcedurePart.Source, "", "", out bool equalsSource, out _);

            if (!equalsSource || m_ForceGeneration)
            {
                CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(webhook.Name));
                webhook.ProcedurePart.Source = source;

                SetVariables(webhook);

                webhook.Save();
            }

            else
                CommonServices.Output.AddLine(Resources.Messages.FormatUpToDateObject(webhook.Name));
        }

        /// <summary>
        /// Renders the webhook template with Channel set to Telegram into a procedure named
        /// TelegramWebhook.
        /// </summary>
        internal void GenerateTelegramWebhook(Module module)
        {
            Dictionary<string, object> generationParameters = new Dictionary<string, object>()
            {
                { "Channel", "Telegram" },
            };
            GenerateWebhooks(module, generationParameters, "TelegramWebhook");
        }

        /// <summary>
        /// The Channel value comes from the bot's configured partner rather than a fixed string.
        /// </summary>
        internal void GenerateWhatsappWebhook(Module module)
        {
            Dictionary<string, object> generationParameters = new Dictionary<string, object>()
            {
                { "Channel", SourceGeneration.GetWhatsappChannel(m_BotGenerator.InternalWhatsappPartner) },
            };
            GenerateWebhooks(module, generationParameters, "WhatsappWebhook");
        }

        /// <summary>
        /// Declares the variables the webhook template source refers to, typing the structured ones
        /// through their custom types, and marks the procedure's call protocol as HTTP.
        /// </summary>
        void SetVariables(Procedure webhook)
        {
            AddVariable(webhook.Variables, "To", eDBType.CHARACTER);
            AddVariable(webhook.Variables, "Value", eDBType.CHARACTER);
            AddVariable(webhook.Variables, "Query", eDBType.LONGVARCHAR);
            AddVariable(webhook.Variables, "GeoPoint", eDBType.GEOPOINT);
            AddVariable(webhook.Variables, "SecurityHeader", eDBType.CHARACTER);
            AddVariable(webhook.Variables, "Securitytoken", eDBType.CHARACTER);
            
            AddVariable(webhook.Variables, "Messages", eDBType.GXUSERCTRLUI)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetMessagesSDTCustomType(Model));
            AddVariable(webhook.Variables, "AnalyzeResponse", eDBType.GXUSERCTRLUI)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetAnalyzeResponseSDTCustomType(Model));
            AddVariable(webhook.Variables, "ChannelConfiguration", eDBType.GXUSERCTRLUI)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetChannelConfigSDTCustomType(Model));
            AddVariable(webhook.Variables, "ChannelConfigurationProperty", eDBType.GXUSERCTRLUI)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetChannelPropsCustomType(Model));
            AddVariable(webhook.Variables, "HttpRequest", eDBType.GX_EMPTY)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetHttpRequestCustomType());
            AddVariable(webhook.Variables, "MediaMessage", eDBType.GXUSERCTRLUI)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetMediaMessageCustomType(Model));
            AddVariable(webhook.Variables, "LocationMessage", eDBType.GXUSERCTRLUI)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetLocationMessageCustomType(Model));
            AddVariable(webhook.Variables, "Message", eDBType.GXUSERCTRLUI)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetChannelsMessageCustomType(Model));
            AddVariable(webhook.Variables, "GXResponse", eDBType.GXUSERCTRLUI)
                .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetGXResponseType(Model));
            AddVariable(webhook.Variables, "Image", eDBType.BLOB_BITMAP);

            webhook.SetPropertyValue("CALL_PROTOCOL", "HTTP");

        }

        /// <summary>
        /// Only a new panel, or any panel when forced, is rebuilt; an existing panel keeps its
        /// content even when the template output would now differ.
        /// </summary>
        internal void GenerateUI(Module module)
        {
            SDPanel smartDevice = (SDPanel)AddKBObject(module, ObjClass.SDPanel, SourceGeneration.PanelChatUI(m_BotGenerator.Name), out bool exists);
            if (!exists || m_ForceGeneration)
            {
                CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(smartDevice.Name));
                SetIsMain(smartDevice);
                smartDevice.SetPropertyValue("idConnectivitySupport", "idOnline");
                Dictionary<string, object> baseData = new Dictionary<string, object>()
                {
                    { "botGenerator", m_BotGenerator }
                };
                string source = TemplateAssist.GetTemplateLoadParametersAndRender(SDMainInstancePath, "init", baseData);
                LoadInstance(smartDevice, source);
                smartDevice.Save();
            }
        }

        /// <summary>
        /// Only the events part is compared with the rendered template; form and rules are not
        /// checked. A rewrite also sets main status, theme and master page and declares the
        /// variables used by the events.
        /// </summary>
        internal void GenerateWebUI(Module module, bool hasQuery)
        {
            WebPanel webpanel = (WebPanel)AddKBObject(module, ObjClass.WebPanel, SourceGeneration.PanelChatWebUIName(m_BotGenerator.Name), out bool exists);

            Dictionary<string, object> baseData = GetBaseDataWithModule(module);

            string source = TemplateAssist.GetTemplateLoadParametersAndRender(WebMainSourcePath, "init", baseData);

            bool eventsEqual = true;

            // eventsEqual stays true for a new panel, whose rewrite is already triggered by
            // !exists.
            if (exists)
            {
                eventsEqual =  CompareWebEventsPart(source, webpanel.Events.Source);
            }

            if (!exists || !eventsEqual || m_ForceGeneration)
            {
                CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(webpanel.Name));
                SetIsMain(webpanel);
                SetThemeAndMaster(webpanel, hasQuery);
                SetDummyVariables(webpanel.Variables);

                AddVariable(webpanel.Variables, "Instance", eDBType.CHARACTER);
                AddVariable(webpanel.Variables, "IsDynamic", eDBType.BOOLEAN);
                AddVariable(webpanel.Variables, "HasErrors", eDBType.BOOLEAN);
                AddVariable(webpanel.Variables, "PanelChatbotFlows", eDBType.CHARACTER);
                AddVariable(webpanel.Variables, "IsQuery", eDBType.BOOLEAN);

                AddVariable(webpanel.Variables, "Messages", eDBType.GXUSERCTRLUI)
                    .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetMessagesSDTCustomType(Model));

                webpanel.Events.Source = source;
                webpanel.Save();
            }
            else
                CommonServices.Output.AddLine(Resources.Messages.FormatUpToDateObject(webpanel.Name));
        }

        /// <summary>
        /// Fetches or creates a module directly under the root and saves it only when new, so
        /// calling it again with the same name, as done for CommonChatbots, just returns the saved
        /// module.
        /// </summary>
        internal Module GenerateModule(string name)
        {
            Module module = (Module)AddKBObject(Module.GetRoot(Model), typeof(Module).GUID, name, out bool moduleExists);

            if (!moduleExists)
                module.Save();
            return module;
        }
        /// <summary>
        /// The parm rule takes serialized context strings in and out; the s-prefixed long text
        /// variables match it, and the three context variables are typed with the bot's Context
        /// SDT, which must already be saved.
        /// </summary>
        internal void GenerateHandler(Module module)
        {
            Procedure handler = (Procedure)AddKBObject(module, ObjClass.Procedure, "Handler", out bool exists);

            Dictionary<string, object> baseData = new Dictionary<string, object>()
            {
                { "botGenerator", m_BotGenerator },
                { "module", module }
            };

            string source = TemplateAssist.GetTemplateLoadParametersAndRender(HandlerSourcePath, "init", baseData);
            string rules = "parm(in:&sContextProc, in:&sContextPrevMsg, out:&sContext, out:&HasErrors);";

            // Update
            CompareParts(source, handler.ProcedurePart.Source, rules, ((SourcePart)handler.Rules).Source, out bool equalsSource, out bool equalsRules);
            if (m_ForceGeneration || !exists || !equalsSource || !equalsRules)
            {
                CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(handler.Name));

                handler.ProcedurePart.Source = source;
                ((SourcePart)handler.Rules).Source = rules;

                Variable contextPrevMsg = AddVariable(handler.Variables, "ContextPrevMsg", eDBType.GXUSERCTRLUI);
                Variable contextProc = AddVariable(handler.Variables, "ContextProc", eDBType.GXUSERCTRLUI);
                Variable context = AddVariable(handler.Variables, "Context", eDBType.GXUSERCTRLUI);
                AttCustomType sdtContext = AttCustomType.CreateFromObject(SDT.Get(Model, new QualifiedName(TypesHelper.SDTContext(m_BotGenerator.Name))), eDBType.GXUSERCTRLUI);

                contextPrevMsg.SetPropertyValue("ATTCUSTOMTYPE", sdtContext);
                contextProc.SetPropertyValue("ATTCUSTOMTYPE", sdtContext);
                context.SetPropertyValue("ATTCUSTOMTYPE", sdtContext);


                AddVariable(handler.Variables, "sContext", eDBType.LONGVARCHAR);
                AddVariable(handler.Variables, "sContextPrevMsg", eDBType.LONGVARCHAR);
                AddVariable(handler.Variables, "sContextProc", eDBType.LONGVARCHAR);
                AddVariable(handler.Variables, "HasErrors", eDBType.BOOLEAN);

                handler.Save();
            }
            else
                CommonServices.Output.AddLine(Resources.Messages.FormatUpToDateObject(handler.Name));
        }

        /// <summary>
        /// Uses the same template file as GenerateHandler but renders its callHandler entry, with
        /// the module added to the base parameters.
        /// </summary>
        internal void GenerateCallHandler(Module module)
        {
            Procedure callHandler = (Procedure)AddKBObject(module, ObjClass.Procedure, "CallHandler", out bool exists);

            Dictionary<string, object> baseData = GetBaseDataWithModule(module);

            string source = TemplateAssist.GetTemplateLoadParametersAndRender(HandlerSourcePath, "callHandler", baseData);

            // A new procedure skips the comparison; equals stays true and !exists alone triggers
            // the rewrite.
            bool equals = true;
            if (exists)
            {
                CompareParts(source, callHandler.ProcedurePart.Source, "", "", out equals, out _);
            }

            if (!exists || !equals || m_ForceGeneration)
            {
                callHandler.SetPropertyValue("idConnectivitySupport", "idOnline");
                CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(callHandler.Name));
                SetDummyVariables(callHandler.Variables);

                callHandler.ProcedurePart.Source = source;
                callHandler.Save();
            }
            else
                CommonServices.Output.AddLine(Resources.Messages.FormatUpToDateObject(callHandler.Name));
        }

        /// <summary>
        /// Adds variables only for bots that are not NLP; for NLP bots it does nothing.
        /// </summary>
        internal void SetDummyVariables(VariablesPart variables)
        {

            if (!m_BotGenerator.IsNLP)
            {
                AddVariable(variables, "ResponseMessage", eDBType.CHARACTER);
                AddVariable(variables, "RedirectToFlow", eDBType.CHARACTER);

                AddVariable(variables, "AnalyzeResponse", eDBType.GXUSERCTRLUI)
                    .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetAnalyzeResponseSDTCustomType(Model));
                AddVariable(variables, "Flow", eDBType.GXUSERCTRLUI)
                    .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetFlowItemType(Model));
                AddVariable(variables, "Response", eDBType.GXUSERCTRLUI)
                    .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetResponseItemType(Model));
                AddVariable(variables, "ChatbotStruct", eDBType.GXUSERCTRLUI)
                    .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetChatbotStructAttCustomType(Model));

                // The custom type is set before the variable is marked as a collection.
                Variable customContextProperties = AddVariable(variables, "CustomContextProperties", eDBType.GXUSERCTRLUI);
                customContextProperties.SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetCustomContextItemType(Model));
                customContextProperties.IsCollection = true;
                AddVariable(variables, "UserInput", eDBType.GXUSERCTRLUI)
                    .SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetUserInputItemType(Model));
                AddVariable(variables, "ResponseType", eDBType.VARCHAR)
                    .DomainBasedOn = VariablesHelper.GetCmdResponseDomain(Model);
            }
        }

        /// <summary>
        /// Web service and REST output settings are applied only when the data provider is created.
        /// Dynamic scripted bots use a different template and also refresh the shared
        /// CommonChatbots data providers.
        /// </summary>
        internal void GenerateChatbotDefinition(Module module)
        {
            DataProvider chatbotDefinition = (DataProvider)AddKBObject(module, ObjClass.DataProvider, "ChatbotDefinition", out bool exists);
            if (!exists)
            {
                chatbotDefinition.SetPropertyValue("idISWEBSERVICE", true);
                chatbotDefinition.SetPropertyValue("DPRV_WSPROTOCOL", "REST");
                chatbotDefinition.SetPropertyValue("OutputSDT", VariablesHelper.GetChatbotStructCustomType(Model));
            }

            string source;
            Module CommonChatbotsModule;
            if (m_Instance.DynamicScriptedChatbot)
            {
                source = TemplateAssist.GetTemplateLoadParametersAndRender(DynamicChatbotDefinitionPath, "init", BaseData);
                CommonChatbotsModule = GenerateModule("CommonChatbots");
                GenerateChatbotStructDataProvider(CommonChatbotsModule);
            }
            else
            {
                source = TemplateAssist.GetTemplateLoadParametersAndRender(ChatbotDefinitionPath, "init", BaseData);
            }

            CompareParts(source, chatbotDefinition.DataProviderSource.Source, "", "", out bool equalsSource, out _);

            if (!exists || !equalsSource || m_ForceGeneration)
            {
                CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(chatbotDefinition.Name));
                chatbotDefinition.DataProviderSource.Source = source;
                chatbotDefinition.Save();
            }
            else
                CommonServices.Output.AddLine(Resources.Messages.FormatUpToDateObject(chatbotDefinition.Name));
        }

        /// <summary>
        /// Expects the three transactions and their three data providers to exist already in the
        /// given module; the lookup results are used without a null check, so a missing object
        /// throws and Generate reports failure.
        /// </summary>
        internal void GenerateChatbotStructDataProvider(Module module)
        {
            string[] objectNames = new string[]
            {
                "ChatbotInstances",
                "ChatbotFlows",
                "ChatbotInstancesFlows"
            };

            foreach (var name in objectNames)
            {

                KBObject trn = KBObject.Get(Model, ObjClass.Transaction, new QualifiedName(module, name));
                // A transaction already flagged as dynamic is neither changed nor saved again.
                if (!(bool)trn.GetPropertyValue("idIsDynTrn"))
                {
                    trn.SetPropertyValue("idISBUSINESSCOMPONENT", true);
                    trn.SetPropertyValue("idIsDynTrn", true);
                    trn.Save();
                }
            }

            // Each row pairs an object name with its template path; GetLength(0) yields the row
            // count of 3.
            string[,] ChatbotDPs = new string[,]
            {
                { "ChatbotInstances_DataProvider", ChatbotInstancesDPPath },
                { "ChatbotFlows_DataProvider" , ChatbotFlowsDPPath },
                { "ChatbotInstancesFlows_DataProvider" , ChatbotInstancesFlowsDPPath }
            };

            for (int i = 0; i < ChatbotDPs.GetLength(0); i++)
            {
                DataProvider dp = (DataProvider)KBObject.Get(Model, ObjClass.DataProvider, new QualifiedName(module, ChatbotDPs[i, 0]));
                string source = TemplateAssist.GetTemplateLoadParametersAndRender(ChatbotDPs[i, 1], "init", BaseData);

                CompareParts(source, dp.DataProviderSource.Source, "", "", out bool equalsSource, out _);

                if (!equalsSource || m_ForceGeneration)
                {
                    CommonServices.Output.AddLine(Resources.Messages.FormatProcessingObject(dp.Name));
                    dp.DataProviderSource.Source = source;
                    dp.Save();
                }
                else
                    CommonServices.Output.AddLine(Resources.Messages.FormatUpToDateObject(dp.Name));

            }
        }

        /// <summary>
        /// Renders the template with the component and the current local time under the key today,
        /// overwrites outputFile with the result and returns the same text.
        /// </summary>
        internal string GenerateFile(IBotComponent ws, string templateFile, string outputFile)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ws", ws);
            parameters.Add("today", DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ssZ"));
            string source = TemplateAssist.GetTemplateLoadParametersAndRender(templateFile, "init", parameters);

            File.WriteAllText(outputFile, source);
            return source;
        }

        #region private methods

        /// <summary>
        /// Shallow copy of BaseData, so keys added by callers don't leak into the shared cache.
        /// </summary>
        Dictionary<string, object> GetBaseData()
        {
            return BaseData.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        Dictionary<string, object> GetBaseDataWithModule(Module module)
        {
            Dictionary<string, object> baseData = GetBaseData();
            baseData.Add("module", module);
            return baseData;
        }

        /// <summary>
        /// Parses the rendered XML and replaces the panel element from its root; malformed text
        /// throws an XmlException.
        /// </summary>
        void LoadInstance(SDPanel sdPanel, string instance)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(instance);
            XmlElement xmlElem = xmlDoc.DocumentElement;
            sdPanel.PatternPart.PanelElement.FromXml(xmlElem, SerializationFormat.Default);
        }

        void SetIsMain(KBObject kbObject)
        {
            kbObject.SetPropertyValue("IsMain", true);
        }

        /// <summary>
        /// The theme and master page both come from the CommonChatbots module, which is created if
        /// missing; query bots get the query master. Both lookups are used without null checks, so
        /// those objects must exist.
        /// </summary>
        void SetThemeAndMaster(KBObject kbObject, bool hasQuery)
        {

            QualifiedName themeQN = new QualifiedName(GenerateModule("CommonChatbots"), "ChatbotDesignSystem");
            QualifiedName masterQN = new QualifiedName(GenerateModule("CommonChatbots"), hasQuery? "ChatBotQueryMasterWeb" : "ChatBotMasterWeb");

            KBObject themeDS = KBObject.Get(Model, ObjClass.DesignSystem, themeQN);
            KBObject masterWebPanel = KBObject.Get(Model, ObjClass.WebPanel, masterQN);
            kbObject.SetPropertyValue("Theme", new ThemeWebReference(themeDS));
            kbObject.SetPropertyValue("MasterPage", new WebPanelReference(masterWebPanel.Key));
        }

        /// <summary>
        /// Merges one item into the level and reports whether anything was added or changed. The
        /// Item passed in can be modified here, so a reused Item keeps the change.
        /// </summary>
        bool AddItem(Item item, SDTLevel level)
        {
            bool hasChanges = false;

            // Example: a GEOPOINT item named Place_IN becomes a CHARACTER item named Place; the
            // last three characters are dropped, which assumes _IN is the suffix.
            if (item.Type == eDBType.GEOPOINT && !item.Name.Equals("GXGeoPoint") && item.Name.Contains("_IN"))
            {
                item.Type = eDBType.CHARACTER;
                item.Name = item.Name.Substring(0, item.Name.Length - "_IN".Length);
            }

            SDTItem sdtItem = (SDTItem)level.Items.FirstOrDefault(it => it.Name.Equals(item.Name));
            if (sdtItem == null)
            {
                hasChanges = true;

                sdtItem = level.AddItem(item.Name, item.Type);
                // The JSON include setting is applied only when a numeric or integer item is first
                // created.
                if (item.IsNumeric || item.Type == eDBType.INT32 || item.Type == eDBType.INT64)
                {
                    sdtItem.SetPropertyValue("idJsonInclude", "idJsonNoProperty");
                }
            }

            // A domain's type and length count as matching values as well as the item's own ones.
            eDBType type = item.Type;
            int length = item.Length;
            if(item.Domain != null)
            {
                type = item.Domain.Type;
                length = item.Domain.Length;
            }

            // Example: an item of CHARACTER based on a VARCHAR domain leaves a stored VARCHAR type
            // alone, because it matches the domain type.
            if (item.Type != sdtItem.Type && type != sdtItem.Type)
            {
                sdtItem.Type = item.Type;
                hasChanges = true;
            }

            // Example: an item of length 256 on a domain of length 40 leaves a stored length of 40
            // unchanged.
            if (item.Length != sdtItem.Length && length != sdtItem.Length)
            {
                sdtItem.Length = item.Length;
                hasChanges = true;
            }

            if (item.IsNumeric && (sdtItem.Decimals != item.Decimals))
            {
                sdtItem.Decimals = item.Decimals;
                hasChanges = true;
            }

            if (sdtItem.IsCollection != item.GetIsCollection)
            {
                sdtItem.IsCollection = item.GetIsCollection;
                hasChanges = true;
            }

            // Object.Equals treats two nulls as equal, so items without a domain do not count as
            // changed.
            if (!Object.Equals(sdtItem.DomainBasedOn, item.Domain))
            {
                sdtItem.DomainBasedOn = item.Domain;
                hasChanges = true;
            }

            return hasChanges;
        }

        /// <summary>
        /// Every item is merged even after a change is found, since AddItem runs before the OR.
        /// </summary>
        bool AddItems(List<Item> items, SDTLevel level)
        {
            bool hasChanges = false;
            items.ForEach(item =>
            {
                var addItem = AddItem(item, level);
                hasChanges = hasChanges || addItem;
            });
            return hasChanges;
        }

        /// <summary>
        /// Fetches the object by module and name, or creates an unsaved one marked as generated;
        /// exists tells the caller which happened, and saving is left to the caller.
        /// </summary>
        internal KBObject AddKBObject(Module module, Guid type, string name, out bool exists)
        {
            KBObject kbObject = KBObject.Get(Model, type, new QualifiedName(module, name));

            exists = true;
            // Create
            if (kbObject == null)
            {
                exists = false;
                kbObject = KBObject.Create(Model, type);
                kbObject.Name = name;
                kbObject.Module = module;
                kbObject.SetPropertyValue("IsGeneratedObject", true);
            }

            if (m_ForceGeneration)
            {
                // With forced generation every object with a variables part loses its variables
                // here, including existing ones, before the caller redeclares what it needs.
                var variablesPart = kbObject.Parts.Get<VariablesPart>();
                if (variablesPart != null)
                    variablesPart.Variables.Clear();
            }

            return kbObject;
        }

        /// <summary>
        /// Returns the named variable, adding it when missing, so callers can chain property
        /// settings. The type is written for a new variable, and for an existing one only while
        /// m_GenerateSuccess is true.
        /// </summary>
        internal Variable AddVariable(VariablesPart variables, string name, eDBType type)
        {
            Variable variable = variables.GetVariable(name);

            bool varExists = variable != null;

            if (!varExists)
                variable = variables.Add(name);

            if(!varExists || m_GenerateSuccess)
            {
                variable.Type = type;
            }


            return variable;
        }
        /// <summary>
        /// Example: generated "a\r\nb" becomes "a\nb" and stored "a\nb\n\n" is trimmed to "a\nb",
        /// so they are equal.
        /// </summary>
        internal bool CompareWebEventsPart(string genEvents, string wpEvents)
        {
            genEvents = Regex.Replace(genEvents, @"\r", "");
            return (genEvents.Replace("\r", "").Equals(wpEvents.TrimEnd("\n".ToCharArray())));
        }

        /// <summary>
        /// Example: generated form "&lt;a&gt;\r\n    &lt;b&gt;" loses the CRLF and both double
        /// spaces, giving "&lt;a&gt;&lt;b&gt;"; the stored form is compared unchanged.
        /// </summary>
        internal void CompareWebObjectParts(string genForm, string wpForm,
            string genRules, string wpRules,
            string genEvents, string wpEvents,
            out bool equalsForm, out bool equalsRules, out bool equalsEvents)
        {
            genForm = Regex.Replace(genForm, @"\r\n", "")
                .Replace("  ", "");
            genRules = Regex.Replace(genRules, @"\r", "");
            genEvents = Regex.Replace(genEvents, @"\r", "");

            equalsForm = (genForm.Equals(wpForm));
            equalsRules = (genRules.Replace("\r", "").Equals(wpRules.TrimEnd("\n".ToCharArray())));
            equalsEvents = (genEvents.Replace("\r", "").Equals(wpEvents.TrimEnd("\n".ToCharArray())));
        }

        /// <summary>
        /// Carriage returns are removed from the generated text and trailing newlines from the
        /// stored text. Callers comparing source only pass empty strings for both rule arguments,
        /// so equalsRules is then true and ignored.
        /// </summary>
        internal void CompareParts(string genSource, string procSource, string genRules, string procRules, out bool equalsSource, out bool equalsRules)
        {
            genSource = Regex.Replace(genSource, @"\r", "");
            genRules = Regex.Replace(genRules, @"\r", "");


            equalsSource = (genSource.Equals(procSource.TrimEnd("\n".ToCharArray())));
            equalsRules = (genRules.Replace("\r", "").Equals(procRules.TrimEnd("\n".ToCharArray())));
        }
        /// <summary>
        /// Checks the name against the exact enum names of six text and numeric types; the
        /// comparison is case-sensitive.
        /// </summary>
        public bool IsFromGx(string name)
        {
            if (name.Equals(eDBType.LONGVARCHAR.ToString()) ||
                name.Equals(eDBType.CHARACTER.ToString()) ||
                name.Equals(eDBType.NUMERIC.ToString()) ||
                name.Equals(eDBType.INT16.ToString()) ||
                name.Equals(eDBType.INT32.ToString()) ||
                name.Equals(eDBType.INT64.ToString()))
                return true;
            else
                return false;
        }

        /// <summary>
        /// False once the shared task manager reports cancellation; ImportGeneXusObjects reads it
        /// before importing.
        /// </summary>
        internal bool ContinueWithNextTask => !ChatbotsGeneratorTaskManager.IsCancellationRequested;

        /// <summary>
        /// Renders the initXML entry of GenerateXML.stg into bot/botxml under the target path and
        /// returns the file path. TargetModule is built in memory with the root as parent and is
        /// not saved here. On any error the message is logged, the shared task is cancelled and an
        /// empty string is returned.
        /// </summary>
        internal string RenderizeTemplate(GxBotGenerator botGenerator, string moduleName)
        {
            string srcModelPath = string.Empty;

            try
            {
                string templateFile = Path.Combine(CommonTemplatesPath, "GenerateXML.stg");
                TargetModule = new Module(Model) { Name = moduleName };
                TargetModule.Parent = Model.RootModule;

                Dictionary<string, object> xmlParameters = new Dictionary<string, object>();
                xmlParameters.Add("ws", botGenerator);
                xmlParameters.Add("model", Model);
                // A fresh GUID is passed on each render.
                xmlParameters.Add("guid", Guid.NewGuid());
                xmlParameters.Add("module", TargetModule);
                xmlParameters.Add("enums", botGenerator.GetEnumerated());

                xmlParameters.Add("guidManager", new STConversationalFunctions(Model, m_QualifiedName));

                Template template = TemplateAssist.GetTemplateAndLoadParameters(templateFile, "initXML", xmlParameters);

                string dir = Path.Combine(Model.Environment.TargetModel.GetAs<BeldeLia>().TargetFullPath, "bot", "botxml");
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // For a bot named Sales the file is srcModelPathSales.xml.
                srcModelPath = Path.Combine(dir, "srcModelPath" + botGenerator.Name + ".xml");
                File.WriteAllText(srcModelPath, template.Render());
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(ex.Message);
                ChatbotsGeneratorTaskManager.CancelTask();
            }

            return srcModelPath;
        }

        /// <summary>
        /// Returns false without importing when cancellation was requested; otherwise returns the
        /// result of importing the file into the model with default options.
        /// </summary>
        internal bool ImportGeneXusObjects(string srcModelPath)
        {
            if (ContinueWithNextTask == false)
            {
                return false;
            }

            return BLServices.KnowledgeManager.ImportFile(srcModelPath, Model, ImportOptions.Default);
        }
        #endregion
    }
}
