/*
 * Loads a bot definition from a JSON file in the target model's "bot/JSON" folder, builds one
 * intent from each of its flows, and hands the result to a generator chosen by
 * BotGeneratorFactory. BuildBot deserializes the file into the shared m_GxBot field and attaches
 * the instance. It goes on only when at least one flow exists, then calls GenerateGxBot.
 * GenerateGxBot turns each flow's triggers into deduplicated dialogs, its fields into slots and
 * entities, its view fields into out-slot names and its view templates into responses.
 * GenerateGxBot reads m_GxBot, so it only works after a load has set it.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Elderen.Packages.BotGenerator.Generators;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;

namespace Elderen.Packages.BotGenerator.GxBot
{

    class GxBotBuilder
    {
        #region Instance & Constructor

        /// <summary>
        /// Created on first access to Instance; every later access returns the same builder, so
        /// m_GxBot carries over between BuildBot calls.
        /// </summary>
        static GxBotBuilder s_Instance;
        internal static GxBotBuilder Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new GxBotBuilder();
                }
                return s_Instance;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The definition under construction; a successful BuildBot read replaces it, and
        /// GenerateGxBot and the chosen generator read it.
        /// </summary>
        GxBotGenerator m_GxBot = new GxBotGenerator();

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true only when the file exists, deserializes, has at least one flow and the
        /// generator's Generate returns true; a missing file gives false with no message.
        /// </summary>
        public bool BuildBot(KBModel model, KBObject instance, GenerationOptions options, bool forceGeneration)
        {
            string filter = PathHelpers.GetInstanceJSON(instance.Name);
            bool result = false;
            // Resolves to <TargetFullPath>/bot/JSON/<name from PathHelpers.GetInstanceJSON>.
            string path = Path.Combine(model.Environment.TargetModel.GetAs<BeldeLia>().TargetFullPath, "bot", "JSON", filter);
            if (File.Exists(path))
            {
                try
                {
                    using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        var serializer = new DataContractJsonSerializer(typeof(GxBotGenerator));
                        // The "as" cast gives null when the result is not a GxBotGenerator; the
                        // null check below then skips generation and the result stays false.
                        m_GxBot = serializer.ReadObject(fs) as GxBotGenerator;
                    }
                    if (m_GxBot != null)
                    {
                        // Attaches the instance before flows are read and generation runs.
                        m_GxBot.m_Instance = instance;
                        var flows = m_GxBot.GetFlows();
                        if (flows.Count == 0)
                        {
                            // With no flows nothing is generated and the result stays false.
                            CommonServices.Output.AddErrorLine(Resources.Messages.FormatInstanceNotFlows(instance.Name));
                        }
                        else
                        {
                            GenerateGxBot(model);
                            // Channels are always replaced by an empty list.
                            m_GxBot.Channels = GenerateChannels();
                            var botGen = BotGeneratorFactory.GetBotGenerator(model, instance, options, forceGeneration);
                            result = botGen.Generate(m_GxBot, instance);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while reading, building or generating is written to the
                    // output; result keeps its last value, false unless Generate already returned.
                    CommonServices.Output.AddErrorLine(ex.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Builds one Intent per flow and adds it to m_GxBot. HasConversationalObjects is set to
        /// true once any flow has a KBObjectKey and is never reset here.
        /// </summary>
        public void GenerateGxBot(KBModel model)
        {
            var flows = m_GxBot.GetFlows();
            foreach (var flow in flows)
            {
                if (flow.KBObjectKey != null)//es un obj conversacional
                {
                    m_GxBot.HasConversationalObjects = true;
                }

                // Copies the internal triggers; GenerateDialogs then drops exact duplicates.
                List<string> messages = new List<string>();
                //Rescato los mensajes interanos de todos los response (templates).
                flow.InternalTriggers.ForEach((message) =>
                {
                    messages.Add(message);
                });

                var dialogs = GenerateDialogs(messages, model);
                // Besides building slots, this registers one entity per field on the bot.
                var slots = GenerateSlots(flow.GetFields(), m_GxBot, model);

                // Stays empty when the flow has no view.
                List<string> outSlots = new List<string>();
                if (flow.InternalView != null)
                {
                    outSlots = GenerateOutSlots(flow.InternalView.GetFields(), m_GxBot);
                }

                List<string> composite = new List<string>();
                List<string> generalMessages = new List<string>();

                if (flow.InternalGeneralMessages != null)
                {
                    flow.InternalGeneralMessages.ForEach(msg =>
                    {
                        generalMessages.Add(msg);
                    });
                }

                if (flow.InternalCompositeFlows != null && flow.InternalCompositeFlows.Count > 0)
                {
                    flow.InternalCompositeFlows.ForEach(o =>
                    {
                        composite.Add(o.InternalName);
                    });
                }

                // The view templates below fill Responses after construction, so the intent
                // already exists when each Response receives it.
                var intent = new Intent(flow, m_GxBot)
                { Slots = slots,
                    DialogsTriggers = dialogs,
                    Composite = composite,
                    OutSlots = outSlots,
                    GeneralMessages = generalMessages,
                    GenerateSD = flow.Instance.InternalSdGenerationUI,
                    GenerateWeb = flow.Instance.InternalWebGenerationUI
                };


                if (flow.InternalView != null)
                {
                    flow.InternalView.InternalTemplates.ForEach(message =>
                    {
                        // Each view template becomes one response linked to this intent, keeping
                        // the template's order.
                        var response = new Response(message.InternalStyle, message.InternalFormat,
                            message.InternalCondition, message.InternalRedirectTo, message.InternalComponentType, intent);

                        if (message.InternalSdComponet != null)
                        {
                            KBObject sdPanel = model.Objects.Get(message.InternalSdComponet);
                            // SDPanel stays null when the referenced object is not an SDPanel.
                            response.SDPanel = sdPanel as SDPanel;//need SDPanel datatype in instance to return responses in template
                        }
                        if (message.InternalWebComponet != null)
                        {
                            KBObject webPanel = model.Objects.Get(message.InternalWebComponet);
                            // WebComponent stays null when the referenced object is not a
                            // WebPanel.
                            response.WebComponent = webPanel as WebPanel;//need WebPanel datatype in instance to return responses in template
                        }

                        intent.Responses.Add(response);
                    });

                }

                if (flow.KBObjectKey != null)
                {
                    var obj = model.Objects.Get(flow.KBObjectKey);
                    intent.ObjectReferenced = obj;
                }
                m_GxBot.AddIntent(intent);
            }


        }

        /// <summary>
        /// Keeps the first occurrence of each message and drops later exact duplicates, preserving
        /// order; for example ["hi", "Hi", "hi"] gives two dialogs, "hi" and "Hi".
        /// </summary>
        public List<ChatbotMessage> GenerateDialogs(List<string> messages, KBModel model)
        {
            var languages = Language.GetAll(model);
            List<ChatbotMessage> dialogs = new List<ChatbotMessage>();
            messages.ForEach(message =>
            {
                if (!ContainsMessage(dialogs, message))
                {
                    dialogs.Add(new ChatbotMessage(message));
                }
            });
            return dialogs;
        }

        /// <summary>
        /// Linear scan with case-sensitive string Equals.
        /// </summary>
        private bool ContainsMessage(List<ChatbotMessage> dialogs, string message)
        {
            foreach (var dialog in dialogs)
            {
                if (dialog.Message.Equals(message))
                {
                    return true;
                }
            }
            return false;
        }

        

        /// <summary>
        /// Per field: creates a BotEntity, registers it on the bot, and builds a Slot with its
        /// deduplicated required messages. The explicit Procedure cast throws InvalidCastException
        /// when the key names another kind of object, and BuildBot's catch reports it.
        /// </summary>
        public List<Slot> GenerateSlots(List<IConversationalFieldElement> fields, GxBotGenerator bot, KBModel model)
        {
            List<Slot> slots = new List<Slot>();
            foreach (var field in fields)
            {
                var entity = new BotEntity(field.GetEntity(), null,field.IsCustom());//Puntero a entidad
                bot.AddEntity(entity);
                var slot = new Slot(field, entity,
                GenerateDialogs(field.GetRequiredMessages(), model),                
                (field.GetProcedureKey() != null) ? (Procedure)model.Objects.Get(field.GetProcedureKey()) : null);
                slots.Add(slot);
            }
            return slots;
        }

        /// <summary>
        /// Returns field names in order, duplicates kept.
        /// </summary>
        public List<string> GenerateOutSlots(List<IConversationalFieldElement> fields, GxBotGenerator bot)
        {
            List<string> slots = new List<string>();
            fields.ForEach(field =>
            {
                slots.Add(field.GetName());
            });
            return (slots);            
        }

        List<Channels.Channel> GenerateChannels()
        {
            return new List<Channels.Channel>();
        }

        #endregion
    }
}
