/*
 * Carries the Maven group, artifact, version, name and storage name derived from a module package,
 * for use by POM templates.
 */
using System;

namespace EldeRen.Packages.ModuleManager.Nexus
{
	class MavenInfo
	{
		public string GroupId { get; internal set; }
		public string ArtifactId { get; internal set; }
		public string Version { get; internal set; }
		public string Name { get; internal set; }
		public string StorageName { get; internal set; }

	}
}
