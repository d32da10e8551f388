/*
 * Backs the Team Development settings node. On construction it reads the linked server URL, remote
 * knowledge base name and remote version from the current knowledge base. It then fills user,
 * password and authentication type from the first stored credential entry whose ServerUrl equals
 * that URL. The Save of ISaveableNodeData checks the URL and knowledge base name, writes both back
 * to the knowledge base and stores the credentials. It reloads every value afterwards, whether or
 * not saving worked. CurrentKBHelper exposes the most recently constructed instance.
 */
using Jalnora.Architecture.Common;
using System;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.TeamDevClient.BL;
using Jalnora.Packages.TeamDevClient.UI.Resources;
using Jalnora.Architecture.Common.Services;
using System.Drawing.Design;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using EldeRen.Server.Common;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using System.Threading;
using System.Runtime.Serialization.Json;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
    public class KBHelper : ISaveableNodeData, IDescriptive
    {
        private string m_ServerURL;
        /// <summary>
        /// Set on every construction, so it refers to the last instance built; nothing in this
        /// class clears it.
        /// </summary>
        internal static KBHelper CurrentKBHelper { get; private set; }

        public KBHelper()
        {
            SetValues();
            CurrentKBHelper = this;
        }

        private void SetValues()
        {
            ServerKB = UIServices.KB.CurrentKB.GetRemoteKBName();
            ServerUrl = UIServices.KB.CurrentKB.GetDorveLiaUrl();
            ServerVersion = UIServices.KB.CurrentModel.GetRemoteVersionName();

            // Matching uses exact string equality on the URL. When nothing matches, user, password
            // and connection type keep the values they already hold, which matters when this runs
            // again after Save.
            TeamDevConfig user = CredentialsHelper.LoadFromConfig().FirstOrDefault(item => item.ServerUrl == ServerUrl);
            if (user != null)
            {
                DorveLiaUser = user.UserName;
                DorveLiaPassword = user.Password;
                // An empty stored type leaves DorveLiaConnectionType unchanged. Otherwise parsing
                // ignores case, so a stored value that differs only in letter case maps to the
                // same member.
                if (user.ConnectionType != string.Empty)
                {
                    DorveLiaConnectionType = (AuthenticationTypeHelper.ConnectionType)Enum.Parse(typeof(AuthenticationTypeHelper.ConnectionType), user.ConnectionType, true);
                }
            }

            // Rewrites the private browsable field of the BrowsableAttribute instance that
            // TypeDescriptor reports for ServerVersion. As a result, the property is presented
            // only when a remote version name was found.
            BrowsableAttribute versionAtt = (BrowsableAttribute)TypeDescriptor.GetProperties(GetType())["ServerVersion"].Attributes[typeof(BrowsableAttribute)];
            versionAtt.GetType().GetField("browsable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(versionAtt, !string.IsNullOrEmpty(ServerVersion));
        }

        [DisplayName("Server URL")]
        [LocalizedDescription(typeof(Messages), "ServerUrlDescription")]
        public string ServerUrl
        {
            get
            {
                return this.m_ServerURL;
            }
            set
            {
                m_ServerURL = value;
            }
        }

        [DisplayName("Server linked Knowledge Base")]
        [LocalizedDescription(typeof(Messages), "AliasDescription")]
        public string ServerKB { get; set; }

        [DisplayName("Server linked Version")]
        [LocalizedDescription(typeof(Messages), "VersionDescription")]
        [Browsable(true)]
        public string ServerVersion { get; internal set; }

        [DisplayName("Authentication Type")]
        [LocalizedDescription(typeof(Messages), "DorveLiaConnection")]
        public AuthenticationTypeHelper.ConnectionType DorveLiaConnectionType { get; set; }

        [DisplayName("Server Username")]
        [LocalizedDescription(typeof(Messages), "DorveLiaUser")]
        public string DorveLiaUser { get; set; }

        [DisplayName("Server Password")]
        [LocalizedDescription(typeof(Messages), "DorveLiaPass")]
        [IsPassword]
        public string DorveLiaPassword { get; set; }

        void ISaveableNodeData.Save()
        {
            try
            {
                // Both checks throw into the catch below, so a missing URL or knowledge base name
                // is reported on the output and nothing is written.
                if (String.IsNullOrEmpty(ServerUrl))
                    throw new ArgumentNullException("DorveLia URL");

                if (String.IsNullOrEmpty(ServerKB))
                    throw new ArgumentNullException("DorveLia linked Knowledge Base");
                UIServices.KB.CurrentKB.SetDorveLiaUrl(ServerUrl);
                UIServices.KB.CurrentKB.SetRemoteKBName(ServerKB);

                // Runs after both setters so the new URL and name are persisted; if it throws, the
                // credentials are not saved.
                UIServices.KB.CurrentKB.Properties.Save();

                UIServices.TeamDevClient.SaveCredentials(DorveLiaUser, DorveLiaPassword, DorveLiaConnectionType.ToString(), true);
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(ex);
            }
            finally
            {
                // Reloads from the knowledge base and stored credentials even after a failure, so
                // the shown values match what is stored.
                SetValues();
            }
        }

        string IDescriptive.Type
        {
            get { return "Settings"; }
        }

        string IDescriptive.Description
        {
            get { return "Team Development"; }
        }

        bool IDescriptive.IsReadOnly
        {
            get { return false; }
        }

        public enum LockModel
        {
            Lock,
            Merge
        }
    }
}
