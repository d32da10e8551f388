/*
 * Provides the deployment targets defined by *.target XML files in the subfolders of
 * DeploymentTargets under the startup path. The static constructor reads all such files once, when
 * the type is first used, into the shared Targets list that GetTargetTypes returns. GetTarget
 * instead rereads the folders on each call and returns the first target whose Id matches. Both
 * paths record each target's folder and replace its Description with the resource of that name
 * from the folder's Resources files for the current UI culture. Files that fail to deserialize are
 * logged and skipped.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Resources;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Serialization;

namespace Jalnora.Packages.CalroRa.Services
{
	[Guid("E067D875-DB4D-486F-BF06-1FA8DEDF8046")]
	public class DeploymentTargetService : AbstractService, Jalnora.Elderen.Common.Services.IDeploymentTargetService
	{
		public static string DefinitionDirectory { get; set; }

		public static List<DeploymentTarget> Targets = new List<DeploymentTarget>();

		static DeploymentTargetService()
		{
			string deploymentTargetsFolder = Path.Combine(PathHelper.StartupPath, "DeploymentTargets");

			if (!Directory.Exists(deploymentTargetsFolder))
			{
				return;
			}

			string[] folderList = Directory.GetDirectories(deploymentTargetsFolder);

			foreach (string deploymentTargetFolder in folderList)
			{
				LoadDeploymentTarget(deploymentTargetFolder);
			}
		}

		private static void LoadDeploymentTarget(string folder)
		{
			foreach (string targetFilePath in Directory.GetFiles(folder, "*.target"))
			{
				DeploymentTarget dt = ReadTarget(targetFilePath);
				if (dt != null)
				{
					dt.DefinitionDirectory = folder;

					ResXReader rxr = new ResXReader(folder, "Resources", Thread.CurrentThread.CurrentUICulture);
					dt.Description = rxr.GetResource(dt.Description);

					Targets.Add(dt);
				}
			}
		}

		private static DeploymentTarget LoadTarget(string targetId)
		{
			string deploymentTargetsFolder = Path.Combine(PathHelper.StartupPath, "DeploymentTargets");

			if (!Directory.Exists(deploymentTargetsFolder))
			{
				// When the startup folder has no DeploymentTargets, a path built from the
				// executing assembly's Location is tried, and null is returned if that does not
				// exist either.
				deploymentTargetsFolder = Path.Combine(System.Reflection.Assembly.GetExecutingAssembly().Location, "DeploymentTargets");
				if (!Directory.Exists(deploymentTargetsFolder))
					return null;
			}
			string[] folders = Directory.GetDirectories(deploymentTargetsFolder);

			foreach (string folder in folders)
			{
				foreach (string file in Directory.GetFiles(folder, "*.target"))
				{
					DeploymentTarget target = ReadTarget(file);
					if (target != null)
					{
						if (target.Id == targetId)
						{
							// A target with a FeatureFlag is returned only when a file of that
							// name exists under the startup path; otherwise the search ends with
							// null without checking other folders.
							if (!string.IsNullOrEmpty(target.FeatureFlag) && !File.Exists(Path.Combine(PathHelper.StartupPath, target.FeatureFlag)))
                            {
								return null;
                            }
							target.DefinitionDirectory = folder;

							ResXReader rxr = new ResXReader(folder, "Resources", Thread.CurrentThread.CurrentUICulture);
							target.Description = rxr.GetResource(target.Description);

							return target;
						}
					}
				}
			}

			return null;
		}

		#region IDeploymentTargetService

		public List<DeploymentTarget> GetTargetTypes()
		{
			// Returns the shared static list itself, so a caller's changes are seen by every later
			// caller.
			return Targets;
		}

		public DeploymentTarget GetTarget(string targetId)
		{
			return LoadTarget(targetId);
		}

		private static DeploymentTarget ReadTarget(string def)
		{
			try
			{
				XmlSerializer xml = new XmlSerializer(typeof(DeploymentTarget));
				using (FileStream fs = File.OpenRead(def))
				{
					return (xml.Deserialize(fs) as DeploymentTarget);
				}
			}
			catch (Exception ex)
			{
				// Read and deserialization errors are logged and turned into a null result, which
				// both callers skip.
				ExceptionManager.LogException(ex);
			}
			return null;
		}

		#endregion
	}
}
