/*
 * Turns specification, artifact rebuild, database creation, impact analysis and initial-value
 * evaluation requests into BuildParameters and runs them through the base Specify or Execute. The
 * database methods raise cancellable Before events and pass GetResult as the line handler, so
 * matching output lines update m_Result. An AnalysisResult returned by Execute overrides m_Result,
 * and the After event is raised only when the outcome is not OK. Daemon mode is on, and a worker
 * process is triggered when a knowledge base opens. For object and database builds,
 * DaemonPreExecute and DaemonHandleResponse count daemon responses to decide when group generation
 * may start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.ZenveVex.Build;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.IPC;
using GeneXus.Server.Common.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Package.WebIdeProxy;
using Jalnora.Architecture.Common.Events;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Common.Services.CommonApp;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using System.Runtime.InteropServices;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Common.Helpers.Build;

namespace Jalnora.Packages.ZenveVex.Services
{
    [Guid("746E4608-E61D-44f2-BABB-59EC3D657DDE")]
    public class SpecifierService : AbstractSpecifierService, ISpecifierService
    {
        /// <summary>
        /// Outcome of the current database request. It is reset to OK before each run, then updated
        /// by GetResult and by the object Execute returns.
        /// </summary>
        AnalysisResult m_Result;
        /// <summary>
        /// Number of daemon responses seen in the current object or database build;
        /// DaemonPreExecute resets it.
        /// </summary>
        int m_ObjectsToSpecifyCount;

        [EventPublication("event://Genexus/BeforeCreateDatabase")]
        public event EventHandler<KBModelCancelEventArgs> BeforeCreateDatabase;
        [EventPublication("event://Genexus/AfterCreateDatabase")]
        public event EventHandler<ImpactAnalysisEventArgs> AfterCreateDatabase;

        [EventPublication("event://Genexus/BeforeImpactAnalysis")]
        public event EventHandler<KBModelCancelEventArgs> BeforeImpactAnalysis;
        [EventPublication("event://Genexus/AfterImpactAnalysis")]
        public event EventHandler<ImpactAnalysisEventArgs> AfterImpactAnalysis;

        /// <summary>
        /// Override giving the base class the MSBuild name Specifier.
        /// </summary>
        protected override string ProductTriggerMsBuildName
        {
            get { return "Specifier"; }
        }

        /// <summary>
        /// Override giving the path of Genexus.msbuild in the normalized startup directory.
        /// </summary>
        protected override string ProductMSBuildPath()
        {
            return Path.Combine(Common.Helpers.IO.PathHelper.NormalizeDirectory(Common.Helpers.IO.PathHelper.StartupPath), "Genexus.msbuild");
        }

        /// <summary>
        /// Sections after the first one; the base Execute hands them to the waiting process
        /// together with the first section name.
        /// </summary>
        public override IEnumerable<string> OtherSectionNames
        {
            get
            {
                yield return "Generation";
            }
        }


        /// <summary>
        /// Performs no work and reports success.
        /// </summary>
        public bool StartDaemon(KnowledgeBase kb, string segmentName, string mutexBaseName, int gxProcessId)
        {
            return true;
        }

        public bool SpecifyAll(KBModel model, BuildOptions options)
        {
            // Whole-model specification; the options travel as the Options parameter and
            // GetExtraArgs writes them as their integer value.
            BuildParameters param = new BuildParameters(BuildOption.Everything, model.Id);
            param.Add("Options", options);
            return Specify(model, param);
        }

        public bool SpecifyObjects(KBModel model, IEnumerable<EntityKey> objects, BuildOptions options)
        {
            BuildParameters param = new BuildParameters(BuildOption.FilteredObjects, model.Id);
            param.Add("Options", options);
            // FilteredObjects builds carry the objects as pairs of short class and id.
            param.Add("ObjectList", GetObjectList(model, objects));
            return Specify(model, param);
        }

        /// <summary>
        /// This method is used when actual model resides in a db different from current session
        /// due to a multimodel implementation
        /// </summary>
        public bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options)
        {
            return SpecifyObjects(modelInfo, model, objects, options, BuildOption.MultiModelObjects);
        }

        /// <summary>
        /// This method is used when actual model resides in a db different from current session
        /// due to a multimodel implementation
        /// </summary>
        public bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options, BuildOption option)
        {
            // ModelInfoId carries the first model's id, while the objects are looked up in, and
            // the build is keyed by, the second model.
            BuildParameters param = new BuildParameters(option, model.Id);
            param.Add("Options", options);
            param.Add("ModelInfoId", modelInfo.Id);
            param.Add("ObjectList", GetObjectList(model, objects));
            return Specify(model, param);
        }

        public bool RebuildArtifacts(KBModel model, Artifacts artifacts, BuildOptions options)
        {
            BuildParameters param = new BuildParameters(BuildOption.RebuildArtifacts, model.Id);
            param.Add("Options", options);
            // The artifacts to rebuild travel in the Artifacts parameter next to the options.
            param.Add("Artifacts", artifacts);
            return Specify(model, param);
        }

        bool GetResult(string text)
        {

            // Only lines starting with the 17-character prefix are used: the prefix is stripped,
            // the rest goes to EnumHelper.TryParse, and true is returned only when parsing
            // succeeds. Every other line returns false.
            if (text.StartsWith("->AnalysisResult:"))
            {
                text = text.Substring("->AnalysisResult:".Length);
                if (EnumHelper.TryParse(text, out m_Result))
                {
                    return true;
                }
            }
            return false;
        }



		public AnalysisResult CreateDatabase(KBModel toModel)
		{
			// The design model of the target model is the source for the comparison.
			return CreateDatabase(toModel.GetDesignModel(), toModel);
		}
        public AnalysisResult CreateDatabase(KBModel fromModel, KBModel toModel)
        {
            EventHandler<KBModelCancelEventArgs> e = BeforeCreateDatabase;
            if (e != null)
            {
                KBModelCancelEventArgs ea = new KBModelCancelEventArgs(toModel);
                e(this, ea);
                // A cancelled creation still reports OK, and the subscriber's message, if any, is
                // shown as a warning.
                if (ea.Cancel)
                {
                    if (!String.IsNullOrEmpty(ea.CancelMessage))
                    {
                        CommonServices.Output.AddWarningLine(ea.CancelMessage);
                    }

                    return AnalysisResult.OK;
                }
            }
            // m_Result is reset before each run so that a result from an earlier request cannot
            // carry over.
            m_Result = AnalysisResult.OK;
            BuildParameters param = new BuildParameters(BuildOption.VerifyDatabase, toModel.Id);
            param.Add("FromModelId", fromModel.Id);
            object obj;
            // The boolean from Execute is ignored; the outcome comes from parsed output lines or
            // from the returned object.
            Execute(param, "Database Creation Analysis", GetResult, out obj);
            if (obj is AnalysisResult)
                m_Result = (AnalysisResult)obj;
            // AfterCreateDatabase is raised only for outcomes other than OK.
            if (m_Result != AnalysisResult.OK)
                AfterCreateDatabase?.Invoke(this, IarInterpreter.CreateEventArgs(toModel.KB, m_Result));
            return m_Result;
        }

        public AnalysisResult CreateSmartDevicesDatabase(KBModel fromModel, KBModel toModel, IList<GxGenerator> sdEnvironments, EntityKey mainSDKey)
        {
            EventHandler<KBModelCancelEventArgs> e = BeforeCreateDatabase;
            if (e != null)
            {
                KBModelCancelEventArgs ea = new KBModelCancelEventArgs(toModel);
                e(this, ea);
                if (ea.Cancel)
                {
                    if (!String.IsNullOrEmpty(ea.CancelMessage))
                    {
                        CommonServices.Output.AddWarningLine(ea.CancelMessage);
                    }

                    return AnalysisResult.OK;
                }
            }
            m_Result = AnalysisResult.OK;
            BuildParameters param = new BuildParameters(BuildOption.VerifySmartDevicesDatabase, toModel.Id);
            param.Add("FromModelId", fromModel.Id);
            // Generator names are joined with commas; for example, generators A and B give "A,B".
            // Aggregate without a seed throws on an empty sequence, so at least one environment is
            // needed.
            param.Add("SDGens", sdEnvironments.Select(gen => gen.Generator.ToString()).Aggregate((s, g) => s + "," + g));

            // SDMainKey is added only when a main key is given.
            if (mainSDKey != null)
            {
                param.Add("SDMainKey", mainSDKey);
            }

            object obj;
            Execute(param, "Database Creation Analysis", GetResult, out obj);
            if (obj is AnalysisResult)
                m_Result = (AnalysisResult)obj;
            if (m_Result != AnalysisResult.OK)
                AfterCreateDatabase?.Invoke(this, IarInterpreter.CreateEventArgs(toModel.KB, m_Result));
            return m_Result;
        }


        public AnalysisResult ImpactDatabase(KBModel toModel, BuildOptions options)
		{
			return ImpactDatabase(toModel.GetDesignModel(), toModel, options);
		}

		public AnalysisResult ImpactDatabase(KBModel fromModel, KBModel toModel, BuildOptions options)
        {
            if (BeforeImpactAnalysis != null)
            {
                KBModelCancelEventArgs ea = new KBModelCancelEventArgs(toModel);
                BeforeImpactAnalysis(this, ea);
                if (ea.Cancel)
                {
                    if (!String.IsNullOrEmpty(ea.CancelMessage))
                    {
                        CommonServices.Output.AddWarningLine(ea.CancelMessage);
                    }

                    return AnalysisResult.OK;
                }
            }

            m_Result = AnalysisResult.OK;
            BuildParameters param = new BuildParameters(BuildOption.CompareDatabase, toModel.Id);
            param.Add("FromModelId", fromModel.Id);
            // Force is true exactly when the CompareDatabaseForce bit is set in options.
            param.Add("Force", (options & BuildOptions.CompareDatabaseForce) != 0);
            object obj;
            // Same flow as CreateDatabase, with its own section name and the impact analysis
            // events.
            Execute(param, "Database Impact Analysis", GetResult, out obj);
            if (obj is AnalysisResult)
                m_Result = (AnalysisResult)obj;
            if (m_Result != AnalysisResult.OK)
                AfterImpactAnalysis?.Invoke(this, IarInterpreter.CreateEventArgs(toModel.KB, m_Result));
            return m_Result;
        }


        public EvaluationResult EvaluateInitialValue(KBModel model, EvaluationQuery query)
        {
			// The evaluation answer comes back as Execute's out object; anything that is not an
			// EvaluationResult gives null.
			BuildParameters param = new BuildParameters(BuildOption.EvaluateInitialValue, model.Id);
            param.Add("Query", query);
            object obj;
            Execute(param, "Specification", GetResult, out obj);
			return obj as EvaluationResult;
		}

        public override void OnAfterOpenKB(object sender, KBEventArgs e)
        {
            base.OnAfterOpenKB(sender, e);
            // A worker process is started when a knowledge base opens, except while that knowledge
            // base is being converted.
            if (!e.KB.Converting)
                TriggerProcess(e.KB);
        }

        /// <summary>
        /// m_UseDaemon starts true and is not reassigned in this class.
        /// </summary>
        protected override bool useDaemon
        {
            get { return m_UseDaemon; }
        }
        bool m_UseDaemon = true;

        public bool ConcurrentGeneration
        {
            get { return false; }
        }

        /// <summary>
        /// Generator cancellation is added to the base cancel only when ConcurrentGeneration is
        /// true.
        /// </summary>
        public override void Cancel()
        {
            if (ConcurrentGeneration)
            {
                CalroRaServices.Generators.Cancel();
            }
            base.Cancel();
        }


        protected override void DaemonPreExecute(BuildParameters daemonParams)
        {
            var buildOption = daemonParams.Option;
            // These four options restart the response count at the beginning of each daemon run.
            if (buildOption == BuildOption.FilteredObjects ||
                buildOption == BuildOption.Everything ||
                buildOption == BuildOption.VerifyDatabase ||
                buildOption == BuildOption.CompareDatabase)
            {
                m_ObjectsToSpecifyCount = 0;
            }
        }

        protected override bool DaemonHandleResponse(BuildResponse response, BuildParameters daemonParams, out bool retValue)
        {
            retValue = false;
            var buildOption = daemonParams.Option;
            if (buildOption == BuildOption.FilteredObjects ||
                buildOption == BuildOption.Everything ||
                buildOption == BuildOption.VerifyDatabase ||
                buildOption == BuildOption.CompareDatabase)
            {
                // A BuildObject payload is an object array of model id, object id, object type and
                // return code (each a boxed short), followed by the object key string.
                switch (response.Option)
                {
                    case BuildResponseOption.BuildObject:
                        short modelId = (short)((object[])response.Object)[0];
                        short objectId = (short)((object[])response.Object)[1];
                        short objectType = (short)((object[])response.Object)[2];
                        BuildResponseOptionRetCode buildResult = (BuildResponseOptionRetCode)(short)((object[])response.Object)[3];
                        string objectKey = ((object[])response.Object)[4] as string;
                        
                        // Warning or success, we generate
                        if ((buildResult == BuildResponseOptionRetCode.Success || buildResult == BuildResponseOptionRetCode.Warning) && ConcurrentGeneration && m_ObjectsToSpecifyCount > 1)
                        {
                            // Besides the result check, ConcurrentGeneration must be true and more
                            // than one response must already be counted. Counting from 0, the
                            // third response in a run is the first that can start group
                            // generation.
                            CalroRaServices.Generators.GenerateGroup(UIServices.KB.CurrentKB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)), objectId, objectType, objectKey, false);
                        }
                        break;
                }
                // The count grows with every response under these options, not only BuildObject
                // ones.
                m_ObjectsToSpecifyCount++;
            }
            // Always returns false, with retValue set to false.
            return false;
        }
    }

}
