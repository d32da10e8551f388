/*
 * Built-in module server over one local directory: both GetBucket overloads return that directory
 * itself, so every module sits directly in it rather than in per-module subfolders, and the base
 * constructor receives false for saveSettings.
 */
namespace GeneXus.Packages.ModuleManager
{
	class BuiltInFileSystemModuleManagerServer : LocalFileSystemModuleManagerServer
	{
		public BuiltInFileSystemModuleManagerServer(string path) : base("Built-In", path, false) { }

		protected override string GetBucket(Jalnora.Architecture.Common.Services.ModulePackage modulePackage) { return m_Directory; }
		protected override string GetBucket(string opcFile) { return m_Directory; }
	}
}
