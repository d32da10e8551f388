/*
 * MSBuild task that asks GXDManager to build a deployment project file from the current model. It
 * sets ProjectFile to the result and HasTests to what the manager reports about tests. Execute
 * resolves the model lazily and turns AdditionalProperties into a name/value dictionary. It then
 * rewrites "deploymentunit:"-prefixed ObjectNames to use the deployment unit descriptor's name and
 * passes CallTreeLogFile to the manager as its log file. Output subscription and the output
 * section are closed in finally on every path, including the early return when the model is
 * missing.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.MsBuild.Common;
using EldeRen.Deploy.MSBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;

namespace EldeRen.Deploy.MSBuild.Tasks
{
	public class CreateDeployProject : JalnoraTask
	{
		#region data members

		/// <summary>
		/// Cached model; it stays null until the design environment exists, so each read of Model
		/// before then tries again.
		/// </summary>
		private KBModel m_model;

		#endregion

		#region Static fields

		/// <summary>
		/// Compared case-insensitively against the start of each object name.
		/// </summary>
		private const string DEPLOYMENT_UNIT_TYPE_PREFIX = "deploymentunit:";

		#endregion

		#region task properties

		public string ProjectName { get; set; }
		public string[] ObjectNames { get; set; }
		public string CallTreeLogFile { get; set; }

		/// <summary>
		/// Gets the value of the resultant ouput.
		/// </summary>
		[Output]
		public string ProjectFile { get; private set; }
		[Output]
		public bool HasTests { get; set; }
		private string SourcePath
		{
			get;
			set;
		}

		/// <summary>
		/// Passed through unchanged as the last argument of CreateProjectFile.
		/// </summary>
		public bool SelectedObjectsOnly { get; set; }

		/// <summary>
		/// Additional properties (e.g: in a process according to which identification, the process cannot be included)
		/// </summary>
		[Obsolete("Use 'AdditionalProperties' instead", true)]
		public ITaskItem[] AdditionalProperies
		{
			get { return AdditionalProperties; }
			set { AdditionalProperties = value; }
		}
		/// <summary>
		/// Each item's ItemSpec is the property name and its "PropertyValue" metadata is the value.
		/// </summary>
		public ITaskItem[] AdditionalProperties { get; set; }
		/// <summary>
		/// Database from which to extract the objects.
		/// </summary>
		private KBModel Model
		{
			get
			{
				// Returns null when no environment is available, and Execute turns that into an
				// InvalidModel error.
				if (m_model == null)
				{
					if (KB.DesignModel.Environment != null)
					{
						// Without changing model, with DesignModel
						m_model = KB.DesignModel.Environment.TargetModel;
					}
				}
				return m_model;
			}
		}
		#endregion

		#region Overriden methods
		public override bool Execute()
		{
			var isSuccessful = true;
			OutputSubscribe();

			try
			{
				CommonServices.Output.StartSection(Messages.CreateDeployProject);

				if (Model == null)
				{
					CommonServices.Output.AddErrorLine(Messages.InvalidModel);
					return false;
				}

				var additionalProperties = new Dictionary<string, string>();
				if (AdditionalProperties != null)
				{
					foreach (var propertyElement in AdditionalProperties)
					{
						// A repeated ItemSpec makes Dictionary.Add throw, which the catch block
						// turns into a failed task.
						additionalProperties.Add(propertyElement.ItemSpec, propertyElement.GetMetadata("PropertyValue"));
					}
				}

				// It is not a public API of the descriptor
				if (ObjectNames != null)
				{
					string ocName = null;
					for (int i = 0; i < ObjectNames.Length; i++)
					{
						// If the descriptor name were D, "deploymentunit:Main" becomes "D:Main";
						// other entries are left as they are.
						if (ObjectNames[i].StartsWith(DEPLOYMENT_UNIT_TYPE_PREFIX, StringComparison.OrdinalIgnoreCase))
						{
							// The descriptor name is fetched only once, on the first entry that
							// carries the prefix.
							if (ocName == null)
							{
								ocName = PackageManager.Manager.GetKBObjectDescriptor(ObjClass.DeploymentUnitCategory).Name;
							}
							ObjectNames[i] = ocName + ":" + ObjectNames[i].Substring(DEPLOYMENT_UNIT_TYPE_PREFIX.Length);
						}
					}
				}

				var deployManager = new GXDManager(Model);
				// Set before CreateProjectFile so that the call can use the log path.
				deployManager.LogFile = CallTreeLogFile;
				// The returned path becomes the ProjectFile output, and the hasTests out value
				// feeds HasTests just below.
				ProjectFile = deployManager.CreateProjectFile(ProjectName, SourcePath, ObjectNames, additionalProperties, out bool hasTests, SelectedObjectsOnly);
				HasTests = hasTests;
			}
			catch (Exception exception)
			{
				// The message goes to the MSBuild log, and the whole exception goes to
				// ExceptionManager.
				Log.LogError(exception.Message);
				ExceptionManager.LogException(exception);
				isSuccessful = false;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.CreateDeployProject, isSuccessful);
				OutputUnsubscribe();
			}

			return isSuccessful;
		}

		#endregion

	}
}
