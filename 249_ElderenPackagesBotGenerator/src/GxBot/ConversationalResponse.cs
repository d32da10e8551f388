/*
 * Models one chatbot response of an intent and what code generation needs from it. It holds the
 * style, the messages, the condition text, the redirect target and the optional custom SD panel or
 * web component. The name properties fall back to names built from the intent's referenced object
 * plus a "ComponentSD" or "ComponentWeb" suffix when no custom panel is given. The GenerateLink
 * flags combine custom panels, the default-component case, the generation validity flag and the
 * intent's SD/Web switches. Form, rules, events and variables are handed to a component generator
 * that is created on first use and then cached. ResponseList groups one unconditional response
 * with its conditional ones.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.GxBot
{
    internal class Response
    {
        private string m_Style;
        private List<string> m_Messages = new List<string>();
        private string m_Conditions;
        private string m_RedirectTo;
        private string m_ComponentType;
        private SDPanel m_SDPanel;
        private WebPanel m_WebComponent;
        private Intent m_BotIntent;
        /// <summary>
        /// Both constructors set this to true. It only takes effect through ValidGeneration when a
        /// default component must be generated.
        /// </summary>
        private bool m_ValidGeneration;

        public const string CRedirectTo = "redirect to";
        public const string CTextMessage = "text message";
        public const string CComponentView = "component view";
        private const string CComponent = "Component";
        private const string CComponentSD = "ComponentSD";
        private const string CComponentWeb = "ComponentWeb";
        private IConversationalComponentGenerator m_ComponentGenerator = null;



        public Intent BotIntent { get => m_BotIntent; set { m_BotIntent = value; } }

        public IConversationalFormat Format { get; set; }

        public string Provider { get; set; }

        public string ConditionsFormatted => ConversationalParser.FormatCondition(Conditions, Format);

        public List<string> ResponsesFormatted => ConversationalParser.FormatMessages(m_Messages, Format);

        /// <summary>
        /// Uses case-sensitive equality on the style, so Style must not be null here, unlike
        /// TemplateIsComponent, which checks for null.
        /// </summary>
        public bool IsRedirect => m_Style.Equals(CRedirectTo);

        public bool IsTextMessage => m_Style.Equals(CTextMessage);

        public List<string> GetUserInputsToClean
        {
            get
            {
                var toClean = new List<string>();

                // Finds the bot intent whose Name equals RedirectTo and lists its slots marked
                // CleanInContext. If no intent matches, the list is empty.
                BotIntent.BotDefinition.Intents.FirstOrDefault(intB => intB.Name.Equals(RedirectTo))?.Slots.ForEach((slot) =>
                {
                    if (slot.CleanInContext)
                    {
                        toClean.Add(slot.Name);
                    }
                });

                return toClean;
            }
        }

        public bool HasConditions
        {
            get
            {
                // A condition made only of whitespace still counts as present. Only null and ""
                // count as none.
                if (Conditions != null && !Conditions.Equals(""))
                {
                    return true;
                }
                return false;
            }
        }

        public string Style { get => m_Style; set { m_Style = value; } }

        public List<string> Messages { get => m_Messages; set { m_Messages = value; } }

        public string Conditions { get => m_Conditions; set { m_Conditions = value; } }

        public virtual string GeneXusConditions
        {
            get
            {
                // The getter parses Conditions, while the setter writes the raw value straight
                // into the same field that Conditions uses.
                return ConversationalParser.GetGeneXusConditions(Conditions); 
            }
            set
            {
                m_Conditions = value;
            }
        }

        public string RedirectTo { get => m_RedirectTo; set { m_RedirectTo = value; } }

        public string ComponentType { get => m_ComponentType; set { m_ComponentType = value; } }

        public SDPanel SDPanel { get => m_SDPanel; set { m_SDPanel = value; } }

        public WebPanel WebComponent { get => m_WebComponent; set { m_WebComponent = value; } }


        public Response(string m_Style, List<string> m_Messages, string m_Conditions, string m_RedirectTo,
            string m_ComponentType, SDPanel sDPanel, WebPanel webComponent, Intent intent)
        {
            Style = m_Style;
            Messages = m_Messages;
            this.Messages = m_Messages;
            Conditions = m_Conditions;
            RedirectTo = m_RedirectTo;
            ComponentType = m_ComponentType;
            m_SDPanel = sDPanel;
            m_WebComponent = webComponent;
            m_BotIntent = intent;
            m_ValidGeneration = true;
        }

        public Response(string m_Style, List<string> m_Messages, string m_Conditions, string m_RedirectTo,
            string m_ComponentType, Intent intent)
        {
            Style = m_Style;
            Messages = m_Messages;
            Conditions = m_Conditions;
            RedirectTo = m_RedirectTo;
            ComponentType = m_ComponentType;
            m_BotIntent = intent;
            m_ValidGeneration = true;
        }

        /// <summary>
        /// Built fresh on every read with Then set to "Redirect", so the result's IsRedirect is
        /// always true.
        /// </summary>
        public ConversationalConditions Condition =>new ConversationalConditions(RedirectTo, "Redirect", Conditions);

        public bool TemplateIsComponent()
        {
            if (Style == null)
            {
                return false;
            }
            return Style.Equals(CComponentView);
        }

       
        public bool ComponentIsComposed
        {
            get {
                // A referenced SD panel makes the response composed whatever ComponentType says.
                // Otherwise ComponentType must be exactly "Component".
                if (BotIntent.ObjectReferenced != null && BotIntent.ObjectReferenced is SDPanel)
                {
                    return true;
                }
                if (ComponentType == null)
                {
                    return false;
                }
                return ComponentType.Equals(CComponent);

            }
        }


        public string SDReferencedName {
            get
            {
                if (SDPanel != null)
                {
                    return SDPanel.Name;
                } else if (BotIntent.ObjectReferenced != null) {
                    // Without a custom panel, a bot named "Shop" that references "Order" gives
                    // "Shop.OrderComponentSD".
                    return BotIntent.BotName + "." + BotIntent.ObjectReferenced.Name + CComponentSD;
                       
                }
                return "";
            }
        }

        public string ReferencedName
        {
            get
            {
                if (SDPanel != null)
                {
                    return SDPanel.Name;
                }
                else if (BotIntent.ObjectReferenced != null)
                {
                    return BotIntent.ObjectReferenced.Name;

                }
                return "";
            }
        }

        public string WebReferencedName => WebComponentQualifiedName;

        public bool IsNotCustomSDPanel => SDPanel == null;

        public bool IsNotCustomWebComponent => WebComponent == null;

        public string SDComponentQualifiedName {
            get {
                if (SDPanel != null)
                {
                    return SDPanel.QualifiedNameString;
                }
                // Unlike SDReferencedName, this fallback does not check ObjectReferenced, so it
                // must be set whenever no custom SD panel exists.
                return BotIntent.BotName + "." + BotIntent.ObjectReferenced.Name + CComponentSD;

            }
        }

        public string SDComponent
        {
            get {
                if (SDPanel != null)
                {
                    return SDPanel.Name;
                } else if (BotIntent.ObjectReferenced != null) {
                    return BotIntent.ObjectReferenced.Name + CComponentSD;
                }
                return string.Empty;
            }
        }

        public string WebComponentQualifiedName {
            get
            {
                if (WebComponent != null)
                {
                    return WebComponent.QualifiedNameString;
                }
                // Same rule as the SD version. Bot "Shop" with object "Order" gives
                // "Shop.OrderComponentWeb", and ObjectReferenced must be non-null.
                return BotIntent.BotName + "." + BotIntent.ObjectReferenced.Name + CComponentWeb;
            }
        }

        public string WebComponentName
        {
            get
            {
                if (WebComponent != null)
                {
                    return WebComponent.Name;
                }
                else if (BotIntent.ObjectReferenced != null)
                {
                    return BotIntent.ObjectReferenced.Name + CComponentWeb;
                }
                return string.Empty;
            }
        }

        public bool IsComponent => TemplateIsComponent();

        public string ActionName => BotIntent.ActionName;

        /// <summary>
        /// True when there is no referenced object, as well as for any object that is not an SD
        /// panel.
        /// </summary>
        public bool IsNotAPanel => !(BotIntent.ObjectReferenced is SDPanel);

        private IConversationalComponentGenerator ComponentGenerator 
        {
            get
            {
                if (m_ComponentGenerator == null)
                {
                    // The generator is chosen from the referenced object on first use and then
                    // cached. Changing BotIntent afterwards does not change which generator the
                    // later calls use.
                    m_ComponentGenerator = ConversationalComponentGenerator.GetInstance.GetSourceGenerator(BotIntent.ObjectReferenced, this);
                }
                return m_ComponentGenerator;
            }
        }

        public string GetForm()
        {
            return ComponentGenerator.GetForm();
        }

        public void SetVariables(VariablesPart variables)
        {
            ComponentGenerator.SetVariables(variables);
        }

        public string GetRules()
        {
            return ComponentGenerator.GetRules();
        }

        public string GetEvents()
        {
            return ComponentGenerator.GetEvents();
        }

        public string GetInstanceSD()
        {
            return ComponentGenerator.GetInstanceSD();
        }

        public bool GenerateSD => BotIntent.GenerateSD;

        public bool GenerateWeb => BotIntent.GenerateWeb;

        public bool GenerateLinkSD {
            get {
                // A link is produced only when there is a custom SD panel or a default one is due,
                // generation is valid, and the intent asks for SD output.
                if ((SDPanel != null || ShouldGenerateDefaultSD) && ValidGeneration)
                {
                    return GenerateSD;
                }
                return false;
            }
        }

        public bool GenerateLinkWeb
        {
            get
            {
                if ((WebComponent != null || ShouldGenerateDefaultWeb) && ValidGeneration)
                {
                    return GenerateWeb;
                }
                return false;
            }
        }

        /// <summary>
        /// A default SD component is due only for a "component view" response that has no custom SD
        /// panel.
        /// </summary>
        public bool ShouldGenerateDefaultSD => SDPanel == null && IsComponent;

        public bool ShouldGenerateDefaultWeb => WebComponent == null && IsComponent;

        public bool ValidGeneration
        {
            get
            {
                // When no default component is due, the stored flag is ignored and generation is
                // always valid.
                if (!ShouldGenerateDefaultSD && !ShouldGenerateDefaultWeb)
                {
                    return true;
                }
                return m_ValidGeneration;
            }
            set => m_ValidGeneration = value;
        }

        public string GetResponseMessage
        {
            get {
                // Returns the first message, or "" when the list is empty. Messages itself must
                // not be null.
                if (m_Messages.Count > 0)
                {
                    return m_Messages[0];
                }
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Holds one response used when no condition applies, plus the responses that each carry a
    /// condition.
    /// </summary>
    internal class ResponseList
    {
        public List<Response> ConditionalResponses { get; set; }

        public Response UnconditionalResponse { get; set; }

        public ResponseList(Response unconditional, List<Response> conditional)
        {
            UnconditionalResponse = unconditional;
            ConditionalResponses = conditional;
        }
    }
}
