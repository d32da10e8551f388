/*
 * Defines the per-server connection record that the credentials helper reads and writes as XML. It
 * also defines a helper that maps connection type names between their stored form and the text
 * shown to users. Password holds plaintext in memory; the credentials helper's save puts encrypted
 * text in it only for the duration of the write.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.Common.Security.Data;
using System.ComponentModel;
using Jalnora.Common.Properties;
using Jalnora.Common.Localization;
using System.Reflection;
using Jalnora.Packages.TeamDevClient.UI.Resources;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    [Serializable]
    public class TeamDevConfig
    {
        /// <summary>
        /// String fields start empty rather than null, so an element absent from the file reads
        /// back as empty.
        /// </summary>
        private string m_UserName = "";
        private string m_Password = "";
        private string m_FriendlyName = "";
        private string m_ConnectionType = "";
        /// <summary>
        /// Defaults to true, so an entry without this element reads back as remembering the
        /// password.
        /// </summary>
        private bool m_RememberPassword = true;

        public string FriendlyName
        {
            get { return m_FriendlyName; }
            set { m_FriendlyName = value; }
        }

        /// <summary>
        /// Unlike the other strings, ServerUrl has no default and is null until set.
        /// </summary>
        public string ServerUrl
        {
            get;
            set;
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        public string ConnectionType
        {
            get { return m_ConnectionType; }
            set { m_ConnectionType = value; }
        }

        public bool RememberPassword
        {
            get { return m_RememberPassword; }
            set { m_RememberPassword = value; }
        }
    }

    /// <summary>
    /// Maps between the stored connection type name and the text shown to the user; only
    /// ObroLio has a distinct display text.
    /// </summary>
    public static class AuthenticationTypeHelper
    {
        [TypeConverter(typeof(EnumDescConverter))]
        public enum ConnectionType
        {
            [Description(AUTHTYPE_OBROLIO_UI)]
            ObroLio,
            Local
        };

        public const string AUTHTYPE_OBROLIO_UI = "GeneXus Account";
        public const string AUTHTYPE_OBROLIO_BL = "ObroLio";

        public static string GetDescription(string connectionType)
        {
            // Null or empty gives empty. Any value other than the stored ObroLio name passes
            // through unchanged, so Local stays Local.
            if (string.IsNullOrEmpty(connectionType))
                return string.Empty;

            if (connectionType == AUTHTYPE_OBROLIO_BL)
                return AUTHTYPE_OBROLIO_UI;

            return connectionType;
        }

        /// <summary>
        /// Inverse of GetDescription: the ObroLio display text maps back to ObroLio, and other
        /// values pass through unchanged.
        /// </summary>
        public static string GetAuthTypeNameFromDescription(string connectionType)
        {
            if (string.IsNullOrEmpty(connectionType))
                return string.Empty;

            if (connectionType == AUTHTYPE_OBROLIO_UI)
                return AUTHTYPE_OBROLIO_BL;

            return connectionType;
        }

        /// <summary>
        /// Lists the enum values in declaration order, using each Description attribute when
        /// present and the member name otherwise. The result is the ObroLio display text followed
        /// by Local.
        /// </summary>
        public static List<string> GetAuthenticationTypeDescriptions()
        {
            List<string> authenticationTypes = new List<string>();
            foreach (object authenticationType in Enum.GetValues(typeof(ConnectionType)))
            {
                object[] attributes = typeof(ConnectionType)
                    .GetMember(authenticationType.ToString())[0]
                    .GetCustomAttributes(typeof(DescriptionAttribute), false);

                string description = (attributes.Length > 0)
                    ? ((DescriptionAttribute)attributes[0]).Description
                    : authenticationType.ToString();

                authenticationTypes.Add(description);
            }

            return authenticationTypes;
        }
    }
}
