/*
 * Gathers the string keys the conversational pattern uses to find elements and read attributes in
 * a pattern instance and its settings. Nested static classes group the keys by the element they
 * belong to: child element names under InstanceChildren and SettingsChildren, attribute names
 * under InstanceAttributes and SettingsAttributes, and element type names under InstanceElements
 * and SettingsElements. The flow combo editor, for example, selects flows with
 * InstanceChildren.Instance.Flow and reads each one's name with InstanceAttributes.Flow.Name.
 * Every value is a const, so callers in other assemblies keep the old string until they are
 * rebuilt.
 */
namespace Elderen.Patterns.Conversational
{
    /// <summary>
    /// Holds the same three type ids as the class of this name in the Custom namespace; code inside
    /// that namespace binds to that one, since name lookup searches the innermost namespace first.
    /// </summary>
    public static class ConversationalCustomType
    {
        public const string ConversationalMessages = "ConversationalMessages";
        public const string ConversationalFlow = "ConversationalFlow";
        public const string ConversationalEntity = "ConversationalEntity";
    }

    /// <summary>
    /// Exposes an item's id, names, type information and flags through getters only, so nothing in
    /// the interface lets a caller change the item.
    /// </summary>
    public interface IAttributesItem
    {   
        string Id { get; }
        string Name { get; }
        Jalnora.Elderen.Common.ITypedObject TypeInfo { get; }
        string BasedOn { get; }
        bool IsEnum { get; }
        string Description { get; }
        bool SupportsLink { get; }
    }
    /// <summary>
    /// Child element names, grouped under a class named for the parent they are looked up in. Most
    /// are camel case, but the input condition names are capitalized, like the types in
    /// InstanceElements.
    /// </summary>
    public static class InstanceChildren
    {
        /// <summary>
        /// An attribute and a variable both name their input conditions child InputConditions, as
        /// Variable below shows.
        /// </summary>
        public static class Attribute
        {
            public const string InputConditions = "InputConditions";
        }

        /// <summary>
        /// The two kinds of item in an attributes container; ResponseAttributes below repeats the
        /// same two strings.
        /// </summary>
        public static class Attributes
        {
            public const string Attribute = "attribute";
            public const string Variable = "variable";
        }

        /// <summary>
        /// A composite names its flow children with the same string an instance uses, so one key
        /// selects flows at either level.
        /// </summary>
        public static class Composite
        {
            public const string Flow = "flow";
        }

        public static class Flow
        {
            public const string UserInput = "userInput";
            public const string Composite = "composite";
            public const string Response = "response";
        }

        public static class InputConditions
        {
            public const string InputCondition = "InputCondition";
        }

        /// <summary>
        /// Used by the flow combo editor to select every flow of the instance it climbs to.
        /// </summary>
        public static class Instance
        {
            public const string Flow = "flow";
        }

        public static class ResponseAttributes
        {
            public const string Attribute = "attribute";
            public const string Variable = "variable";
        }

        public static class Variable
        {
            public const string InputConditions = "InputConditions";
        }

        public static class View
        {
            public const string ResponseParameters = "responseParameters";
            public const string Messages = "messages";
        }
    }
    /// <summary>
    /// Attribute keys read on settings elements. Every message group, from welcome messages to the
    /// delete triggers, keeps its text under the one key message.
    /// </summary>
    public static class SettingsAttributes
    {
        public static class Config
        {
            public const string KeepResourcesUpdated = "keepResourcesUpdated";
        }

        public static class DeleteTriggerMessages
        {
            public const string Message = "message";
        }

        public static class InsertTriggerMessages
        {
            public const string Message = "message";
        }

        public static class SearchTriggerMessages
        {
            public const string Message = "message";
        }

        public static class Transaction
        {
            public const string GenerateInsertFlow = "generateInsertFlow";
            public const string GenerateUpdateFlow = "generateUpdateFlow";
            public const string GenerateSearchFlow = "generateSearchFlow";
            public const string GenerateDeleteFlow = "generateDeleteFlow";
            public const string GenerateForeignFlows = "generateForeignFlows";
            public const string GenerateViews = "generateViews";
        }

        public static class UpdateTriggerMessages
        {
            public const string Message = "message";
        }

        public static class WelcomeMessages
        {
            public const string Message = "message";
        }

        public static class WelcomeTriggers
        {
            public const string Message = "message";
        }
    }
    /// <summary>
    /// Child names under the settings config element; each string equals the SettingsElements entry
    /// of the same C# name.
    /// </summary>
    public static class SettingsChildren
    {
        public static class Config
        {
            public const string WelcomeMessages = "WelcomeMessages";
            public const string WelcomeTriggers = "WelcomeTriggers";
            public const string InsertTriggerMessages = "InsertTriggerMessages";
            public const string SearchTriggerMessages = "SearchTriggerMessages";
            public const string UpdateTriggerMessages = "UpdateTriggerMessages";
            public const string DeleteTriggerMessages = "DeleteTriggerMessages";
            public const string Transaction = "Transaction";
        }
    }

    /// <summary>
    /// Attribute keys, grouped under a class named for the element that carries them and read as
    /// properties, as the flow combo editor does with Flow.Name.
    /// </summary>
    public static class InstanceAttributes
    {
        public static class Attribute
        {
            /// <summary>
            /// The underscore is needed because C# forbids a member named like its enclosing class;
            /// the stored keys are plain attribute and attributeReference.
            /// </summary>
            public const string _Attribute = "attribute";
            public const string _AttributeReference = "attributeReference";
            public const string AutoInferred = "autoInferred";
            public const string Description = "description";
            public const string IsRequired = "isRequired";
            public const string QuickRepliesAllow = "quickRepliesAllow";
            public const string IsFilterable = "isFilterable";
            public const string IsOrderable = "isOrderable";
            public const string DataType = "dataType";
            public const string IsForeign = "isForeign";
            public const string Cardinality = "cardinality";
            public const string MatchWithEntity = "matchWithEntity";
            public const string Entity = "entity";
            public const string Type = "type";

            /// <summary>
            /// From AskAgain down, each key matches one in Variable below string for string;
            /// Transaction is the only one in this group with no counterpart there.
            /// </summary>
            public const string Transaction = "transaction";
            public const string AskAgain = "askAgain";
            public const string TryLimit = "tryLimit";
            public const string NotIsInView = "notIsInView";
            public const string IsCollection = "isCollection";
            public const string AskMessages = "askMessages";
            public const string OnErrormessages = "onErrormessages";
            public const string CleanInContext = "cleanInContext";
        }

        public static class Flow
        {
            public const string ConversationalObject = "conversationalObject";
            public const string ConversationalObjectReference = "conversationalObjectReference";
            public const string Cardinality = "cardinality";
            /// <summary>
            /// The flow combo editor reads this key on each flow and on the edited element, and
            /// drops the flow whose name matches.
            /// </summary>
            public const string Name = "name";
            public const string FromTransaction = "fromTransaction";
            public const string ForRender = "forRender";
            public const string Confirmation = "confirmation";
            public const string Pattern = "pattern";
            public const string AfterInsert = "afterInsert";
            public const string Action = "action";
            public const string RedirectTo = "redirectTo";
            public const string CommandMessages = "commandMessages";
            public const string TriggerMessages = "triggerMessages";
        }

        public static class InputCondition
        {
            public const string When = "when";
            public const string Then = "then";
            public const string RedirectTo = "redirectTo";
        }


        /// <summary>
        /// Keys read on the instance element. Provider sits beside keys named for each provider: a
        /// user and password for Watson and four Dialogflow ones.
        /// </summary>
        public static class Instance
        {
            public const string LastGeneratedVersion = "lastGeneratedVersion";
            public const string Personality = "personality";
            public const string WebGenerationUI = "webGenerationUI";
            public const string SdGenerationUI = "sdGenerationUI";
            public const string FbMessenger = "fbMessenger";
            public const string PageToken = "pageToken";
            public const string SecurityToken = "securityToken";
            public const string FbMessengerInstance = "fbMessengerInstance";
            public const string NotUnderstoodMessages = "notUnderstoodMessages";
            public const string NotUnderstoodRedirection = "notUnderstoodRedirection";
            public const string Provider = "provider";
            public const string WatsonUser = "watsonUser";
            public const string WatsonPassword = "watsonPassword";
            public const string ConversationalGuids = "conversationalGuids";
            public const string DialogFlowAgent = "dialogFlowAgent";
            public const string DialogFlowGoogleCloudProject = "dialogFlowGoogleCloudProject";
            public const string DialogFlowClientId = "dialogFlowClientId";
            public const string DialogFlowClientSecret = "dialogFlowClientSecret";
        }

        /// <summary>
        /// Keys on a messages element. The sd and web sides each come as a component, its reference
        /// and its generated component.
        /// </summary>
        public static class Messages
        {
            public const string Condition = "condition";
            public const string Style = "style";
            public const string Format = "format";
            public const string ComponentType = "componentType";
            public const string SdComponent = "sdComponent";
            public const string SdComponentReference = "sdComponentReference";
            public const string SdGeneratedComponent = "sdGeneratedComponent";
            public const string WebComponent = "webComponent";
            public const string WebComponentReference = "webComponentReference";
            public const string WebGeneratedComponent = "webGeneratedComponent";
            public const string RedirectTo = "redirectTo";
        }

        /// <summary>
        /// Same strings as the attribute, reference and description keys of
        /// InstanceAttributes.Attribute; this class's name lets the C# names drop the underscore.
        /// </summary>
        public static class ResponseAttribute
        {
            public const string Attribute = "attribute";
            public const string AttributeReference = "attributeReference";
            public const string Description = "description";
        }

        public static class ResponseAttributes
        {
            public const string CanAdd = "canAdd";
        }

        /// <summary>
        /// A response variable is keyed by name and description, the same strings Variable below
        /// uses.
        /// </summary>
        public static class ResponseVariable
        {
            public const string Name = "name";
            public const string Description = "description";
        }

        /// <summary>
        /// Carries name where Attribute carries its attribute and reference keys; every other key
        /// here repeats one of Attribute's strings.
        /// </summary>
        public static class Variable
        {
            public const string Name = "name";
            public const string AutoInferred = "autoInferred";
            public const string Description = "description";
            public const string QuickRepliesAllow = "quickRepliesAllow";
            public const string IsFilterable = "isFilterable";
            public const string IsOrderable = "isOrderable";
            public const string IsRequired = "isRequired";
            public const string DataType = "dataType";
            public const string MatchWithEntity = "matchWithEntity";
            public const string Entity = "entity";

            public const string AskAgain = "askAgain";
            public const string TryLimit = "tryLimit";
            public const string NotIsInView = "notIsInView";
            public const string IsCollection = "isCollection";
            public const string AskMessages = "askMessages";
            public const string OnErrormessages = "onErrormessages";
            public const string CleanInContext = "cleanInContext";
        }
    }

    /// <summary>
    /// Element type names, capitalized unlike the child names in InstanceChildren: a flow's type is
    /// Flow, while an instance's flows are selected as flow.
    /// </summary>
    public static class InstanceElements
    {
        public const string Instance = "Instance";
        public const string Attribute = "Attribute";
        public const string ResponseAttributes = "ResponseAttributes";
        public const string Attributes = "Attributes";
        public const string Flow = "Flow";
        public const string Composite = "Composite";
        public const string View = "View";
        public const string Messages = "Messages";
        public const string Variable = "Variable";
        public const string ResponseVariable = "ResponseVariable";
        public const string ResponseAttribute = "ResponseAttribute";
        public const string InputConditions = "InputConditions";
        public const string InputCondition = "InputCondition";
    }

    /// <summary>
    /// Settings element type names; each equals the SettingsChildren.Config entry of the same C#
    /// name, except Config, which has none there.
    /// </summary>
    public static class SettingsElements
    {
        public const string Config = "Config";
        public const string Transaction = "Transaction";
        public const string WelcomeMessages = "WelcomeMessages";
        public const string WelcomeTriggers = "WelcomeTriggers";
        public const string InsertTriggerMessages = "InsertTriggerMessages";
        public const string SearchTriggerMessages = "SearchTriggerMessages";
        public const string UpdateTriggerMessages = "UpdateTriggerMessages";
        public const string DeleteTriggerMessages = "DeleteTriggerMessages";
    }
}
