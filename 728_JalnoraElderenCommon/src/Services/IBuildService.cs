/*
 * Build contract reached through IGxService: it takes a DevelopmentWorkingSet, builds, rebuilds or
 * runs by one EntityKey or many, and drives impact analysis and navigation views. Only IsBuilding
 * and AskRequiredProperties give back a value; every other member returns void.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Services
{
	public interface IBuildService : IGxService
	{
		void SetDevelopmentWorkingSet(DevelopmentWorkingSet set);
		void CreateDatabase();
		void ImpactAnalysis();
		/// <summary>
		/// This overload names both models and the ImpactType. The parameterless ImpactAnalysis
		/// above takes no inputs, so it can only work from state the implementer already holds.
		/// </summary>
		void ImpactAnalysis(KBModel fromModel, KBModel toModel, ImpactType impactType);
		void AddImpactItem(ImpactAnalysisResult result, bool clear, bool isChild);
		void ViewLastImpact();
		void SDImpactAnalysis(List<EntityKey> keys);
		void RebuildArtifacts(Artifacts artifacts);
		void CheckNeedReorganization(KBModel model);
		bool AskRequiredProperties(KBModel model);
		void BuildAll();
		void RebuildAll();
		void Build(EntityKey key);
		void Build(IEnumerable<EntityKey> keys);
		void BuildWithTheseOnly(IEnumerable<EntityKey> keys);
		void Rebuild(EntityKey key);
		void Rebuild(IEnumerable<EntityKey> keys);
		void ViewNavigation(EntityKey kbObj);
		void AddNavigationItem(EntityKey kbObj, SpecificationResult result);
		void ClearNavigationView();
		void ViewNavigation(IEnumerable<EntityKey> kbObjs);
		void ViewLastNavigation(IEnumerable<EntityKey> kbObjs);
		void ViewLastNavigation();
		void Run(EntityKey key);
		void RunWithoutBuild(EntityKey key);
		void RunWithThisOnly(EntityKey key);
        bool IsBuilding { get; }
		void Cancel();
	}
}
