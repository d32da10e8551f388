namespace Jalnora.Aldanix.Common
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Common;
    using Jalnora.Common.Properties;

    public static partial class Properties
    {
        #region Properties access methods.

        #region Role

        /// <summary>
        /// Holds the role settings, which are only a parent reference.
        /// </summary>
        public static class Role
        {
            /// <summary>
            /// Name of the property ParentRole.
            /// </summary>
            public const string ParentRole = "PWFRoleParent";

            /// <summary>
            /// Property ParentRole: Parent role
            /// </summary>
            public static string ParentRole_DisplayName
            {
                // The label is fixed text.
                get { return "Parent role"; }
            }

            /// <summary>
            /// Property ParentRole: Parent role
            /// </summary>
            public static KBObjectReference GetParentRole(IPropertyBag properties)
            {
                // Returns a single reference, so a role has at most one parent stored. Cycles are
                // not checked here.
                return properties.GetPropertyValue<KBObjectReference>(Properties.Role.ParentRole);
            }

            /// <summary>
            /// Property ParentRole: Parent role
            /// </summary>
            public static void SetParentRole(IPropertyBag properties, KBObjectReference value)
            {
                // Overwrites the parent reference under "PWFRoleParent".
                properties.SetPropertyValue(Properties.Role.ParentRole, value);
            }
        }

        #endregion
        #endregion
    }
}
