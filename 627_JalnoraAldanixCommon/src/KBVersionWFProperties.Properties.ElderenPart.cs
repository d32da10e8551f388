namespace Jalnora.Aldanix.Common
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Common;
    using Jalnora.Common.Properties;
    using Jalnora.Aldanix.Common.CustomTypes;

    public static partial class Properties
    {
        #region Properties access methods.

        #region KBVersionWFProperties

        /// <summary>
        /// Holds the workflow option keys, labels and typed accessors. The key strings are kept
        /// apart from the member names.
        /// </summary>
        public static class KBVersionWFProperties
        {
            /// <summary>
            /// Name of the property EnableWorkflow.
            /// </summary>
            public const string EnableWorkflow = "EnableWorkflowRuntime";

            /// <summary>
            /// Name of the property IncludeGxflowClient.
            /// </summary>
            public const string IncludeGxflowClient = "IncludeGXflowClient";

            /// <summary>
            /// Name of the property EmailNotificationTemplate.
            /// </summary>
            public const string EmailNotificationTemplate = "PWFDefaultNotificationTemplate";

            /// <summary>
            /// Name of the property ExternalAuthenticationProcedure.
            /// </summary>
            public const string ExternalAuthenticationProcedure = "PWFExteralAuthProc";

            /// <summary>
            /// Name of the property OnActionPerformed.
            /// </summary>
            public const string OnActionPerformed = "PWFOnActionPerformed";

            /// <summary>
            /// Name of the property OnAssignmentChange.
            /// </summary>
            public const string OnAssignmentChange = "PWFOnAssignmentChange";

            /// <summary>
            /// Name of the property OnDataChange.
            /// </summary>
            public const string OnDataChange = "PWFOnDataChange";

            /// <summary>
            /// Name of the property OnDeadline.
            /// </summary>
            public const string OnDeadline = "PWFOnDeadline";

            /// <summary>
            /// Name of the property OnError.
            /// </summary>
            public const string OnError = "PWFOnError";

            /// <summary>
            /// Name of the property OnNewInstance.
            /// </summary>
            public const string OnNewInstance = "PWFOnNewInstance";

            /// <summary>
            /// Name of the property OnPriorityChange.
            /// </summary>
            public const string OnPriorityChange = "PWFOnPriorityChange";

            /// <summary>
            /// Name of the property OnResourceNonAvailable.
            /// </summary>
            public const string OnResourceNonAvailable = "PWFOnResourceNonAvailable";

            /// <summary>
            /// Name of the property OnStateChange.
            /// </summary>
            public const string OnStateChange = "PWFOnStateChange";

            /// <summary>
            /// Name of the property OnUnsatisfiedCondition.
            /// </summary>
            public const string OnUnsatisfiedCondition = "PWFOnUnsatisfiedCondition";

            /// <summary>
            /// Name of the property OnWarning.
            /// </summary>
            public const string OnWarning = "PWFOnWarning";

            /// <summary>
            /// Property EnableWorkflow: Enable Workflow.
            /// </summary>
            public static string EnableWorkflow_DisplayName
            {
                // The label is fixed text and is independent of the stored key.
                get { return "Enable Workflow"; }
            }

            /// <summary>
            /// Property EnableWorkflow: Enable Workflow.
            /// </summary>
            public static bool GetEnableWorkflow(IPropertyBag properties)
            {
                // The stored key is "EnableWorkflowRuntime", not the member name. Keys are matched
                // by exact string, so the constant's value must not change even if the member is
                // renamed.
                return properties.GetPropertyValue<bool>(Properties.KBVersionWFProperties.EnableWorkflow);
            }

            /// <summary>
            /// Property EnableWorkflow: Enable Workflow.
            /// </summary>
            public static void SetEnableWorkflow(IPropertyBag properties, bool value)
            {
                // Writes the flag under the same "EnableWorkflowRuntime" key that
                // GetEnableWorkflow reads.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.EnableWorkflow, value);
            }

            /// <summary>
            /// Property IncludeGxflowClient: Include GXflow Client.
            /// </summary>
            public static string IncludeGxflowClient_DisplayName
            {
                // The label is fixed text, with its capitalisation kept separate from the key
                // "IncludeGXflowClient".
                get { return "Include GXflow Client"; }
            }

            /// <summary>
            /// Property IncludeGxflowClient: Include GXflow Client.
            /// </summary>
            public static bool GetIncludeGxflowClient(IPropertyBag properties)
            {
                // The key's casing, "IncludeGXflowClient", differs from the member name. The bag
                // is looked up by that exact string.
                return properties.GetPropertyValue<bool>(Properties.KBVersionWFProperties.IncludeGxflowClient);
            }

            /// <summary>
            /// Property IncludeGxflowClient: Include GXflow Client.
            /// </summary>
            public static void SetIncludeGxflowClient(IPropertyBag properties, bool value)
            {
                // Writes the flag under the same exact-cased key that the getter uses.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.IncludeGxflowClient, value);
            }

            /// <summary>
            /// Property EmailNotificationTemplate: Email notification template.
            /// </summary>
            public static string EmailNotificationTemplate_DisplayName
            {
                // The label is fixed text, while the stored key is
                // "PWFDefaultNotificationTemplate".
                get { return "Email notification template"; }
            }

            /// <summary>
            /// Property EmailNotificationTemplate: Email notification template.
            /// </summary>
            public static KBObjectReference GetEmailNotificationTemplate(IPropertyBag properties)
            {
                // A single object reference is returned here, unlike the On... event settings,
                // which hold lists.
                return properties.GetPropertyValue<KBObjectReference>(Properties.KBVersionWFProperties.EmailNotificationTemplate);
            }

            /// <summary>
            /// Property EmailNotificationTemplate: Email notification template.
            /// </summary>
            public static void SetEmailNotificationTemplate(IPropertyBag properties, KBObjectReference value)
            {
                // Stores one reference. A list cannot be stored through this setter.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.EmailNotificationTemplate, value);
            }

            /// <summary>
            /// Property ExternalAuthenticationProcedure: External authentication procedure.
            /// </summary>
            public static string ExternalAuthenticationProcedure_DisplayName
            {
                // The label is fixed text.
                get { return "External authentication procedure"; }
            }

            /// <summary>
            /// Property ExternalAuthenticationProcedure: External authentication procedure.
            /// </summary>
            public static KBObjectReference GetExternalAuthenticationProcedure(IPropertyBag properties)
            {
                // The stored key spelling is "PWFExteralAuthProc". Lookup uses that exact string,
                // so the value must stay as written for existing data to be found.
                return properties.GetPropertyValue<KBObjectReference>(Properties.KBVersionWFProperties.ExternalAuthenticationProcedure);
            }

            /// <summary>
            /// Property ExternalAuthenticationProcedure: External authentication procedure.
            /// </summary>
            public static void SetExternalAuthenticationProcedure(IPropertyBag properties, KBObjectReference value)
            {
                // Writes under the same exact key string the getter reads.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.ExternalAuthenticationProcedure, value);
            }

            /// <summary>
            /// Property OnActionPerformed: On action performed.
            /// </summary>
            public static string OnActionPerformed_DisplayName
            {
                // Each On... setting below has a fixed label and a PWF-prefixed key.
                get { return "On action performed"; }
            }

            /// <summary>
            /// Property OnActionPerformed: On action performed.
            /// </summary>
            public static KBObjectReferenceList GetOnActionPerformed(IPropertyBag properties)
            {
                // The On... settings hold a KBObjectReferenceList, so more than one object can be
                // attached to an event.
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnActionPerformed);
            }

            /// <summary>
            /// Property OnActionPerformed: On action performed.
            /// </summary>
            public static void SetOnActionPerformed(IPropertyBag properties, KBObjectReferenceList value)
            {
                // This replaces the whole list stored under the key. No merging with the previous
                // list happens here.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnActionPerformed, value);
            }

            /// <summary>
            /// Property OnAssignmentChange: On assignment change.
            /// </summary>
            public static string OnAssignmentChange_DisplayName
            {
                // The label is fixed text.
                get { return "On assignment change"; }
            }

            /// <summary>
            /// Property OnAssignmentChange: On assignment change.
            /// </summary>
            public static KBObjectReferenceList GetOnAssignmentChange(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnAssignmentChange".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnAssignmentChange);
            }

            /// <summary>
            /// Property OnAssignmentChange: On assignment change.
            /// </summary>
            public static void SetOnAssignmentChange(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnAssignmentChange, value);
            }

            /// <summary>
            /// Property OnDataChange: On data change.
            /// </summary>
            public static string OnDataChange_DisplayName
            {
                // The label is fixed text.
                get { return "On data change"; }
            }

            /// <summary>
            /// Property OnDataChange: On data change.
            /// </summary>
            public static KBObjectReferenceList GetOnDataChange(IPropertyBag properties)
            {
                // The key "PWFOnDataChange" is the same string that RelevantData.OnDataChange
                // uses. Both helpers address the same entry in any bag they share.
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnDataChange);
            }

            /// <summary>
            /// Property OnDataChange: On data change.
            /// </summary>
            public static void SetOnDataChange(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the list under the key it shares with RelevantData.OnDataChange.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnDataChange, value);
            }

            /// <summary>
            /// Property OnDeadline: On deadline.
            /// </summary>
            public static string OnDeadline_DisplayName
            {
                // The label is fixed text.
                get { return "On deadline"; }
            }

            /// <summary>
            /// Property OnDeadline: On deadline.
            /// </summary>
            public static KBObjectReferenceList GetOnDeadline(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnDeadline".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnDeadline);
            }

            /// <summary>
            /// Property OnDeadline: On deadline.
            /// </summary>
            public static void SetOnDeadline(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnDeadline, value);
            }

            /// <summary>
            /// Property OnError: On error.
            /// </summary>
            public static string OnError_DisplayName
            {
                // The label is fixed text.
                get { return "On error"; }
            }

            /// <summary>
            /// Property OnError: On error.
            /// </summary>
            public static KBObjectReferenceList GetOnError(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnError".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnError);
            }

            /// <summary>
            /// Property OnError: On error.
            /// </summary>
            public static void SetOnError(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnError, value);
            }

            /// <summary>
            /// Property OnNewInstance: On new instance.
            /// </summary>
            public static string OnNewInstance_DisplayName
            {
                // The label is fixed text.
                get { return "On new instance"; }
            }

            /// <summary>
            /// Property OnNewInstance: On new instance.
            /// </summary>
            public static KBObjectReferenceList GetOnNewInstance(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnNewInstance".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnNewInstance);
            }

            /// <summary>
            /// Property OnNewInstance: On new instance.
            /// </summary>
            public static void SetOnNewInstance(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnNewInstance, value);
            }

            /// <summary>
            /// Property OnPriorityChange: On priority change.
            /// </summary>
            public static string OnPriorityChange_DisplayName
            {
                // The label is fixed text.
                get { return "On priority change"; }
            }

            /// <summary>
            /// Property OnPriorityChange: On priority change.
            /// </summary>
            public static KBObjectReferenceList GetOnPriorityChange(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnPriorityChange".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnPriorityChange);
            }

            /// <summary>
            /// Property OnPriorityChange: On priority change.
            /// </summary>
            public static void SetOnPriorityChange(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnPriorityChange, value);
            }

            /// <summary>
            /// Property OnResourceNonAvailable: On resource non available.
            /// </summary>
            public static string OnResourceNonAvailable_DisplayName
            {
                // The label is fixed text.
                get { return "On resource non available"; }
            }

            /// <summary>
            /// Property OnResourceNonAvailable: On resource non available.
            /// </summary>
            public static KBObjectReferenceList GetOnResourceNonAvailable(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnResourceNonAvailable".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnResourceNonAvailable);
            }

            /// <summary>
            /// Property OnResourceNonAvailable: On resource non available.
            /// </summary>
            public static void SetOnResourceNonAvailable(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnResourceNonAvailable, value);
            }

            /// <summary>
            /// Property OnStateChange: On state change.
            /// </summary>
            public static string OnStateChange_DisplayName
            {
                // The label is fixed text.
                get { return "On state change"; }
            }

            /// <summary>
            /// Property OnStateChange: On state change.
            /// </summary>
            public static KBObjectReferenceList GetOnStateChange(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnStateChange".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnStateChange);
            }

            /// <summary>
            /// Property OnStateChange: On state change.
            /// </summary>
            public static void SetOnStateChange(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnStateChange, value);
            }

            /// <summary>
            /// Property OnUnsatisfiedCondition: On unsatisfied condition.
            /// </summary>
            public static string OnUnsatisfiedCondition_DisplayName
            {
                // The label is fixed text.
                get { return "On unsatisfied condition"; }
            }

            /// <summary>
            /// Property OnUnsatisfiedCondition: On unsatisfied condition.
            /// </summary>
            public static KBObjectReferenceList GetOnUnsatisfiedCondition(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnUnsatisfiedCondition".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnUnsatisfiedCondition);
            }

            /// <summary>
            /// Property OnUnsatisfiedCondition: On unsatisfied condition.
            /// </summary>
            public static void SetOnUnsatisfiedCondition(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnUnsatisfiedCondition, value);
            }

            /// <summary>
            /// Property OnWarning: On warning.
            /// </summary>
            public static string OnWarning_DisplayName
            {
                // The label is fixed text.
                get { return "On warning"; }
            }

            /// <summary>
            /// Property OnWarning: On warning.
            /// </summary>
            public static KBObjectReferenceList GetOnWarning(IPropertyBag properties)
            {
                // Returns the list stored under "PWFOnWarning".
                return properties.GetPropertyValue<KBObjectReferenceList>(Properties.KBVersionWFProperties.OnWarning);
            }

            /// <summary>
            /// Property OnWarning: On warning.
            /// </summary>
            public static void SetOnWarning(IPropertyBag properties, KBObjectReferenceList value)
            {
                // Replaces the whole stored list.
                properties.SetPropertyValue(Properties.KBVersionWFProperties.OnWarning, value);
            }
        }
        #endregion
        #endregion
    }
}
