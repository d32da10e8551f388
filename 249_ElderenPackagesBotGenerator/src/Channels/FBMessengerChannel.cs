/*
 * Facebook Messenger channel. It holds a page token and a security token and checks that both are
 * set. It then renders the "init" entry of MessengerService.stg with those tokens, the model, a
 * fresh GUID, a module named after the bot and a STConversationalFunctions helper.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Elderen.Packages.BotGenerator.Helpers;
using Elderen.Packages.BotGenerator.GxBot;
using Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator;
using Elderen.Packages.BotGenerator.Generators;
using Elderen.Packages.BotGenerator.Resources;

namespace Elderen.Packages.BotGenerator.Channels
{
    internal class FBMessengerChannel : Channel
    {
        private String m_PageToken;
        private String m_SecurityToken;

        public FBMessengerChannel(String pageToken, String securityToken){
            m_PageToken = pageToken;
            m_SecurityToken = securityToken;
        }

        internal override string TemplateFile
        {
            get
            {
                return "MessengerService.stg";
            }
        }

        internal override string TemplateFolder
        {
            get
            {
                return "FacebookMessenger";
            }
        }

        internal override string GenerateXML(GxBotGenerator botGenerator, KBModel model)
        {
            try
            {
                Initialize();
                // The module takes the bot's InternalName, or an empty name when that is null, and
                // is parented to the model's root module.
                var module = new Jalnora.Architecture.Common.Objects.Module(model) { Name = botGenerator.InternalName ?? string.Empty, Parent = model.RootModule };
                var parameters = new Dictionary<string, object>();
                parameters.Add("securityToken", m_SecurityToken);
                parameters.Add("pageToken", m_PageToken);
                parameters.Add("model", model);
                // A new GUID is generated on each call, so each render gets its own value.
                parameters.Add("guid", Guid.NewGuid());
                parameters.Add("module", module);
                parameters.Add("guidManager", new STConversationalFunctions(model, botGenerator.m_InstanceQualifiedName));
                return TemplateAssist.GetTemplateLoadParametersAndRender(TemplateFullPath, "init", parameters);
            }
            catch (Exception e)
            {
                // Any failure, including a ChannelException raised by Initialize, is written to
                // the output as an error line. The method then returns an empty string instead of
                // throwing.
                CommonServices.Output.AddErrorLine(e.Message);
            }
            return "";
        }

        internal override OutputMessages IsValid()
        {
            OutputMessages om = new OutputMessages();
            // Only null counts as missing, so an empty token string passes validation.
            if (m_PageToken == null) om.Add(new OutputError(Messages.InvalidFBPageToken, MessageLevel.Error));
            if (m_SecurityToken == null) om.Add(new OutputError(Messages.InvalidFBSecurityToken, MessageLevel.Error));
            return om;
        }
    }
}
