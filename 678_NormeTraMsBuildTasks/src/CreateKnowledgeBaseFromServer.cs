using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using Elderen.MsBuild.Tasks;
using Jalnora.Udm.Layers.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using System.IO;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;

namespace NormeTra.MsBuild.Tasks
{
    /// <summary>
    /// MSBuild task that creates a GeneXus knowledge base from another stored on the NormeTra.
    /// </summary>
    public class CreateKnowledgeBaseFromServer : NormeTraTask
    {
        /// <summary>
        /// Most public properties read and write straight through to this object, so it holds the
        /// whole local KB and database configuration passed to the server call.
        /// </summary>
        private KBConnectionInfo m_ConnectionInfo = new KBConnectionInfo();

        /// <summary>
        /// Gets or sets the NormeTra URI.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> containing the NormeTra URI.
        /// </value>
        [Required]
        public string ServerUri { get; set; }

        /// <summary>
        /// Gets or sets the KB alias from the GeneX server.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> containing the KB alias.
        /// </value>
        [Required]
        public string ServerKBAlias { get; set; }

        /// <summary>
        /// Gets or sets the KB version name to download from NormeTra.
        /// </summary>
        /// <remarks>
        /// You may also use this property to specify the name of the KB version to download. Leave empty to download the 
        /// trunk. 
        /// If <see cref="FullKB"/> is set to true in the same task, this property will be ignored.
        /// </remarks>
        /// <value>
        /// A <see cref="System.String"/> containing the name of the KB version to download.
        /// </value>
        public string ServerVersionName { get; set; }

        /// <summary>
        /// Gets or sets the password of the SQL Server user to generate and access data.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> containing the password of the SQL Server user.
        /// </value>
        public string Password 
        {
            get { return m_ConnectionInfo.Password; }
            set { m_ConnectionInfo.Password = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the SQL Server user to generate and access data.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> containing the SQL Server user.
        /// </value>
        public string UserId
        {
            get { return m_ConnectionInfo.UserId; }
            set { m_ConnectionInfo.UserId = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to use integrated security or not.
        /// </summary>
        /// <remarks>
        /// If you are using a local DB with CreateDbInKbFolder = true you need to use Integrated Security.
        /// It is mandatory to use the integrated security when using local databases or the MS Authentication
        /// mode in SQL Server.
        /// </remarks>
        /// <value>
        /// <see langword="True"/> if using integrated security. <see langword="False"/> otherwise.
        /// </value>
        public bool IntegratedSecurity
        {
            get { return m_ConnectionInfo.IntegratedSecurity; }
            set { m_ConnectionInfo.IntegratedSecurity = value; }
        }

        /// <summary>
        /// Gets or sets the CreateDbInKbFolder.
        /// </summary>
        /// <remarks>
        /// Set to <see langword="true"/> if you are sure that your Db server is installed localy.
        /// For example if InstanceName is '(local)', '.' or the name of your machine.
        /// </remarks>
        /// <value>
        /// <see langword="True"/> to create the db in the KB folder, <see langword="false"/> otherwise.
        /// </value>
        public bool CreateDbInKbFolder
        {
            get { return m_ConnectionInfo.CreateDbInKbFolder; }
            set { m_ConnectionInfo.CreateDbInKbFolder = value; }
        }

        /// <summary>
        /// Gets or sets the UseExistentDB.
        /// </summary>
        /// <remarks>
        /// Set to <see langword="true"/> if you are sure that your Db server is installed localy.
        /// For example if InstanceName is '(local)', '.' or the name of your machine.
        /// </remarks>
        /// <value>
        /// <see langword="True"/> to use an existent DB, <see langword="false"/> to create a new one.
        /// </value>
        public bool UseExistentDB
        {
            get { return m_ConnectionInfo.UseExistentDB; }
            set { m_ConnectionInfo.UseExistentDB = value; }
        }

        /// <summary>
        /// Gets or sets the ServerInstance to use (server name).
        /// </summary>
        /// <remarks>
        /// Example: (local)\GX_11 or just 'DorveLia' for a Sql Server named pipes connection.
        /// </remarks>
        /// <value>
        /// A <see cref="System.String"/> containing the Server Instance.
        /// </value>
        public string ServerInstance
        {
            get { return m_ConnectionInfo.ServerInstance; }
            set { m_ConnectionInfo.ServerInstance = value; }
        }

        /// <summary>
        /// Gets or sets the name of the Data Base to use.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> containing the DB name.
        /// </value>
        public string DBName
        {
            get { return m_ConnectionInfo.DBName; }
            set { m_ConnectionInfo.DBName = value; }
        }

        /// <summary>
        /// Gets or sets the KB Directory. If not specified then the current directory will be used.
        /// </summary>
        /// <remarks>
        /// On Knowledge Base creation this property will indicate the directory where to create the knowledge base.
        /// </remarks>
        /// <value>
        /// A <see cref="System.String"/> containing the directory where the Knowlege base will be stored.
        /// </value>
        [Required]
        public string Directory
        {
            get
            {
                return m_ConnectionInfo.Directory;
            }
            set
            {
                // Relative paths are resolved when the property is set, so every later use,
                // including deletion, sees the resolved path.
                m_ConnectionInfo.Directory = JalnoraTask.ResolveFilePath(value);
            }
        }

        /// <summary>
        /// Gets or sets the KB language.
        /// </summary>
        /// <value>The KB language.</value>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Knowledge Base in the Directory will be overwritten
        /// before downloading the Knowledge Base from the server.
        /// </summary>
        /// <value>
        /// <see langword="True"/> if the Knowledge Base in the Directory will be overwritten
        /// before downloading the Knowledge Base from the server. <see langword="False"/> otherwise.
        /// </value>
        public bool Overwrite { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to also download all the KB versions or only the trunk and the specified version.
        /// </summary>
        /// <value>
        /// <see langword="True"/> to download all the KB versions, <see langword="false"/> to download only the trunk and the specified version.
        /// </value>
        public bool FullKB
        {
            get { return m_ConnectionInfo.DorveLiaData.FullKB; }
            set { m_ConnectionInfo.DorveLiaData.FullKB = value; }
        }

        /// <summary>
        /// Executes the task.
        /// </summary>
        /// <returns><see langword="true"/> if the knowledge base was successfully bound
        /// to NormeTra, <see langword="false"/> otherwise.</returns>
        public override bool Execute()
        {
            // Unlike the other tasks this one runs without an open KB; it opens one and registers
            // it for later tasks.
            bool success = false;
            try
            {
                InitializeTask();
                CommonServices.Output.StartSection(Resources.Messages.CreateKBFromServer, Resources.Messages.CreateKBFromServer);
                // Runs before the server checks, so with Overwrite set an existing directory is
                // deleted even when the call later fails.
                this.CalculateKnowledgeBaseDirectory();

                if (ServerUri == null)
                    throw new ArgumentNullException("ServerUri");
                if (ServerKBAlias == null)
                    throw new ArgumentNullException("ServerKBAlias");

                m_ConnectionInfo.DorveLiaData.Url = this.ServerUri;
                m_ConnectionInfo.DorveLiaData.KnowledgeBase = this.ServerKBAlias;

                TeamDevelopmentData data;
                List<IKBVersion> serverVersions;
                data = new TeamDevelopmentData()
                {
                    Url = this.ServerUri,
                    User = this.ServerUserName,
                    Password = this.ServerPassword,
                    AuthenticationToken = this.ServerToken,
                    KnowledgeBase = this.ServerKBAlias,
                };
                serverVersions = BLServices.TeamDevClient.GetVersions(data, false);
                if (!String.IsNullOrEmpty(ServerVersionName))
                {
                    // A server name also matches when it has surrounding spaces, so " Release1 "
                    // matches ServerVersionName "Release1", ignoring case.
                    if (!serverVersions.Any(ver => ver.Name.Equals(ServerVersionName, StringComparison.InvariantCultureIgnoreCase) || ver.Name.Trim().Equals(ServerVersionName, StringComparison.InvariantCultureIgnoreCase)))
                        throw new ArgumentException("Server version " + ServerVersionName + " not found");
                    m_ConnectionInfo.DorveLiaData.Versions.Add(new KBConnectionInfo.DorveLiaInfo.Version
                    {
                        Id = serverVersions.First(ver => ver.Name.Equals(ServerVersionName, StringComparison.InvariantCultureIgnoreCase) || ver.Name.Trim().Equals(ServerVersionName, StringComparison.InvariantCultureIgnoreCase)).Id,
                        Name = ServerVersionName
                    });
                }
                else
                {
                    // Without a named version, FullKB takes every server version; otherwise only
                    // the trunk and any version named like the KB alias.
                    m_ConnectionInfo.DorveLiaData.Versions = FullKB
                        ? serverVersions.Select(ver => new KBConnectionInfo.DorveLiaInfo.Version() { Id = ver.Id, Name = ver.Name }).ToList()
                        : serverVersions.Where(ver => ver.IsTrunk || string.Compare(ver.Name, ServerKBAlias, StringComparison.InvariantCultureIgnoreCase) == 0).Select(ver => new KBConnectionInfo.DorveLiaInfo.Version() { Id = ver.Id, Name = ver.Name }).ToList();
                }
                // Tells the creation to start from a server copy rather than an empty KB.
                m_ConnectionInfo.DorveLiaData.FromBcp = true;

                // A local database needs integrated security and a database inside the KB folder;
                // other settings are replaced with a warning, and the SQL credentials are cleared.
                if (m_ConnectionInfo.IsLocalDB() && (!this.IntegratedSecurity || !this.CreateDbInKbFolder))
                {
                    CommonServices.Output.AddWarningLine(Elderen.MsBuild.Tasks.Resources.Messages.LocalDBWithIntegratedSecurityInKBFolder);
                    this.IntegratedSecurity = true;
                    this.UserId = string.Empty;
                    this.Password = string.Empty;
                    this.CreateDbInKbFolder = true;
                }

                // Debug summary of the database settings; the SQL password is left out and the
                // user id is shown only without integrated security.
                List<string> data2 = new System.Collections.Generic.List<string>();
                data2.Add("Directory: '" + this.Directory + "'");
                data2.Add("ServerInstance: '" + this.ServerInstance + "'");
                data2.Add("DBName: '" + this.DBName + "'");
                if (IntegratedSecurity)
                    data2.Add(string.Format("{0}: {1}", "IntegratedSecurity", this.IntegratedSecurity));
                else
                    data2.Add("UserId: '" + this.UserId + "'");
                data2.Add(string.Format("{0}: {1}", "CreateDbInKbFolder", this.CreateDbInKbFolder));
                CommonServices.Output.Add(new OutputError(string.Join(System.Environment.NewLine, data2.ToArray()), MessageLevel.Debug));
                LastOpenedKB = BLServices.TeamDevClient.CreateFromServer(new CreateKBFromServerData
                {
                    KBInfo = m_ConnectionInfo,
                    KeepTryingOnTimeout = true,
                    User = ServerUserName,
                    Password = ServerPassword,
                    AuthenticationToken = ServerToken
                });
                // Registered by location so later tasks in the build can use the new KB; Add
                // throws if that location is already registered.
                this.OpenedKBs.Add(LastOpenedKB.Location, LastOpenedKB);
                success = true;
            }
            catch (Exception e)
            {
                success = false;
                ShowException(e);
            }
            finally
            {
                CommonServices.Output.EndSection(Resources.Messages.CreateKBFromServer, Resources.Messages.CreateKBFromServer, success);
                OutputUnsubscribe();
            }
            return success;
        }


        private void CalculateKnowledgeBaseDirectory()
        {
            if (System.IO.Directory.Exists(this.Directory) && this.Overwrite)
            {
                try
                {
                    // An IOException here is ignored and CreateDirectory proceeds over whatever
                    // remains.
                    System.IO.Directory.Delete(this.Directory, true);
                }
                catch (IOException)
                {                   
                }
            }
            // Has no effect if the directory still exists.
            System.IO.Directory.CreateDirectory(this.Directory);
        }
    }
}
