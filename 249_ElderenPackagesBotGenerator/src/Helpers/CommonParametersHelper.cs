/*
 * Collects the string keys and literal values that bot generation uses as parameter names and
 * template values, so every caller shares one spelling. Each member is a compile-time constant
 * whose text is the key itself, so changing a value changes the key at every reference.
 */
using System;
using System.Runtime.InteropServices;

namespace Elderen.Packages.BotGenerator.Helpers
{
    class CommonParametersHelper
    {
        public const string GoogleCloudProject = "GoogleCloudProject";
        public const string GXUserInput = "GXUserInput";
        public const string ServiceAccountJSON = "ServiceAccountJSON";
        /// <summary>
        /// The keys from here to WorkspaceId are lowercase or camelCase, unlike the PascalCase keys
        /// around them. The exact text is the key, so changing its case produces a different key.
        /// </summary>
        public const string Workspace = "ws";
        public const string Model = "model";
        public const string Guid = "guid";
        public const string Module = "module";
        public const string Enums = "enums";
        public const string GuidManager = "guidManager";
        public const string User = "user";
        public const string Password = "password";
        public const string WorkspaceId = "workspaceId";
        public const string ConversationalGuids = "ConversationalGuids";
        public const string Serialized = "Serialized";
        public const string ComponentWeb = "GXComponentWeb";
        public const string ComponentSD = "GXComponentSD";
        public const string CallPanelSD = "GXCallPanelSD";
        public const string ContextIn = "ContextIn";
        public const string Context = "Context";
        public const string Chatbot = "Chatbot";
        public const string Today = "today"; //Common variable in templates - CustomVariable.stg
        public const string Name = "Name";
        public const string Value = "Value";
        public const string Property = "Property";
        public const string Properties = "Properties";
        public const string Services = "Services";
        public const string Service = "Service";
        public const string Type = "Type";
        public const string ClassName = "ClassName";
        public const string LanguageCode = "LanguageCode";
        public const string Provider = "Provider";
        public const string GXSetImageResponse = "GXSetImageResponse";
        public const string TextMessageType = "text message"; //TextMessage
        public const string RedirectTo = "redirect to"; //Redirection
        /// <summary>
        /// These enum-style names pair with the spaced labels TextMessageType and RedirectTo above,
        /// as their trailing comments show. They are two spellings of the same two message kinds.
        /// </summary>
        public const string EnumTextMessage = "TextMessage";
        public const string EnumRedirection = "Redirection";
        public const string Secure = "secure";
        public const string GXFromRedirectionAction = "GXFromRedirectionAction";
    }
}
