/*
 * Holds a revision's identifier, date, message and user as strings, plus a list of object strings.
 * The constructor stores the given list reference itself, not a copy.
 */
using System.Collections.Generic;

namespace EldeRen.ContinuousIntegration.Jenkins.Entities
{
	public class JenkinsGXRevision
	{
		public string revision;
		public string date;
		public string message;
		public string user;
		public List<string> objects;

		public JenkinsGXRevision(string revision, string date, string message, string user, List<string> objects)
		{
			this.revision = revision;
			this.date = date;
			this.message = message;
			this.user = user;
			this.objects = objects;
		}
	}
}
