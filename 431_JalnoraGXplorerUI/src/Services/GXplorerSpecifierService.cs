using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Build;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Services;
using Jalnora.UI.Services.Specifier.Common;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Jalnora.GXplorer.UI.Services
{
    [Guid("26DA3E16-3BEE-4411-A364-7B09A7CE33C0")]
    public class GXplorerSpecifierService : AbstractSpecifierService, IGXplorerSpecifierService
    {
        private static System.Threading.Mutex mutexSQLStatement;
        private static System.Threading.Mutex mutexRelatedAtts;
        private List<string> m_Selects;
        private List<string> m_DatastoreIds;
        private List<string> m_Errors;
        private string m_RelatedAtts;

        #region Initialization methods

        public GXplorerSpecifierService() : base() { }

        /// <summary>
        /// GUID to specify that it is a GXplorerSpecifierService implementation.
        /// </summary>
        public override Guid Id
        {
            get { return typeof(Jalnora.GXplorer.UI.Services.GXplorerSpecifierService).GUID; }
        }

        protected override string ProductTriggerMsBuildName
        {
            get { return "GXplorer"; }
        }

        protected override string ProductMSBuildPath()
        {
            return Path.Combine(PathHelper.NormalizeDirectory(PathHelper.StartupPath, false), "Gxplorer.msbuild");
        }

        /// <summary>
        /// Generator id used by the specifier.
        /// </summary>
        protected override int SPECIFIER_GEN_ID
        {
            get { return 99; }
        }

        #endregion

        #region Make MSBuild run

        public bool StartDaemon(KnowledgeBase KB, string SegmentName, string MutexBaseName, int GXProcessId)
        {
            return true;
        }

        public override void DaemonPreExecute(BuildDaemon daemon, BuildParameters daemonParams)
        {
            if (daemonParams.Option == BuildOption.GetSQLSentence)
            {
                m_Selects = new List<string>();
                m_DatastoreIds = new List<string>();
                m_Errors = new List<string>();
            }
            else if (daemonParams.Option == BuildOption.GetRelatedAttributes)
            {
                m_RelatedAtts = "";
            }
        }

        public override bool DaemonHandleResponse(BuildDaemon daemon, BuildResponse response, BuildParameters daemonParams, out bool retValue)
        {
            retValue = false;
            switch (daemonParams.Option)
            {
                case BuildOption.GetSQLSentence:
                    {
                        switch (response.Option)
                        {
                            case BuildResponseOption.GetStatusResult:
                                m_Selects.Add((response.Object as object[])[0] as string);
                                m_DatastoreIds.Add((response.Object as object[])[1] as string);
                                m_Errors.Add((response.Object as object[])[2] as string);
                                break;
                        }
                        break;
                    }
                case BuildOption.GetRelatedAttributes:
                    {
                        switch (response.Option)
                        {
                            case BuildResponseOption.GetStatusResult:
                                m_RelatedAtts = (response.Object as object[])[0] as string;
                                break;
                        }
                        break;
                    }
            }
            return false;
        }

        private bool GetSQLSentenceResult(string text)
        {
            if (text.StartsWith(">S"))
            {
                m_Selects.Add(FromBase64String(text.Substring(2))); 
                return true;
            }
            else if (text.StartsWith(">D"))
            {
                m_DatastoreIds.Add(text.Substring(2));
                return true;
            }
            else if (text.StartsWith(">E"))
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

        private string FromBase64String(string base64Str)
        {
            byte[] binary = System.Convert.FromBase64String(base64Str);
            return Encoding.Unicode.GetString(binary);
        }

        #endregion

        #region IGXplorerSpecifierService implemntation

        /// <summary>
        /// Calls Specifier to calculate a query's sentence.
        /// </summary>
        public void GetSQLSentences(KBModel modelInfo, KBModel model, List<string> prologQueries, out List<string> sqlSentences, out List<string> dataStoreIds, out List<string> errors)
        {
            if (mutexSQLStatement == null)
                mutexSQLStatement = new System.Threading.Mutex();
            try
            {
                mutexSQLStatement.WaitOne();

                BuildParameters Parameters = new BuildParameters(BuildOption.GetSQLSentence, model.Id);
                Parameters.Add("ModelInfoId", modelInfo.Id);
                Parameters.Add("Queries", prologQueries);
                Parameters.Add("Output", "IDE");
                
                m_Selects = m_DatastoreIds = m_Errors = null;
                this.Specify(model, Parameters, new ProcessLine(GetSQLSentenceResult));

                sqlSentences = m_Selects;
                dataStoreIds = m_DatastoreIds;
                errors = m_Errors;
                mutexSQLStatement.ReleaseMutex();
            }
            catch (Exception e)
            {
                mutexSQLStatement.ReleaseMutex();
                throw new Exception(e.Message);
            }
        }

        public void GetRelatedAttributes(KBModel modelInfo, KBModel model, string atts, out string relatedAtts)
        {
            if (mutexRelatedAtts == null)
                mutexRelatedAtts = new System.Threading.Mutex();
            try
            {
                mutexRelatedAtts.WaitOne();

                BuildParameters Parameters = new BuildParameters(BuildOption.GetRelatedAttributes, model.Id);
                Parameters.Add("ModelInfoId", modelInfo.Id);
                Parameters.Add("Attributes", atts);
                Parameters.Add("Output", "IDE");

                m_RelatedAtts = null;
                this.Specify(model, Parameters, new ProcessLine(GetRelatedAttributesResult));

                relatedAtts = m_RelatedAtts;
                mutexRelatedAtts.ReleaseMutex();
            }
            catch (Exception e)
            {
                mutexRelatedAtts.ReleaseMutex();
                throw new Exception(e.Message);
            }
        }

        #endregion

        #region Events handlers

        [EventSubscription("event://UI/AfterOpenKBObject")]
        public void TriggerGXplorerMsBuildAfterOpenKBObject(object sender, KBObjectEventArgs args)
        {
            if (args.KBObject is Jalnora.GXplorer.Common.Objects.QueryObject && !args.KBObject.KB.Converting)
                TriggerProcess(args.KBObject.KB, SPECIFIER_GEN_ID);
        }

        [EventSubscription("event://UI/AfterCreateKBObject")]
        public void TriggerGXplorerMsBuildAfterCreateKBObject(object sender, KBObjectEventArgs args)
        {
            if (args.KBObject is Jalnora.GXplorer.Common.Objects.QueryObject  && !args.KBObject.KB.Converting)
                TriggerProcess(args.KBObject.KB, SPECIFIER_GEN_ID);
        }

        [EventSubscription("event://UI/AfterOpenKB")]
        public void TriggerGXplorerMsBuildAfterOpenKB(object sender, KBEventArgs args)
        {
            if (args.KB != null)
            {
                IKBModelObjects<QueryObject> queries = args.KB.DesignModel.GetObjects<QueryObject>();
                if (queries != null)
                {
                    bool QueryInPackage = false;
                    foreach (QueryObject query in queries)
                    {
                        QueryInPackage = true;
                        break;
                    }
                    if (QueryInPackage)
                        TriggerProcess(args.KB, SPECIFIER_GEN_ID);
                }
            }
        }

        #endregion


        bool IGXplorerSpecifierService.Initialize(KnowledgeBase kb)
        {
            return base.Initialize(kb);
        }
    }
}
