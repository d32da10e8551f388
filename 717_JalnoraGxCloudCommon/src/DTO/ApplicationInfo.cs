/*
 * Holds the status snapshot of one application, as returned by ApplicationStatus and the deploy
 * methods of the cloud service interface.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GxCloud.Common.DTO
{
	public enum ApplicationStatus
	{
		OK,
		STOPPED,
		DEPLOYING,
		STOPPING,
		LAST_DEPLOY_FAILED,
		NOT_READY
	};

	public class ApplicationInfo
	{
		public ApplicationStatus Status { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// Each entry gives one deploy unit's name and URL.
		/// </summary>
		public List<DeployUnit> Urls { get; set; }

		public string ConsoleURL { get; set; }

		public int ActiveDeployID { get; set; }

		public Guid ActiveInstallationID { get; set; }

		public string Generator { get; set; }
	}
}
