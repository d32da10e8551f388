/*
 * Base for tasks that use the team development service for a KB. It holds the server credentials
 * and version name from MSBuild, checks that the service client is available, and builds request
 * data. InitializeTask must run before NewData is used, because it sets the Model that each data
 * package carries; it also subscribes to the output and throws when the service is unavailable.
 */
using System;
using System.Linq;

using Jalnora.MsBuild.Common.Resources;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using static Jalnora.Architecture.Common.CommonServices;

namespace Jalnora.MsBuild.Common
{
	/// <summary>
	/// Represents a NormeTra task (<see cref="JalnoraTask"/>) that works with a KB. Subscribes to the Output.
	/// </summary>
	public abstract class NormeTraTask : JalnoraTask
	{
		#region MSBuild Parameters

		public string ServerUserName { get; set; }
		public string ServerPassword { get; set; }
		public string ServerToken { get; set; }
		public string VersionName { get; set; }

		#endregion

		protected void ShowException(Exception ex)
		{
			try
			{
				// Writes each inner exception message from the first inner one inward, then the
				// outer message last. An error while writing is logged and swallowed.
				for (Exception innerEx = ex.InnerException; innerEx != null; innerEx = innerEx.InnerException)
				{
					CommonServices.Output.AddErrorLine(innerEx.Message);
				}
				
				CommonServices.Output.AddErrorLine(ex.Message);
			}
			catch (Exception e)
			{
				Jalnora.Common.Exceptions.ExceptionManager.LogException(e);
			}
		}

		protected IKBVersion GetFromKBVersion(TeamDevelopmentData data, string versionName)
		{
			// Version names match case-insensitively and the first match wins; no match becomes an
			// exception.
			var kbVersion = BLServices.TeamDevClient.GetVersions(data, false).FirstOrDefault(ver => ver.Name.Equals(versionName, StringComparison.InvariantCultureIgnoreCase));

			if (kbVersion == null)
				throw new Exception(Messages.FormatCouldNotFindVersion(versionName));

			return kbVersion;
		}

		protected void CheckServiceAvailability()
		{
			if (!BLServices.IsTeamDevClientAvailable)
				throw new Exception(Messages.TeamDevNotAvailable);
		}

		protected void InitializeTask()
		{
			OutputSubscribe();
			CheckServiceAvailability();
			// Null when there is no current KB.
			Model = KB?.DesignModel;
		}

		protected KBModel Model { get; private set; }

		/// <summary>
		/// Gets a new data package to be used in applications using the TeamDevelopment service.
		/// </summary>
		protected TeamDevelopmentData NewData => new TeamDevelopmentData
		{
			Instance = Guid.NewGuid(),
			Model = Model,
			User = ServerUserName,
			AuthenticationToken = ServerToken,
			Password = ServerPassword,
			KeepTryingOnTimeout = true,
		};
	}
}
