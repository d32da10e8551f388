/*
 * Routes specification and database operations from callers to BuildDaemonClient.SpecDaemonClient.
 * Each public operation first registers StartDaemon as the in-process daemon's start delegate for
 * the model, then calls the matching client method. When the daemon starts, StartDaemon
 * initializes the service for the knowledge base, stores segment, mutex, process and progress data
 * in DaemonBase, and runs the initialized SpecifierWrapper in daemon mode. Database creation and
 * impact analysis publish before-events that subscribers can cancel, and after-events when the
 * result is not Success. SpecifyAll clears the model's output directory first and afterwards
 * prunes outputs older than the copied model's date.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Specifier.Common;
using System.IO;
using System.Diagnostics;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Specifier.Helper;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers.Build;
using BuildOption = Jalnora.Elderen.Common.BuildOption;

namespace Jalnora.Packages.Specifier.Services
{
    [System.Runtime.InteropServices.Guid("746E4608-E61D-44f2-BABB-59EC3D657DDE")]
    public class SpecifierService : AbstractSpecifierService, ISpecifierService
    {
        #region Specify options

        private const int SPECTYPE_FULL_SPECIFICATION = 0;
        private const int SPECTYPE_CHECK_SPECIFICATION = 2;
        private const int SPECTYPE_FORCE_GENERATION = 4;
        private const int SPECTYPE_VIEW_LAST_NAVIGATION = 6;
        private const int SPECTYPE_DAEMON = 8;

        private const int SPEC_DETAILED_NAVIGATION = 1;

        #endregion

        #region Report type

        private const int REPORT_DATABASE_CREATION_ANALYSIS = 0;
        private const int REPORT_DATABASE_IMPACT_ANALYSIS = 1;
        private const int REPORT_CANCEL_REORGANIZATION = 2;
        private const int REPORT_SUBTYPE_GROUP_ANALYSIS = 3;
        private const int REPORT_DATABASE_FORCE_IMPACT_ANALYSIS = 4;

        #endregion

        /// <summary>
        /// The topics are published through the CompositeUI EventBroker, so subscribers attach by
        /// topic name rather than to the field.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/BeforeCreateDatabase")]
        public event EventHandler<KBModelCancelEventArgs> BeforeCreateDatabase;

        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/AfterCreateDatabase")]
        public event EventHandler<ImpactAnalysisEventArgs> AfterCreateDatabase;

        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/BeforeImpactAnalysis")]
        public event EventHandler<KBModelCancelEventArgs> BeforeImpactAnalysis;

        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://Elderen/AfterImpactAnalysis")]
        public event EventHandler<ImpactAnalysisEventArgs> AfterImpactAnalysis;

        public override Guid Id { get { return CalroRaServicesGuid.SSpecifierService; } }

        protected override ISpecifierWrapper CreateNewSpecifierInstance()
        {
            return new SpecifierWrapper(this);
        }

        protected override void InitializeSpecifier()
        {
            // StartDaemon casts m_InitializedSpecifier to SpecifierWrapper, which relies on this
            // method storing one.
            m_InitializedSpecifier = new SpecifierWrapper(this);
        }
        
        public bool StartDaemon(KnowledgeBase kb, int genId, string segmentName, string mutexBaseName, int gxProcessId)
        {
            // genId is not forwarded; the daemon's GeneratorId comes from SpecifierId instead.
            return StartDaemon(kb, segmentName, mutexBaseName, gxProcessId);
        }
        
        protected override int SpecifierId
        {
            // StartDaemon records this value as the "GeneratorId" daemon data.
            get { return SPECTYPE_FULL_SPECIFICATION; }
        }
        
        public bool StartDaemon(KnowledgeBase kb, string segmentName, string mutexBaseName, int gxProcessId)
        {
            // Initialization runs before any daemon data is stored.
            Initialize(kb);
            Trace.WriteLine("WinteDaemon.StartDaemon:" + segmentName);
            // A restart request arrives as a prefixed segment name. For example,
            // "__RESTART_abc#seg" stores RestartInfo "abc" and leaves segment "seg". Without '#',
            // the whole remainder becomes the segment and no RestartInfo is stored. Restart is set
            // to true in both cases.
            if (segmentName.StartsWith("__RESTART_"))
            {
                segmentName = segmentName.Substring("__RESTART_".Length);
                var posHash = segmentName.IndexOf('#');
                if (posHash >= 0)
                {
                   DaemonBase.AddData("RestartInfo", segmentName.Substring(0, posHash));
                   segmentName = segmentName.Substring(posHash + 1);
                }
                DaemonBase.AddData("Restart", true);
            }
            DaemonBase.AddData("SegmentName", segmentName);
            DaemonBase.AddData("MutexBaseName", mutexBaseName);
            DaemonBase.AddData("GXProcessId", gxProcessId);
            DaemonBase.AddData("KnowledgeBase", kb);
            // The service registers itself as the progress listener the daemon reports to.
            DaemonBase.AddData("IProgressListener", this);
            DaemonBase.AddData("GeneratorId", SpecifierId);
            // The daemon always runs on the knowledge base's design model, whichever model
            // triggered it.
            return ((SpecifierWrapper)m_InitializedSpecifier).StartDaemon(kb.DesignModel);
        }

        public bool SpecifyAll(KBModel model, BuildOptions options)
        {
            BuildDaemonClient.SpecDaemonClient.InitializeInProcessDaemon(model, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon));

            // The folder name pads the model id to three digits; for example, id 7 gives
            // "GXSPC007" under the knowledge-base location.
            DirectoryInfo specOutputDirectory = (new DirectoryInfo(Path.Combine(model.KB.Location, string.Format("GXSPC{0:D3}", model.Id))));
            // Every file is removed before specifying, so no output from an earlier run remains.
            Directories.CleanupDirectory(specOutputDirectory, "*.*");

            try
            {
                return BuildDaemonClient.SpecDaemonClient.SpecifyAll(model, options, DoBeforeSpecify, DoAfterSpecify);
            }
            finally
            {
                // Pruning runs in the finally block, so it also happens when SpecifyAll throws. It
                // is skipped only when the run was canceled.
                if (!SpecifyCanceled)
                {
                    DateTime copiedModelDate;
                    int copiedModelVersion;
                    model.ReadCopyModelDate(out copiedModelDate, out copiedModelVersion);
                    // Only entity outputs in the classic specifier id range that are dated before
                    // the copied model's date are deleted.
                    model.KB.DeleteModelEntityOutputsBefore(model, NonUserDefinedGenerators.INTERNAL_CLASSIC_SPECIFIER_ID, NonUserDefinedGenerators.INTERNAL_CLASSIC_SPECIFIER_ID_END, copiedModelDate);
                }
            }
         }

        public bool SpecifyObjects(KBModel model, IEnumerable<EntityKey> objects, BuildOptions options)
        {
            // The same model serves as both the information model and the model to specify.
            return SpecifyObjects(model, model, objects, options);
        }

        public bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options)
        {
            return SpecifyObjects(modelInfo, model, objects, options, BuildOption.SpecifyObjects);
        }
         
        public bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options, BuildOption option)
        {
            BuildDaemonClient.SpecDaemonClient.InitializeInProcessDaemon(model, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon));

            // The client receives model before modelInfo, the reverse of this method's parameter
            // order.
            return BuildDaemonClient.SpecDaemonClient.SpecifyObjects(model, modelInfo, options, option, objects, DoBeforeSpecify, DoAfterSpecify);
        }

        public bool RebuildArtifacts(KBModel model, Artifacts artifacts, BuildOptions options)
        {
            BuildDaemonClient.SpecDaemonClient.InitializeInProcessDaemon(model, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon));

            // Unlike the specify methods, no before or after callbacks are passed here.
            return BuildDaemonClient.SpecDaemonClient.RebuildArtifacts(model, artifacts, options);
        }

        public AnalysisResult CreateDatabase(KBModel toModel)
        {
            // The source is the design model of the target model.
            return CreateDatabase(toModel.GetDesignModel(), toModel);
        }

        public AnalysisResult CreateDatabase(KBModel fromModel, KBModel toModel)
        {
            // A subscriber can cancel creation. The cancel message, if any, is written as a
            // warning, and Success is returned without starting the daemon.
            if (BeforeCreateDatabase != null)
            {
                KBModelCancelEventArgs e = new KBModelCancelEventArgs(toModel);
                BeforeCreateDatabase(this, e);
                if (e.Cancel)
                {
                    if (!string.IsNullOrEmpty(e.CancelMessage))
                    {
                        CommonServices.Output.AddWarningLine(e.CancelMessage);
                    }
                    return AnalysisResult.Success;
                }
            }
            
            // The daemon is initialized for the source model, not the target.
            BuildDaemonClient.SpecDaemonClient.InitializeInProcessDaemon(fromModel, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon));

            ImpactAnalysisEventArgs analysisResult;
            var result = BuildDaemonClient.SpecDaemonClient.CreateDatabase(fromModel, toModel, out analysisResult);
            // AfterCreateDatabase is raised only for a non-Success result, and it carries the
            // analysis details returned by the client.
            if (result != AnalysisResult.Success)
            {
                if (AfterCreateDatabase != null)
                {
                    AfterCreateDatabase(this, analysisResult);
                }
            }
            return result;
        }

        public AnalysisResult CreateSmartDevicesDatabase(KBModel fromModel, KBModel toModel, IList<GxGenerator> sdEnvironments, EntityKey mainSDKey)
        {
            // The list must be non-empty, and every generator must be a frontend generator that is
            // also enabled. Otherwise an ArgumentException names sdEnvironments.
            if (!sdEnvironments.Any() || !sdEnvironments.All(gen => GeneratorHelper.IsFrontendGenerator(gen.GeneratorType) && GeneratorHelper.IsFrontendGeneratorEnabled(gen)))
            {
                throw new ArgumentException("Generators must be SD enabled generators", "sdEnvironments");
            }

            BuildDaemonClient.SpecDaemonClient.InitializeInProcessDaemon(fromModel, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon));

            ImpactAnalysisEventArgs analysisResult;
            // The analysis details are filled in but no event is raised for them.
            AnalysisResult result = BuildDaemonClient.SpecDaemonClient.CreateSmartDevicesDatabase(fromModel, toModel, sdEnvironments, mainSDKey, out analysisResult);
            return result;
        }

        public AnalysisResult ImpactDatabase(KBModel toModel, BuildOptions options)
        {
            return ImpactDatabase(toModel.GetDesignModel(), toModel, options);
        }

        public AnalysisResult ImpactDatabase(KBModel fromModel, KBModel toModel, BuildOptions options)
        {
            // A canceled analysis returns Success without contacting the daemon. Any cancel
            // message is shown as a warning.
            if (BeforeImpactAnalysis != null)
            {
                KBModelCancelEventArgs e = new KBModelCancelEventArgs(toModel);
                BeforeImpactAnalysis(this, e);
                if (e.Cancel)
                {
                    if (!string.IsNullOrEmpty(e.CancelMessage))
                    {
                        CommonServices.Output.AddWarningLine(e.CancelMessage);
                    }
                    return AnalysisResult.Success;
                }
            }

            BuildDaemonClient.SpecDaemonClient.InitializeInProcessDaemon(fromModel, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon));

            ImpactAnalysisEventArgs analysisResult;
            var result = BuildDaemonClient.SpecDaemonClient.ImpactDatabase(fromModel, toModel, options, out analysisResult);
            // AfterImpactAnalysis is raised only when the analysis does not succeed.
            if (result != AnalysisResult.Success)
            {
                if (AfterImpactAnalysis != null)
                {
                    AfterImpactAnalysis(this, analysisResult);
                }
            }
            return result;
        }

        public EvaluationResult EvaluateInitialValue(KBModel model, EvaluationQuery query)
        {
            BuildDaemonClient.SpecDaemonClient.InitializeInProcessDaemon(model, new BuildDaemonInProcess.StartDaemonDelegate(StartDaemon));
            // The query is answered by the daemon for the given model after registering the start
            // delegate.
            return BuildDaemonClient.SpecDaemonClient.EvaluateInitialValue(model, query);
        }

        #region ISpecifierService Members

        bool ISpecifierService.Initialize(KnowledgeBase kb)
        {
            // Explicit interface members forward to the base class's Initialize and Cancel.
            return Initialize(kb);
        }

        void ISpecifierService.Cancel()
        {
            Cancel();
        }

        #endregion
    }
}
