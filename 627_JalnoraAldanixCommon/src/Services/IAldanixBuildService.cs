// Written from its callers: AldanixBLServices.Build (the build commands of 157 and 772 call IsBuilding, Cancel,
// DeployWorkflowRuntime, CreateDatabase, DeployBusinessProcesses, PrepareForBuild, SynchronizeRolesWithGam); 157's
// AldanixBuildService implements it.
using System.Collections.Generic;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.Common.Services
{
	public interface IAldanixBuildService
	{
		bool IsBuilding { get; }

		void Cancel();

		void TestConversion(KBObject kbObject);

		bool DeployWorkflowRuntime(KBModel targetModel);

		bool DeployWorkflowRuntime(KBModel targetModel, bool force);

		bool CheckNeededDeploy(KBModel targetModel);

		bool CreateDatabase(KBModel targetModel);

		bool CheckNeededReorganization(KBModel targetModel);

		bool DeployBusinessProcesses(KBModel targetModel, BusinessProcessDeployOptions options);

		bool DeployBusinessProcesses(KBModel targetModel, IEnumerable<BusinessProcessDiagramObject> diagrams, BusinessProcessDeployOptions options);

		bool CheckNeededBusinessProcessesDeploy(KBModel targetModel, BusinessProcessDeployOptions options);

		KBObject PrepareForBuild(KBModel targetModel, EntityKey diagramKey, bool rebuild);

		bool SynchronizeRolesWithGam(KBModel targetModel, bool autoBackup, bool checkGamDeploy, AldanixGamSynchronizationType syncType);
	}
}
