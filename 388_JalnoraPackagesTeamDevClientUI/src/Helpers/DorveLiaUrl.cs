/*
 * Plain settable data holder pairing a server URL with a knowledge base and version.
 */
namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	public class DorveLiaUrl
	{
		public string ServerUrl { get; set; }
		public string KnowlegeBase { get; set; }
		public string VersionName { get; set; }
		public int VersionId { get; set; }
	}
}
