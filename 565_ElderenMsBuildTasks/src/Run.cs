/*
 * Builds and runs a single knowledge base object named by ObjectName. Execute resolves the object
 * in the design model and turns the Build, BuildCalled, ForceRebuild and DetailedNavigation flags
 * into BuildOptions. It then passes those options, the object's key and Parameters to a build
 * command created by BuildCommandFactory.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Commands;
using Jalnora.MsBuild.Common;
using System;
using System.Collections.Generic;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace Elderen.MsBuild.Tasks
{
	public class Run : JalnoraTask
	{
		/// <summary>
		/// Build and BuildCalled default to true, so both options stay on unless the project sets
		/// them to false.
		/// </summary>
		public Run()
		{
			Build = true;
			BuildCalled = true;
		}

		#region Properties

		[Required]
		public string ObjectName { get; set; }

		public bool ForceRebuild { get; set; }

		public bool BuildCalled { get; set; }

		public bool DetailedNavigation { get; set; }

		public string Parameters { get; set; }

		public bool Build { get; set; }

		#endregion

		public override bool Execute()
		{
			bool ret = true;
			// Without a loaded KB, nothing happens and the task returns true.
			if (KB != null)
			{
				if (ObjectName == null)
					return false;

				base.OutputSubscribe();

				try
				{
                    CommonServices.Output.StartSection("Run", Elderen.MsBuild.Tasks.Resources.Messages.Run);
					KBObject obj = ObjectNameHelper.Get(KB.DesignModel, ObjectName, true);

					// An object that can't be found returns false, and the finally block still
					// closes the section, reporting true because ret is unchanged.
					if (obj == null)
						return false;

					BuildOptions options;
					if (Build)
					{
						options = BuildOptions.RebuildIncludes | BuildOptions.SkipDbVerification | BuildOptions.SkipIndexVerification | BuildOptions.RunSpecific;

						if (BuildCalled) options |= BuildOptions.BuildCalled;

						if (ForceRebuild) options |= BuildOptions.ForceRebuild;

						if (DetailedNavigation) options |= BuildOptions.DetailedNavigation;
					}
					else
					{
						// With Build false, the other flags are ignored and the object is run
						// without being built.
						options = BuildOptions.ForceRun | BuildOptions.NoBuild;
					}

					ret = BuildCommandFactory.Factory.Create(new BuildArgs(KB.DesignModel, options, GetEntityKeyAsEnumerable(obj.Key))
					{
						ExecuteParams = Parameters
					}).Do();
				}
				catch (Exception Ex)
				{
                    CommonServices.Output.AddErrorLine(Ex);
					ret = false;
				}
				finally
				{
                    CommonServices.Output.EndSection("Run", Elderen.MsBuild.Tasks.Resources.Messages.Run, ret);
					base.OutputUnsubscribe();
				}
			}
			return ret;
		}

		/// <summary>
		/// Wraps the single key as a sequence, because BuildArgs takes a collection of keys.
		/// </summary>
		private static IEnumerable<Jalnora.Udm.Framework.EntityKey> GetEntityKeyAsEnumerable(Jalnora.Udm.Framework.EntityKey key)
		{
			yield return key;
		}
	}
}
