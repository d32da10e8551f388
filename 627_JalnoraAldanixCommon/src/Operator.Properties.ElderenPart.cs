namespace Jalnora.Aldanix.Common
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Common;
    using Jalnora.Common.Properties;
    using Jalnora.Aldanix.Common.CustomTypes;
    using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;

    public static partial class Properties
    {
        #region Properties access methods.

        #region Operator

        /// <summary>
        /// Description and Name reuse the StartEvent key strings, "PWFTaskDsc" and "PWFTaskName".
        /// An operator's name and description therefore sit under the same keys as a start event's.
        /// </summary>
        public static class Operator
        {
            /// <summary>
            /// Name of the property Description.
            /// </summary>
            public const string Description = Properties.StartEvent.Description;

            /// <summary>
            /// Name of the property Name.
            /// </summary>
            public const string Name = Properties.StartEvent.Name;

            /// <summary>
            /// Name of the property ResolversTrigger.
            /// </summary>
            public const string ResolversTrigger = "ResolversTrigger";

            /// <summary>
            /// Property Description: Description
            /// </summary>
            public static string Description_DisplayName
            {
                // The label is fixed text, independent of the shared key.
                get { return "Description"; }
            }

            /// <summary>
            /// Property Description: Description
            /// </summary>
            public static string GetDescription(IPropertyBag properties)
            {
                // Reads "PWFTaskDsc", the same key that StartEvent.Description names. Changing the
                // StartEvent constant moves this one with it.
                return properties.GetPropertyValue<string>(Properties.Operator.Description);
            }

            /// <summary>
            /// Property Description: Description
            /// </summary>
            public static void SetDescription(IPropertyBag properties, string value)
            {
                // Writes the shared "PWFTaskDsc" key.
                properties.SetPropertyValue(Properties.Operator.Description, value);
            }

            /// <summary>
            /// Property Name: Name
            /// </summary>
            public static string Name_DisplayName
            {
                // The label is fixed text.
                get { return "Name"; }
            }

            /// <summary>
            /// Property Name: Name
            /// </summary>
            public static string GetName(IPropertyBag properties)
            {
                // Reads "PWFTaskName", which is shared with StartEvent.Name.
                return properties.GetPropertyValue<string>(Properties.Operator.Name);
            }

            /// <summary>
            /// Property Name: Name
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                // Writes the shared "PWFTaskName" key.
                properties.SetPropertyValue(Properties.Operator.Name, value);
            }

            /// <summary>
            /// Property ResolversTrigger: ResolversTrigger
            /// </summary>
            public static string ResolversTrigger_DisplayName
            {
                // The label is the key string "ResolversTrigger" itself, the same value that
                // IntermediateEvent and StartEvent use.
                get { return Properties.Operator.ResolversTrigger; }
            }

            /// <summary>
            /// Property ResolversTrigger: ResolversTrigger
            /// </summary>
            public static bool GetResolversTrigger(IPropertyBag properties)
            {
                // The flag is read as a bool under "ResolversTrigger".
                return properties.GetPropertyValue<bool>(Properties.Operator.ResolversTrigger);
            }

            /// <summary>
            /// Property ResolversTrigger: ResolversTrigger
            /// </summary>
            public static void SetResolversTrigger(IPropertyBag properties, bool value)
            {
                // The flag is written under "ResolversTrigger".
                properties.SetPropertyValue(Properties.Operator.ResolversTrigger, value);
            }
        }

        #endregion
        #endregion
    }
}
