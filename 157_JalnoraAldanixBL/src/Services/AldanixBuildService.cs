/*
 * Exposes the workflow build operations as a service, handing each one to the shared BuildManager
 * singleton. Each deploy, reorganize and role-sync call first runs PrepareOutput to show, select
 * and clear the "Build" output pane. It then resolves the platform descriptor for the target model
 * through the platforms service and passes it along; the descriptor may be null. PrepareForBuild
 * instead records the diagram key on BuildManager before asking MakGenerator to update the model.
 * TestConversion loads a data-type table embedded in the assembly and runs one conversion over the
 * given object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.BL.CodeGen;
using Jalnora.Aldanix.BL.Build;
using Jalnora.Aldanix.BL.KBConversion;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Properties;
using Jalnora.Udm.Framework;
using System.Reflection;
using System.IO;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.BL.Services
{
	[System.Runtime.InteropServices.Guid("8A3CFFC9-AAAD-47cd-A6EE-8A95AA8DAF4D")]
	internal class AldanixBuildService : AbstractService, IAldanixBuildService
	{
		/// <summary>
		/// Type.GUID reads the Guid attribute on the class, so the service id and that attribute
		/// stay in step.
		/// </summary>
		public override Guid Id
		{
			get
			{
				return typeof(AldanixBuildService).GUID;
			}
		}
		#region IAldanixBuildService Members

		public void TestConversion(KBObject kbObject)
		{
			Assembly thisAssembly = typeof(Gx90ObjectConverter).Assembly;
			// The resource name is the assembly's simple name, a dot and the file name;
			// GetManifestResourceStream returns null when no resource has that name.
			Stream wapiStream = thisAssembly.GetManifestResourceStream(thisAssembly.GetName().Name + @"." + @"Gx90WapiDataTypes.xml");
			Gx90WapiInfo wapiInfo = new Gx90WapiInfo();
			wapiInfo.LoadFromXml(wapiStream);

			// The conversion runs against a runtime objects set built from the object's design
			// model, together with the data-type table just loaded.
			Gx90ObjectConverter.Convert(new Gx90WorkflowRuntimeObjectsSet(kbObject.Model.GetDesignModel()), wapiInfo, kbObject);
		}

		public bool IsBuilding
		{
			get { return BuildManager.Instance.IsBuilding; }
		}

		public void Cancel()
		{
			BuildManager.Instance.Cancel();
		}

		public bool DeployWorkflowRuntime(Jalnora.Architecture.Common.Objects.KBModel targetModel)
		{
			PrepareOutput();
			// Always passes force as true; the overload below lets the caller choose.
			return BuildManager.Instance.DeployWorkflowRuntime(targetModel, GetCompatiblePlatformDescriptor(targetModel), true);
		}
		public bool DeployWorkflowRuntime(Jalnora.Architecture.Common.Objects.KBModel targetModel, bool force)
		{
			PrepareOutput();
			return BuildManager.Instance.DeployWorkflowRuntime(targetModel, GetCompatiblePlatformDescriptor(targetModel), force);
		}
		public bool CheckNeededDeploy(Jalnora.Architecture.Common.Objects.KBModel targetModel)
		{
			
			PrepareOutput();
			// Makes exactly the same BuildManager call as the one-argument DeployWorkflowRuntime,
			// force true included, and returns whatever that call reports.
			return BuildManager.Instance.DeployWorkflowRuntime(targetModel, GetCompatiblePlatformDescriptor(targetModel), true);
		}

		public bool CreateDatabase(Jalnora.Architecture.Common.Objects.KBModel targetModel)
		{
			PrepareOutput();
			return BuildManager.Instance.ReorganizeDatabase(targetModel, GetCompatiblePlatformDescriptor(targetModel), true);
		}
		public bool CheckNeededReorganization(Jalnora.Architecture.Common.Objects.KBModel targetModel)
		{
			PrepareOutput();
			// Identical to the call in CreateDatabase, with the flag set to true, so both methods
			// share one result.
			return BuildManager.Instance.ReorganizeDatabase(targetModel, GetCompatiblePlatformDescriptor(targetModel), true);
		}
		public bool DeployBusinessProcesses(KBModel targetModel, BusinessProcessDeployOptions options)
		{
			PrepareOutput();
			// Same call as CheckNeededBusinessProcessesDeploy, with the trailing flag false in
			// both.
			return BuildManager.Instance.DeployBusinessProcesses(targetModel, GetCompatiblePlatformDescriptor(targetModel), options, false);
		}
		public bool DeployBusinessProcesses(KBModel targetModel, IEnumerable<BusinessProcessDiagramObject> diagrams, BusinessProcessDeployOptions options)
		{
			PrepareOutput();
			// This overload restricts the deploy to the given diagrams and passes two false flags.
			return BuildManager.Instance.DeployBusinessProcesses(targetModel, GetCompatiblePlatformDescriptor(targetModel), diagrams, options, false, false);
		}
		public bool CheckNeededBusinessProcessesDeploy(KBModel targetModel, BusinessProcessDeployOptions options)
		{
			PrepareOutput();
			return BuildManager.Instance.DeployBusinessProcesses(targetModel, GetCompatiblePlatformDescriptor(targetModel), options, false);
		}

		
		public KBObject PrepareForBuild(Jalnora.Architecture.Common.Objects.KBModel targetModel, EntityKey diagramKey, bool rebuild)
		{
			// Set before the update so BuildManager holds the diagram key for the build that
			// follows; it stays set after this method returns.
			BuildManager.Instance.RunDiagramKey = diagramKey;
			return MakGenerator.Update(targetModel, diagramKey, rebuild);
		}

		public bool SynchronizeRolesWithGam(Jalnora.Architecture.Common.Objects.KBModel targetModel, bool autoBackup, bool checkGamDeploy, AldanixGamSynchronizationType syncType)
		{
			PrepareOutput();
			return BuildManager.Instance.SynchronizeRolesWithGam(targetModel, GetCompatiblePlatformDescriptor(targetModel), autoBackup, checkGamDeploy, syncType);
		}
		#endregion

		private static PlatformDescriptor GetCompatiblePlatformDescriptor(KBModel targetModel)
		{
			IAldanixPlatformsService platformService = AldanixBLServices.Platforms;
			// Yields null instead of throwing when no platforms service is registered, and callers
			// pass that null straight to BuildManager.
			return platformService == null ? null : platformService.GetCompatiblePlatformDescriptor(targetModel);
		}

		private static void PrepareOutput()
		{
			// Shown, made current, then emptied, so each operation starts with a clean Build log
			// in front of the user.
			CommonServices.Output.Show("Build");
			CommonServices.Output.SelectOutput("Build");
			CommonServices.Output.Clear();
		}
	}
}
