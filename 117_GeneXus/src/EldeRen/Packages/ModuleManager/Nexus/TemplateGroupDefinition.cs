/*
 * Pairs a resource name with an entry-point name for a template group.
 */
namespace EldeRen.Packages.ModuleManager.Nexus
{
	class TemplateGroupDefinition
	{
		public string ResourceName { get; set; }
		public string EntryPointName { get; set; }
	}
}
