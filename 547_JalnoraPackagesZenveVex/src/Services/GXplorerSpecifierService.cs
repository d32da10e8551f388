/*
 * Runs SQL statement generation and related-attribute calculation for a model through a build
 * daemon, and gathers the results into fields of the instance. Each public call builds
 * BuildParameters and runs them through one shared static BuildDaemonManager, which is created on
 * first use. Results can reach the fields in two ways. Output lines go through the ProcessLine
 * callbacks, which use a two-character prefix. EndStep responses go through DaemonHandleResponse,
 * which reads them as object arrays. DaemonPreExecute allocates fresh result holders, and the
 * public methods copy whatever the fields hold into their out parameters once Execute returns.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using Jalnora.GXplorer.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.ZenveVex.Build;
using Jalnora.Elderen.Common.Build;
using Jalnora.Architecture.Common.Threading;

namespace Jalnora.Packages.ZenveVex.Services
{
    [System.Runtime.InteropServices.Guid("26DA3E16-3BEE-4411-A364-7B09A7CE33C0")]
    class GXplorerSpecifierService : AbstractSpecifierService, IGXplorerSpecifierService, IBuildDaemon
    {
        protected override string ProductTriggerMsBuildName
        {
            get { return "GXplorer"; }
        }

        protected override string ProductMSBuildPath()
        {
            return Path.Combine(PathHelper.NormalizeDirectory(PathHelper.StartupPath, false), "GXplorer.msbuild");
        }

        /// <summary>
        /// Result buffers shared by the callbacks and the public methods. They only hold the output
        /// of the call currently running.
        /// </summary>
        private List<string> m_Selects;
        private List<string> m_DatastoreIds;
        private List<string> m_Errors;
        private string m_RelatedAtts;
        /// <summary>
        /// Static, so every instance uses the first daemon manager created, which has the first
        /// instance as its handler.
        /// </summary>
        private static BuildDaemonManager m_daemonManager;

        public void GetSQLSentences(KBModel modelInfo, KBModel model, List<string> prologQueries,
            out List<string> sqlSentences, out List<string> dataStoreIds, out List<string> errors)
        {
            LoadMSBuild(model.KB);
            BuildParameters bp = new BuildParameters(BuildOption.GetSQLStatement, model.Id);
            bp.Add("ModelInfoId", modelInfo.Id);
            bp.Add("Queries", prologQueries);
            bp.Add("Output", "IDE");

            // Cleared so that leftovers from an earlier run cannot be returned. If no callback
            // allocates the lists during Execute, the out parameters come back null.
            m_Selects = m_DatastoreIds = m_Errors = null;
            object retValue = null;
            // Runs the request through the shared daemon manager. Output lines are passed to
            // GetSQLSentenceResult, and the three lists are read back after Execute returns.
            m_daemonManager.Execute(model.KB, "SQL statement generation", bp, new ProcessLine(GetSQLSentenceResult),
                true, 99, out retValue);
            sqlSentences = m_Selects;
            dataStoreIds = m_DatastoreIds;
            errors = m_Errors;
        }

        public void GetRelatedAttributes(KBModel modelInfo, KBModel model, string atts, out string relatedAtts)
        {
            LoadMSBuild(model.KB);
            BuildParameters bp = new BuildParameters(BuildOption.GetRelatedAttributes, model.Id);
            bp.Add("ModelInfoId", modelInfo.Id);
            bp.Add("Attributes", atts);
            bp.Add("Output", "IDE");

            // Reset so that a run producing no ">R" line or EndStep response returns null, rather
            // than the previous run's attributes.
            m_RelatedAtts = null;
            object retValue = null;
            m_daemonManager.Execute(model.KB, "Related attributes calculation", bp, new ProcessLine(GetRelatedAttributesResult),
                true, 99, out retValue);
            relatedAtts = m_RelatedAtts;
        }

        #region IBuildDaemon Members

        public bool StartDaemon(KnowledgeBase KB, string SegmentName, string MutexName, int GXProcessId)
        {
            return true;
        }
        /// <summary>
        /// For an EndStep response, elements 0, 1 and 2 of the object array are appended to
        /// selects, datastore ids and errors in that order. For attribute requests, only element 0
        /// is used. This method always returns false and sets retValue to false.
        /// </summary>
        public bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue)
        {
            retValue = false;
            switch (daemonParams.Option)
            {
                case BuildOption.GetSQLStatement:
                    switch (response.Option)
                    {
                        case BuildResponseOption.EndStep:
                            m_Selects.Add((response.Object as object[])[0] as string);
                            m_DatastoreIds.Add((response.Object as object[])[1] as string);
                            m_Errors.Add((response.Object as object[])[2] as string);
                            break;
                    }
                    break;
                case BuildOption.GetRelatedAttributes:
                    switch (response.Option)
                    {
                        case BuildResponseOption.EndStep:
                            m_RelatedAtts = (response.Object as object[])[0] as string;
                            break;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Allocates the buffers the callbacks append to; m_RelatedAtts starts as an empty string
        /// here.
        /// </summary>
        public void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams)
        {
            m_Selects = new List<string>();
            m_DatastoreIds = new List<string>();
            m_Errors = new List<string>();
            m_RelatedAtts = "";
        }

        public void SavePerfProps(BuildDaemon daemon)
        {

        }

        #endregion

        public IEnumerable<string> GetOtherSectionNames()
        {
            return new string[] { };
        }

        #region Privados

        /// <summary>
        /// Creates the manager and triggers its process only when none exists yet. Later calls,
        /// even for a different KB, reuse it.
        /// </summary>
        private void LoadMSBuild(KnowledgeBase KB)
        {
            if (m_daemonManager == null)
            {
                string msBuildExePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "binGeneXus\\Gxplorer.msbuild");
                string entryPointText = "GXplorer";
                m_daemonManager = new BuildDaemonManager(entryPointText, msBuildExePath, entryPointText, this);
                m_daemonManager.TriggerProcess(KB, 99);
            }
        }

        /// <summary>
        /// Handles one output line. "&gt;S" carries Base64 text that is decoded; "&gt;D" and
        /// "&gt;E" carry plain text after the prefix. For example, "&gt;Dabc" adds "abc" to the
        /// datastore ids. It returns true only for a recognized prefix.
        /// </summary>
        private bool GetSQLSentenceResult(string text)
        {
            if (text.StartsWith(">S"))
            {
                m_Selects.Add(FromBase64String(text.Substring(2)));
                return true;
            }
            if (text.StartsWith(">D"))
            {
                m_DatastoreIds.Add(text.Substring(2));
                return true;
            }
            if (text.StartsWith(">E"))
            {
                m_Errors.Add(text.Substring(2));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps only the last "&gt;R" line seen, without its prefix.
        /// </summary>
        private bool GetRelatedAttributesResult(string text)
        {
            if (text.StartsWith(">R"))
            {
                m_RelatedAtts = text.Substring(2);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decodes Base64 and reads the bytes as UTF-16 little-endian, which is what
        /// Encoding.Unicode means.
        /// </summary>
        string FromBase64String(string base64Str)
        {
            byte[] bytes = Convert.FromBase64String(base64Str);
            return Encoding.Unicode.GetString(bytes);
        }

        #endregion
    }
}
