/*
 * Publishes the current knowledge base to a team server as an MSBuild task. Execute collects
 * version ids: only the design model's version, or every version when FullKB is set. It then packs
 * them with server address, alias and credentials into publish data. SendKnowledgeBase publishes
 * that data and, when ShouldRetry allows, tries again under numbered aliases. The alias finally
 * accepted is exposed through KBAlias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using NormeTra.MsBuild.Tasks.Resources;
using Jalnora.Architecture.BL.Framework.Services;

namespace NormeTra.MsBuild.Tasks
{
    public class SendKnowledgeBaseToServer : NormeTraTask
    {
        private string m_serverUri;
        private string m_serverKBAlias;
        private bool m_fullKB;
        private bool m_WWLocks;
        private bool m_firstAvailableName;

        #region Public Properties

        [Required]
        public string ServerUri
        {
            get { return m_serverUri; }
            set { m_serverUri = value; }
        }

        [Required]
        public string ServerKBAlias
        {
            get { return m_serverKBAlias; }
            set { m_serverKBAlias = value; }
        }

        public bool FullKB
        {
            get { return m_fullKB; }
            set { m_fullKB = value; }
        }

        public bool WWLocks
        {
            get { return m_WWLocks; }
            set { m_WWLocks = value; }
        }

        public bool FirstAvailableName
        {
            get { return m_firstAvailableName; }
            set { m_firstAvailableName = value; }
        }

        #endregion

        #region Public Properties [Output]
        [Output]
        public string KBAlias { get; private set; }
        /// <summary>
        /// Compared with the "GxExCode" entry of a publish exception to decide whether another
        /// alias may be tried.
        /// </summary>
        private const string HostedKB = "srv006";

        #endregion

        #region Overrides

        public override bool Execute()
        {
            // Stays false unless publishing returns without throwing, so a missing KB also yields
            // false.
            bool executed = false;

            if (KB != null)
            {
                try
                {
                    InitializeTask();
                    Jalnora.Architecture.Common.CommonServices.Output.StartSection(Messages.SendKB, Messages.SendKB);
                    List<int> versionIds = new List<int>();
                    // Without FullKB only the design model's own version is sent.
                    if (!FullKB)
                    {
                        versionIds.Add(KB.DesignModel.KBVersion.VersionId);
                    }
                    else
                    {
                        versionIds = KBVersion.GetAll(KB, true).Select(version => version.Id).ToList();
                    }
                    if (BLServices.IsTeamDevClientAvailable)
                    {
                        // Alias and KnowledgeBase start equal to ServerKBAlias; retries change
                        // both together.
                        var data = new Jalnora.Architecture.Common.Services.TeamDevData.Client.PublishKBData
                        {
                            Model = KB.DesignModel,
                            Url = ServerUri,
                            Alias = ServerKBAlias,
                            KnowledgeBase = ServerKBAlias,
                            KeepTryingOnTimeout = true,
                            FullKB = FullKB,
                            User = ServerUserName,
                            Password = ServerPassword,
                            AuthenticationToken = ServerToken,
                            WWLocks = WWLocks,
                            Versions = versionIds 
                        };
                        // Passed by ref so alias changes made during retries act on this variable.
                        SendKnowledgeBase(ref data);
                    }
                    else
                    {
                        // Thrown so the catch block reports it and executed remains false.
                        throw new Exception("TeamDevClient Service not available");
                    }

                    executed = true;
                }
                catch (Exception ex)
                {
                    ShowException(ex);
                }
                finally
                {
                    Jalnora.Architecture.Common.CommonServices.Output.EndSection(Messages.SendKB, Messages.SendKB, executed);
                    OutputUnsubscribe();
                }
            }

            return executed;
        }

        /// <summary>
        /// Loops until a publish succeeds or a non-retryable exception is rethrown; there is no
        /// attempt limit. Example: ServerKBAlias "Sales" is tried as "Sales", then "Sales1",
        /// "Sales2" and so on.
        /// </summary>
        private void SendKnowledgeBase(ref Jalnora.Architecture.Common.Services.TeamDevData.Client.PublishKBData data)
        {
            int attempts = 0;
            bool sent = false;
            while (!sent)
            {
                try
                {
                    BLServices.TeamDevClient.PublishToServer(data);
                    // Records the alias that actually succeeded, which may differ from
                    // ServerKBAlias after retries.
                    KBAlias = data.Alias;
                    sent = true;
                }
                catch (Exception ex)
                {
                    if (ShouldRetry(ex))
                    {
                        attempts++;
                        data.Alias = ServerKBAlias + attempts.ToString();
                        data.KnowledgeBase = data.Alias;
                    }
                    else
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// All four conditions must hold, so with FirstAvailableName false every publish error is
        /// rethrown at once.
        /// </summary>
        private bool ShouldRetry(Exception ex)
        {
            return ex.Data != null
                && ex.Data.Contains("GxExCode")
                && (string)ex.Data["GxExCode"] == HostedKB
                && FirstAvailableName;
        }

        #endregion
    }
}
