/*
 * Writes a chatbot's settings into a shared XML configuration file in the target model's web
 * folder, where each bot is one Service element identified by its name and the type Chatbot.
 * Callers build a dictionary of named properties, either provider-specific ones from
 * GetWatsonProperties or GetDialogflowProperties, or a fixed set. GenerateConfig then adds
 * defaults from the instance's messaging channels and provider. It then either replaces the
 * Properties of the matching Service or appends a new Service, marking secret values with a secure
 * attribute.
 */
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational;
using Jalnora.Common.Helpers.IO;
using Elderen.Patterns.Conversational.Helpers;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.Generators
{
    class ConfigGenerator
    {
        public const string ConfigFile = "GXCF_Chatbots.config";

        private const string ALLOWMULTIPLE = "AllowMultiple";
        private static string ConfigContPath(KBModel model)
        {
            return Path.Combine(model.KB.DesignModel.Environment.TargetModel.TargetPath, "web");
        }

        /// <summary>
        /// Returns the file name even when writing failed. Only IOException is caught and reported
        /// as a warning, so other errors propagate. The caller's dictionary is modified in place by
        /// the defaults step.
        /// </summary>
        public static string GenerateConfig(Dictionary<CustomProperty, object> properties, ConversationalInstance instance)
        {
            string fileName = ConfigFile;
            KBModel model = instance.Model;
            string name = instance.Name;
            string provider = instance.Provider;

            properties = SetDefaultProperties(properties, instance, provider);

            try
            {
                string configPath = ConfigContPath(model);

                if (!Directory.Exists(configPath))
                {
                    Directory.CreateDirectory(configPath); // it will create dir only if it doesn't exist
                }

                string filePath = Path.Combine(configPath, fileName);

                XmlWriterSettings settings = new XmlWriterSettings { Indent = true };

                // Each pair becomes a Property with Name and Value children; the value is written
                // in its XML text form, so a bool true becomes the text true.
                XElement[] nameValue = new XElement[properties.Count];
                int i = 0;
                foreach (KeyValuePair<CustomProperty, object> pair in properties)
                {
                    nameValue[i] = new XElement("Property",
                        new XElement("Name", pair.Key.PropertyName),
                        new XElement("Value", pair.Value));
                    if (pair.Key.IsSecure)
                    {
                        nameValue[i].SetAttributeValue("secure", true);
                    }
                    i++;
                }

                // found stays true only while no Service with this bot's name and the type Chatbot
                // has been seen. A match rewrites the file and clears it, so the append step below
                // is skipped.
                bool found = true;

                XElement xmlDocument = null;

                // When the file is missing, xmlDocument stays null and the append branch creates a
                // new Services root holding only this service.
                if (File.Exists(filePath)) {
                    xmlDocument = XElement.Load(filePath);

                    if (xmlDocument != null)
                    {
                        foreach (XElement service in xmlDocument.Nodes())
                        {
                            XElement serviceName = service.Element("Name");
                            XElement serviceType = service.Element("Type");

                            if (serviceName != null && serviceType != null && serviceName.Value.Equals(name) && serviceType.Value.Equals("Chatbot"))
                            {
                                // The document is already in memory, so opening the same path for
                                // writing truncates it and saves the edited tree. The old
                                // Properties element is removed and a fresh one is added at the
                                // end of the service.
                                using (XmlWriter writer = XmlWriter.Create(filePath, settings))
                                {
                                    service.Element("Properties").Remove();
                                    XElement newProperties = new XElement("Properties", nameValue);
                                    service.Add(newProperties);
                                    xmlDocument.Save(writer);
                                    writer.Flush();
                                }
                                found = false;
                            }
                        }
                    }
                }
                
                if (found)
                {
                    // A new entry always has an empty ClassName and AllowMultiple set to true.
                    XElement service = new XElement("Service",
                      new XElement("Name", name),
                      new XElement("Type", "Chatbot"),
                      new XElement("ClassName"),
                      new XElement(ALLOWMULTIPLE, true),
                    new XElement("Properties", nameValue));
                    if (xmlDocument == null)
                    {
                        xmlDocument = new XElement("Services", service);
                    }
                    else
                    {
                        xmlDocument.Add(service);
                    }
                    using (XmlWriter writer = XmlWriter.Create(filePath, settings))
                    {
                        xmlDocument.WriteTo(writer);
                        writer.Flush();
                    }
                }
            }
            catch (IOException e)
            {
                CommonServices.Output.AddWarningLine(e.Message);
            }
            return fileName;
        }

        /// <summary>
        /// Adds entries to the caller's dictionary and returns that same dictionary. Channel tokens
        /// are added only for enabled channels, with the partner string choosing which apply: one
        /// partner gives one token, the other a token plus a webhook token, and any other value
        /// adds none. Every token is encrypted and flagged secure.
        /// </summary>
        private static Dictionary<CustomProperty, object> SetDefaultProperties(Dictionary<CustomProperty, object> properties, ConversationalInstance instance, string provider)
        {
            // Default Params
            if (instance.Whatsapp)
            {
                if (instance.WhatsappPartner.Equals("Twilio"))
                {
                    properties.Add(new CustomProperty("WhatsappToken", true), ConversationalEncrypt.Encrypt(instance.TwilioAuthToken));
                }
                else if (instance.WhatsappPartner.Equals("Botmaker"))
                {
                    properties.Add(new CustomProperty("WhatsappToken", true), ConversationalEncrypt.Encrypt(instance.BotmakerAuthToken));
                    properties.Add(new CustomProperty("WhatsappWebhookToken", true), ConversationalEncrypt.Encrypt(instance.BotmakerSecurityToken));
                }
            }
            if (instance.Telegram)
            {
                properties.Add(new CustomProperty("TelegramToken", true), ConversationalEncrypt.Encrypt(instance.TelegramBotToken));
            }
            if (provider.Equals("Watson"))
            {
                // IncludeExpectHeader is the inverse of the hidden flag: with the flag set, the
                // property is written as false.
                bool disabled = HiddenFeatureFlag.DisableExpect100Continue;
                properties.Add(new CustomProperty("IncludeExpectHeader", false), !disabled);
            }
            // Provider None gets the optional custom definition's qualified name, the
            // dynamic-script flag as text, and the target module derived from the bot name.
            if (provider.Equals("None"))
            {
                if (instance.CustomChatbotDefinition != null)
                {
                    properties.Add(new CustomProperty("CustomChatbotDefinition", false), instance.CustomChatbotDefinition.QualifiedNameString);
                }
                properties.Add(new CustomProperty("DynamicChatbotDefinition", false), instance.DynamicScriptedChatbot.ToString());
                properties.Add(new CustomProperty("BaseModule", false), NoneGenerationHelpers.TargetModule(instance.Name));
            }

            return properties;
        }

        /// <summary>
        /// Entry point for a pattern instance; any other object is ignored. Providers other than
        /// the two with dedicated property sets start from an empty dictionary, so they get only
        /// Provider plus the defaults.
        /// </summary>
        internal static void GenerateConfig(KBObject obj)
        {

            if (obj is PatternInstance patternInstance)
            {
                // Custom params
                Dictionary<CustomProperty, object> properties = new Dictionary<CustomProperty, object>();
                ConversationalInstance cInstance = ConversationalInstance.Load(patternInstance, true);
                if (cInstance.Provider.Equals("Watson"))
                {
                    properties = GetWatsonProperties(cInstance);
                }
                else if (cInstance.Provider.Equals("Dialogflow"))
                {
                    properties = GetDialogflowProperties(cInstance);
                }

                // Keys are separate CustomProperty instances compared by reference, so this Add
                // succeeds even though both provider helpers already hold a Provider entry, and
                // both entries are written.
                properties.Add(new CustomProperty("Provider", false), cInstance.Provider);

                GenerateConfig(properties, cInstance);
            }
        }
        /// <summary>
        /// The project id is lower-cased, and the service account JSON is encrypted and marked
        /// secure.
        /// </summary>
        public static Dictionary<CustomProperty, object> GetDialogflowProperties(ConversationalInstance cInstance)
        {
            return new Dictionary<CustomProperty, object>{
               {new CustomProperty("GoogleCloudProject", false), cInstance.DialogFlowGoogleCloudProject.ToLower()},
               {new CustomProperty("ServiceAccountJSON", true), ConversationalEncrypt.Encrypt(cInstance.DialogFlowCredentials)},
               {new CustomProperty("LanguageCode", false), cInstance.InternalInstanceLanguageTag},
               {new CustomProperty("Provider", false), cInstance.Provider}
           };
        }
        /// <summary>
        /// User, password and API key are encrypted and marked secure. Spaces are stripped from the
        /// authentication type, and spaces and commas from the region, so "a b,c" becomes "abc".
        /// workspaceId takes the instance's ConversationalGuids text unchanged.
        /// </summary>
        public static Dictionary<CustomProperty, object> GetWatsonProperties(ConversationalInstance cInstance)
        {
            return new Dictionary<CustomProperty, object>{
               {new CustomProperty("user", true), ConversationalEncrypt.Encrypt(cInstance.WatsonUser)},
               {new CustomProperty("password", true), ConversationalEncrypt.Encrypt(cInstance.WatsonPassword)},
               {new CustomProperty("workspaceId", false), cInstance.ConversationalGuids},
               {new CustomProperty("apiKey", true), ConversationalEncrypt.Encrypt(cInstance.WatsonAPIKey)},
               {new CustomProperty("authenticationType", false), cInstance.WatsonAuthType.Replace(" ", "")},
               {new CustomProperty("region", false), cInstance.WatsonRegion.Replace(" ", "").Replace(",", "")},
               {new CustomProperty("LanguageCode", false), cInstance.InternalInstanceLanguageTag},
               {new CustomProperty("Provider", false), cInstance.Provider}
           };
        }
    }
    /// <summary>
    /// Dictionary key for one config property: its name and whether its value is secret. No
    /// equality override exists here, so two instances with the same name are different keys.
    /// </summary>
    public class CustomProperty
    {
        public CustomProperty(string propertyName, bool isSecure = false)
        {
            PropertyName = propertyName;
            IsSecure = isSecure;
        }

        public string PropertyName { get; set; }
        public bool IsSecure { get; set; }
    }

}
