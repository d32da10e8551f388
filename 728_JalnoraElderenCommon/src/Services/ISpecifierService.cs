/*
 * The specifier service is initialized with a knowledge base. It then specifies all of a model or
 * a chosen set of object keys under build options, can run as a daemon, and can be cancelled. It
 * also runs create and impact database analyses, for one model or from one model to another. The
 * two flag enums are declared alongside it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Build;

namespace Jalnora.Elderen.Common.Services
{
    public delegate void LineEvent(string line);

    public interface ISpecifierService
    {
        bool Initialize(KnowledgeBase kb);

        bool SpecifyAll(KBModel model, BuildOptions options);
        bool SpecifyObjects(KBModel model, IEnumerable<EntityKey> objects, BuildOptions options);
        /// <summary>
        /// These overloads take a separate model passed as modelInfo alongside the model whose
        /// objects are specified.
        /// </summary>
        bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options);
        bool StartDaemon(KnowledgeBase kb, string segmentName, string mutexBaseName, int gxProcessId);
        bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, BuildOptions options, BuildOption option);
        void Cancel();

        AnalysisResult CreateDatabase(KBModel toModel);
        AnalysisResult ImpactDatabase(KBModel toModel, BuildOptions options);
        bool RebuildArtifacts(KBModel m_Model, Artifacts m_artifacts, BuildOptions m_Options);

        AnalysisResult CreateDatabase(KBModel fromModel, KBModel toModel);
        AnalysisResult ImpactDatabase(KBModel fromModel, KBModel toModel, BuildOptions options);

        AnalysisResult CreateSmartDevicesDatabase(KBModel fromModel, KBModel toModel, IList<Entities.GxGenerator> sdEnvironments, EntityKey mainSDKey);

        EvaluationResult EvaluateInitialValue(KBModel model, EvaluationQuery query);
    }

    [Flags]
    public enum ReorganizeOptions
    {
        None = 0,
        CreateDB = 1,
        DontExecute = 2,
        /// <summary>
        /// FailIfReorg includes the DontExecute bit, so its value is 4 | 2 = 6, and any test for
        /// the DontExecute flag also matches it.
        /// </summary>
        FailIfReorg = 4 | DontExecute,
    }

    [Flags]
    public enum ImpactType
    {
        /// <summary>
        /// The two members are single bits, 1 and 2, so they can be combined; no member has the
        /// value zero.
        /// </summary>
        ExecuteReorg = 0x1 << 0,
        ForceImpact = 0x1 << 1,
    }
}
