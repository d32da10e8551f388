/*
 * Prepares generation for bots with no external provider. InitializeGeneration must run first,
 * because it stores the bot generator whose flows are then filled in. Each flow gets the name of
 * its knowledge base object and, from that object's rule signatures, the data type and length of
 * its output variables. UploadChatbot only rewrites the chatbot configuration file, with a single
 * Provider property set to None plus whatever defaults ConfigGenerator adds for the instance.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Elderen.Packages.BotGenerator.GxBot;
using Flow = Elderen.Packages.BotGenerator.GxBot.Flow;
using Jalnora.Elderen.Common.Parts;
using Elderen.Patterns.Conversational;
using System.Linq;

namespace Elderen.Packages.BotGenerator.Generators
{
    class CommandBasedBotGenerator : ChatbotGenerator
    {
        public CommandBasedBotGenerator(KBModel model, GenerationOptions options, bool forceGeneration) : base(model, options, forceGeneration)
        { }
       
        public override string Folder()
        {
            return "CommandBased";
        }

        public override string GenerateConfig()
        {
            Dictionary<CustomProperty, object> properties = new Dictionary<CustomProperty, object>{
               {new CustomProperty("Provider", false), "None"}
           };
            return ConfigGenerator.GenerateConfig(properties, m_Instance);
        }
        /// <summary>
        /// Only out and inout parameters are copied, onto the first response variable whose name
        /// equals the parameter name. For example, an out parameter Answer sets the type string and
        /// length of the variable Answer, while an in parameter or an unmatched name changes
        /// nothing. Flows without an object key or without a rules part are skipped.
        /// </summary>
        private void SetDataType(Flow flow)
        {
            if (flow.KBObjectKey != null)
            {
                RulesPart kbrules = Model.Objects.Get(flow.KBObjectKey).Parts.Get<RulesPart>();

                if (kbrules != null)
                {
                    kbrules.Signatures.ForEach(signature =>
                    {
                        foreach (Parameter parm in signature.Parameters)
                        {
                            if (parm.Accessor == RuleDefinition.ParameterAccess.PARM_INOUT || parm.Accessor == RuleDefinition.ParameterAccess.PARM_OUT)
                            {
                                ConversationalVariableElement responseVariable = flow.InternalView.InternalAttributes.InternalVariables.Where(responseParm =>
                                    responseParm.InternalVariable.Equals(parm.Name)).FirstOrDefault();
                                if (responseVariable != null)
                                {
                                    responseVariable.InternalDataType = parm.TypeString;
                                    responseVariable.InternalLength = parm.Length;
                                }
                            }
                        }
                    });
                }
            }
        }
        private void InitializeFlows()
        {
            m_BotGenerator.InternalFlows.ForEach(flow =>
            {
                if (flow.KBObjectKey != null)
                {
                    flow.ConversationalObjectName = Model.Objects.Get(flow.KBObjectKey)?.Name;
                }
                SetDataType(flow);
            });
        }
        public override void InitializeGeneration(GxBotGenerator bot)
        {
            // Stored before InitializeFlows, which reads its flows.
            m_BotGenerator = bot;
            InitializeFlows();
        }
        /// <summary>
        /// The returned file name is discarded; only the write to disk matters here.
        /// </summary>
        public override void UploadChatbot()
        {
            GenerateConfig();
        }
    }


}
