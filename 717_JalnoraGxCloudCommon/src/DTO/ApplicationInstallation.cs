/*
 * Shapes for an application's installations: each installation pairs a GUID with a deploy number,
 * grouped under the application's GUID along with its databases.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GxCloud.Common.DTO
{
	public class DeployUnit
	{
		public string Name { get; set; }

		public string Url { get; set; }
	}

	public class ApplicationInstallation
	{
		public Guid InstallationID { get; set; }

		public int DeployID { get; set; }
	}

	public class ApplicationInstallations
	{
		public Guid ApplicationGUID { get; set; }

		public List<ApplicationInstallation> Installations { get; set; }

		public List<DatabaseInfo> Databases { get; set; }
	}
}
