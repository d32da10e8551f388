/*
 * Holds an action, a name and a guid as public string fields set by the constructor.
 */
namespace EldeRen.ContinuousIntegration.Jenkins.Entities
{
	public class JenkinsGXObject
	{
		public string action;
		public string name;
		public string guid;

		public JenkinsGXObject(string action, string name, string guid)
		{
			this.action = action;
			this.name = name;
			this.guid = guid;
		}
	}
}
