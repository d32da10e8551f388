/*
 * Plain data holder naming a capability by namespace and name, tagged with one of two capability
 * kinds.
 */
using System;
using System.Xml.XPath;

namespace SolneTo.SmartDevices.Helpers
{
	public class DeviceCapability
	{
		public enum CapabilityType
		{
			Capability,
			DeviceCapability
		}

		public string Namespace { get; set; }
		public CapabilityType Type { get; set; }
		public string Name { get; set; }
	}
}
