/*
 * MSBuild task that asks GXDManager to build a frontend deployment project file from the current
 * model and publishes its path in FrontendProjectFile. Execute gets the model through the lazy
 * Model property and turns the AdditionalProperties items into a name/value dictionary. It also
 * rewrites any "deploymentunit:"-prefixed entries in FrontendObjectNames before calling
 * CreateFrontendProjectFile. Output subscription and the output section open at the start and
 * close in the finally block, which runs on every path, including the early return when no model
 * is found.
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
	public class CreateDeployFrontendProject : JalnoraTask
	{
		#region data members

		/// <summary>
		/// Cached model; it stays null while the design environment is missing, so a later read of
		/// Model tries again.
		/// </summary>
		private KBModel m_model;

		#endregion

		#region Static fields

		/// <summary>
		/// Matched case-insensitively at the start of an object name, and its length is cut off
		/// when the name is rewritten.
		/// </summary>
		private const string DEPLOYMENT_UNIT_TYPE_PREFIX = "deploymentunit:";

		#endregion

		#region task properties

		public string FrontendProjectName { get; set; }
		public string[] FrontendObjectNames { get; set; }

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
		/// Each item's ItemSpec becomes the property name and its "PropertyValue" metadata the
		/// value.
		/// </summary>
		public ITaskItem[] AdditionalProperties { get; set; }

		/// <summary>
		/// Gets the value of the resultant ouput.
		/// </summary>
		[Output]
		public string FrontendProjectFile { get; private set; }

		private string SourcePath { get; set; }

		/// <summary>
		/// Database from which to extract the objects.
		/// </summary>
		private KBModel Model
		{
			get
			{
				// Returns null when the design model has no environment yet, which Execute reports
				// as an invalid model.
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
						// Dictionary.Add throws on a repeated ItemSpec, so a duplicate property
						// name makes the task fail through the catch block.
						additionalProperties.Add(propertyElement.ItemSpec, propertyElement.GetMetadata("PropertyValue"));
					}
				}

				// It is not a public API of the descriptor
				if (FrontendObjectNames != null)
				{
					string ocName = null;
					for (int i = 0; i < FrontendObjectNames.Length; i++)
					{
						// If the descriptor name were D, the entry "DeploymentUnit:Web" would
						// become "D:Web"; entries without the prefix are left alone.
						if (FrontendObjectNames[i].StartsWith(DEPLOYMENT_UNIT_TYPE_PREFIX, StringComparison.OrdinalIgnoreCase))
						{
							// The descriptor is looked up once, on the first matching entry, and
							// not at all when no entry matches.
							if (ocName == null)
							{
								ocName = PackageManager.Manager.GetKBObjectDescriptor(ObjClass.DeploymentUnitCategory).Name;
							}
							// Writes back into the same array that FrontendObjectNames holds, so
							// the rewritten names are the ones passed on.
							FrontendObjectNames[i] = ocName + ":" + FrontendObjectNames[i].Substring(DEPLOYMENT_UNIT_TYPE_PREFIX.Length);
						}

					}
				}

				var deployManager = new GXDManager(Model);
				FrontendProjectFile = deployManager.CreateFrontendProjectFile(FrontendProjectName, SourcePath, FrontendObjectNames, additionalProperties);
			}
			catch (Exception exception)
			{
				// The short message goes to the MSBuild log, and the full exception goes to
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
