/*
 * Describes a deploy target in a cloud: its domain, instance and application counts,
 * name/value/location properties, and the applications on it.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GxCloud.Common.DTO
{
	public class DeployTarget
    {
		public Guid GUID{get; set;}

		public string Name{get; set;}

		public string Domain{get; set;}

		public int InstanceCount{get; set;}

		public int ApplicationCount{get; set;}

		public List<GXCProperty> Properties{get; set;}

		public List<ApplicationIdInfo> Applications{get; set;}
	}
}
