/*
 * Describes one cloud a user can reach, with its deploy targets and databases.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GxCloud.Common.DTO
{
	public class CloudInfo
	{
		public Guid GUID{get; set;}

		public string Name{get; set;}

		public List<DeployTarget> DeployTargets {get; set;}

		public List<DatabaseInfo> Databases {get; set;}
    }
}
