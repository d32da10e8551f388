namespace Jalnora.Aldanix.Common
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Common;
    using Jalnora.Common.Properties;

    public static partial class Properties
    {
        #region Properties access methods.

        #region RoleDocument

        /// <summary>
        /// Holds four independent CRUD flags plus the document reference. Setting one flag never
        /// changes another.
        /// </summary>
        public static class RoleDocument
        {
            /// <summary>
            /// Name of the property CreateEnabled.
            /// </summary>
            public const string CreateEnabled = "PWFDocCreateEnabled";

            /// <summary>
            /// Name of the property DeleteEnabled.
            /// </summary>
            public const string DeleteEnabled = "PWFDocDeleteEnabled";

            /// <summary>
            /// Name of the property ReadEnabled.
            /// </summary>
            public const string ReadEnabled = "PWFDocReadEnabled";

            /// <summary>
            /// Name of the property Document.
            /// </summary>
            public const string Document = "PWFDocRef";

            /// <summary>
            /// Name of the property UpdateEnabled.
            /// </summary>
            public const string UpdateEnabled = "PWFDocUpdateEnabled";

            /// <summary>
            /// Property CreateEnabled: Create enabled
            /// </summary>
            public static string CreateEnabled_DisplayName
            {
                // The label is fixed text.
                get { return "Create enabled"; }
            }

            /// <summary>
            /// Property CreateEnabled: Create enabled
            /// </summary>
            public static bool GetCreateEnabled(IPropertyBag properties)
            {
                // Reads "PWFDocCreateEnabled".
                return properties.GetPropertyValue<bool>(Properties.RoleDocument.CreateEnabled);
            }

            /// <summary>
            /// Property CreateEnabled: Create enabled
            /// </summary>
            public static void SetCreateEnabled(IPropertyBag properties, bool value)
            {
                // Writes only the create flag.
                properties.SetPropertyValue(Properties.RoleDocument.CreateEnabled, value);
            }

            /// <summary>
            /// Property DeleteEnabled: Delete enabled
            /// </summary>
            public static string DeleteEnabled_DisplayName
            {
                // The label is fixed text.
                get { return "Delete enabled"; }
            }

            /// <summary>
            /// Property DeleteEnabled: Delete enabled
            /// </summary>
            public static bool GetDeleteEnabled(IPropertyBag properties)
            {
                // Reads "PWFDocDeleteEnabled".
                return properties.GetPropertyValue<bool>(Properties.RoleDocument.DeleteEnabled);
            }

            /// <summary>
            /// Property DeleteEnabled: Delete enabled
            /// </summary>
            public static void SetDeleteEnabled(IPropertyBag properties, bool value)
            {
                // Writes only the delete flag. It does not require read to be enabled.
                properties.SetPropertyValue(Properties.RoleDocument.DeleteEnabled, value);
            }

            /// <summary>
            /// Property ReadEnabled: Read enabled
            /// </summary>
            public static string ReadEnabled_DisplayName
            {
                // The label is fixed text.
                get { return "Read enabled"; }
            }

            /// <summary>
            /// Property ReadEnabled: Read enabled
            /// </summary>
            public static bool GetReadEnabled(IPropertyBag properties)
            {
                // Reads "PWFDocReadEnabled".
                return properties.GetPropertyValue<bool>(Properties.RoleDocument.ReadEnabled);
            }

            /// <summary>
            /// Property ReadEnabled: Read enabled
            /// </summary>
            public static void SetReadEnabled(IPropertyBag properties, bool value)
            {
                // Writes only the read flag.
                properties.SetPropertyValue(Properties.RoleDocument.ReadEnabled, value);
            }

            /// <summary>
            /// Property Document: Document
            /// </summary>
            public static string Document_DisplayName
            {
                // The label comes from DocumentClassName rather than a literal, so it follows that
                // value.
                get { return DocumentClassName; }
            }

            /// <summary>
            /// Property Document: Document
            /// </summary>
            public static KBObjectReference GetDocument(IPropertyBag properties)
            {
                // Reads the document reference under "PWFDocRef".
                return properties.GetPropertyValue<KBObjectReference>(Properties.RoleDocument.Document);
            }

            /// <summary>
            /// Property Document: Document
            /// </summary>
            public static void SetDocument(IPropertyBag properties, KBObjectReference value)
            {
                // Overwrites the single document reference.
                properties.SetPropertyValue(Properties.RoleDocument.Document, value);
            }

            /// <summary>
            /// Property UpdateEnabled: Update enabled
            /// </summary>
            public static string UpdateEnabled_DisplayName
            {
                // The label is fixed text.
                get { return "Update enabled"; }
            }

            /// <summary>
            /// Property UpdateEnabled: Update enabled
            /// </summary>
            public static bool GetUpdateEnabled(IPropertyBag properties)
            {
                // Reads "PWFDocUpdateEnabled".
                return properties.GetPropertyValue<bool>(Properties.RoleDocument.UpdateEnabled);
            }

            /// <summary>
            /// Property UpdateEnabled: Update enabled
            /// </summary>
            public static void SetUpdateEnabled(IPropertyBag properties, bool value)
            {
                // Writes only the update flag.
                properties.SetPropertyValue(Properties.RoleDocument.UpdateEnabled, value);
            }
        }

        #endregion
        #endregion
    }
}
