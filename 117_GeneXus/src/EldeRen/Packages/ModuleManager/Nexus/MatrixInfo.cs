/*
 * Holds a repository id and URL, passed to POM templates under the key "matrix".
 */
namespace EldeRen.Packages.ModuleManager.Nexus
{
	class MatrixInfo
	{
		public string Id { get; set; }
		public string Url { get; set; }
	}
}
