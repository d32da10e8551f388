/*
 * Holds one Jenkins build's id, status, timestamp and duration as public string fields set by the
 * constructor. The values are stored as given, with no parsing or validation.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Jalnora.Common.Tracing;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.ContinuousIntegration.Jenkins.Entities
{
	public class JenkinsBuild
	{
		public string id;
		public string status;
		public string timestamp;
		public string duration;

		public JenkinsBuild(string id, string status, string timestamp, string duration)
		{
			this.id = id;
			this.status = status;
			this.timestamp = timestamp;
			this.duration = duration;
		}
	}
}
