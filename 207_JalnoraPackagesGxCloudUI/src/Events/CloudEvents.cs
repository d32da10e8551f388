/*
 * Publishes one constant event key string shared with its subscribers.
 */
namespace Jalnora.Packages.GxCloud.UI.Events
{
	public static class CloudEvents
	{
		public const string AfterDeployApplication = "event://KnowledgeBase/Cloud_AfterDeployApp";
	}
}
