/*
 * Runs a GXplorer specifier behind a build daemon to turn Prolog queries into SQL sentences and to
 * compute related attributes. Each request creates the shared daemon manager if it does not exist
 * yet, clears the fields that collect results, then runs the daemon synchronously. Results come
 * back through two paths: text lines parsed by the ProcessLine callbacks, and BuildResponse
 * objects handled in DaemonHandleResponse. Both paths append to the same instance fields, which
 * DaemonPreExecute creates for each request's build option, and the public method then copies them
 * to its out parameters. StartDaemon is the other entry point, used when this service itself runs
 * as the daemon.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Jalnora.Packages.Specifier.Common;
using Jalnora.GXplorer.Common.Services;
using Jalnora.Specifier.Helper;
using Jalnora.Elderen.Common.Build;
using Jalnora.Common.Helpers.Build;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.OS;
using Jalnora.Common.Diagnostics;

namespace Jalnora.GXplorer.BL.Services
{
    /// <summary>
    /// This GUID is what Id returns through typeof(...).GUID.
    /// </summary>
    [Guid("26DA3E16-3BEE-4411-A364-7B09A7CE33C0")]
	public class GXplorerSpecifierService : AbstractSpecifierService, IGXplorerSpecifierService, IBuildDaemon
	{

		/// <summary>
		/// The collectors below are filled during a daemon run and read back by GetSQLSentences or
		/// GetRelatedAttributes. One request at a time can use them.
		/// </summary>
		private List<string> m_Selects;
		private List<string> m_DatastoreIds;
		private List<string> m_Errors;
        private string m_RelatedAtts;
        /// <summary>
        /// The manager is static, so every instance shares one daemon, created by the first request
        /// together with that request's knowledge base.
        /// </summary>
        private static BuildDaemonManager m_daemonManager;

		#region ISpecifierService Members
			
		public override Guid Id
		{
            get
            {
                return (typeof(GXplorerSpecifierService)).GUID;
            }
		}

		protected override ISpecifierWrapper CreateNewSpecifierInstance()
		{
			return new Jalnora.GXplorer.Services.Specifier.SpecifierWrapper(this);
		}

		protected override void InitializeSpecifier()
		{
			m_InitializedSpecifier = new Jalnora.GXplorer.Services.Specifier.SpecifierWrapper(this);
		}

        protected override int SpecifierId
        {
            get { return 99; }
        }

        /// <summary>
        /// Strips a "__RESTART_" prefix (10 characters) and splits any restart info at the first
        /// '#'. For example, "__RESTART_abc#Seg1" stores RestartInfo "abc" and Restart true, and
        /// uses "Seg1" as the segment name. It then publishes the segment, mutex, process id,
        /// knowledge base, progress listener and generator id through DaemonBase before starting
        /// the specifier.
        /// </summary>
        public bool StartDaemon(KnowledgeBase KB, string SegmentName, string MutexBaseName, int GXProcessId)
        {
            Initialize(KB);
            System.Diagnostics.Trace.WriteLine("GXplorerDaemon.StartDaemon:" + SegmentName);
            // Clears the data first, so values from an earlier start, such as the Restart flag, do
            // not carry over.
            DaemonBase.ClearData();

			if (SegmentName.StartsWith("__RESTART_"))
			{
				SegmentName = SegmentName.Substring(10);
				int pos = SegmentName.IndexOf('#');
				if( pos >= 0 )
				{
					DaemonBase.AddData("RestartInfo", SegmentName.Substring(0,pos));
					SegmentName = SegmentName.Substring(pos+1);
				}
				DaemonBase.AddData("Restart", true);
			}
			DaemonBase.AddData("SegmentName", SegmentName);
            DaemonBase.AddData("MutexBaseName", MutexBaseName);
			DaemonBase.AddData("GXProcessId",GXProcessId);
			DaemonBase.AddData("KnowledgeBase", KB);
			DaemonBase.AddData("IProgressListener", this);
			DaemonBase.AddData("GeneratorId", SpecifierId);



			((Jalnora.GXplorer.Services.Specifier.SpecifierWrapper)this.m_InitializedSpecifier).StartDaemon(KB.DesignModel);
			return true;
        }
		#endregion

        #region GXplorer Specifier Service
		private void LoadMSBuild(KnowledgeBase KB)
		{
			// Only the first call builds the manager from the Gxplorer.msbuild file in the startup
			// directory and triggers the process; later calls reuse it.
			if (m_daemonManager == null)
			{
				string buildFile = Path.Combine(PathHelper.NormalizeDirectory(PathHelper.StartupPath, false), "Gxplorer.msbuild");
                string ownerProcessName = "GXplorer";
                m_daemonManager = new BuildDaemonManager(ownerProcessName, buildFile, ownerProcessName, this);

                m_daemonManager.TriggerProcess(KB, this.SpecifierId);
			}
		}

		public void GetSQLSentences(KBModel modelInfo, KBModel model, List<string> prologQueries, out List<string> sqlSentences, out List<string> dataStoreIds, out List<string> errors)
		{
			try
			{
                LoadMSBuild(model.KB);
				BuildParameters parameters = new BuildParameters(BuildOption.QuerySQLSentence, model.Id);
				parameters.Add("ModelInfoId", modelInfo.Id);
				parameters.Add("Queries", prologQueries);
				parameters.Add("Output", "IDE");
                object returnValue;
				// The fields are reset to null here, and the lists are created again in
				// DaemonPreExecute for this build option. A result line arriving before that would
				// have no list to add to.
				m_Selects = m_DatastoreIds = null; m_Errors = null;
				m_daemonManager.Execute(model.KB, "SQL statement generation", parameters, new Jalnora.Architecture.Common.Threading.ProcessLine(GetSQLSentenceResult), true, this.SpecifierId, out returnValue);
				sqlSentences = m_Selects; dataStoreIds = m_DatastoreIds; errors = m_Errors;
			}
			catch (Exception ex)
			{
				// Any failure is rethrown as a plain Exception that carries only the original
				// message.
				throw new Exception(ex.Message);
			}
		}

		public void GetRelatedAttributes(KBModel modelInfo, KBModel model, string atts, out string relatedAtts)
        {
			try
			{
                LoadMSBuild(model.KB);
				BuildParameters parameters = new BuildParameters(BuildOption.RelateAttributes, model.Id);
				parameters.Add("ModelInfoId", modelInfo.Id);
				parameters.Add("Attributes", atts);
				parameters.Add("Output", "IDE");
                object returnValue;
				m_RelatedAtts = null;
				m_daemonManager.Execute(model.KB, "Related attributes calculation", parameters, new Jalnora.Architecture.Common.Threading.ProcessLine(GetRelatedAttributesResult), true, this.SpecifierId, out returnValue);
				relatedAtts = m_RelatedAtts;
			}
			catch (Exception ex)
			{
                throw new Exception(ex.Message);
			}
		}

        /// <summary>
        /// Each line is tagged by a two-character prefix: "&gt;S" carries a Base64 SQL sentence,
        /// "&gt;D" a datastore id, and "&gt;E" an error. Returning false leaves any untagged line
        /// unhandled by this callback.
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
        /// Decodes the Base64 bytes as UTF-16 little-endian text (Encoding.Unicode).
        /// </summary>
        private string FromBase64String(string base64Str)
        {
            byte[] bte = Convert.FromBase64String(base64Str);
            return UnicodeEncoding.Unicode.GetString(bte);
        }
        #endregion

        #region IBuildDaemon Members

        /// <summary>
        /// For a Result response, reads response.Object as an object array holding the select at
        /// index 0, the datastore id at 1 and the error at 2. Related-attribute results read index
        /// 0 only. Both retValue and the return value are always false.
        /// </summary>
        public bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue)
        {
            retValue =false;
            BuildOption option = daemonParams.Option;
            switch (option)
            {
                case BuildOption.QuerySQLSentence:
                    {
                        BuildResponseOption option2 = response.Option;
                        if (option2 == BuildResponseOption.Result)
                        {
                            m_Selects.Add((response.Object as object[])[0] as string);
                            m_DatastoreIds.Add((response.Object as object[])[1] as string);
                            m_Errors.Add((response.Object as object[])[2] as string);
                        }
                        break;
                    }
                case BuildOption.RelateAttributes:
                    {
                        BuildResponseOption option3 = response.Option;
                        if (option3 == BuildResponseOption.Result)
                        {
                            m_RelatedAtts = (response.Object as object[])[0] as string;
                        }
                        break;
                    }
            }
			return false;
        }

        /// <summary>
        /// Prepares the collectors for the option about to run: three new lists for SQL generation,
        /// or an empty string for related attributes. Other options change nothing.
        /// </summary>
        public void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams)
        {
            if (daemonParams.Option == BuildOption.QuerySQLSentence)
            {
                m_Selects = new List<string>();
                m_DatastoreIds = new List<string>();
                m_Errors = new List<string>();
                return;
            }
            if (daemonParams.Option == BuildOption.RelateAttributes)
            {
                m_RelatedAtts = "";
                return;
            }
        }

		public void SavePerfProps(BuildDaemon daemon){}

        #endregion

		#region IGXplorerSpecifierService Members


	    bool IGXplorerSpecifierService.Initialize(KnowledgeBase kb)
		{
            return Initialize(kb);
		}

		#endregion

		#region IBuildDaemon Members


		/// <summary>
		/// Reports no extra sections to the daemon.
		/// </summary>
		public IEnumerable<string> GetOtherSectionNames()
		{
			return new string[0];
		}

		#endregion
	}
}
