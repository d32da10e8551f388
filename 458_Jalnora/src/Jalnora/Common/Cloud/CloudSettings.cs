namespace Jalnora.Common.Cloud
{
	/// <summary>
	/// The data sent to the cloud services in a request; each property is one of the request
	/// parameters named in <see cref="ObroLioParameters"/>.
	/// </summary>
	public class CloudSettings
	{
		public CloudSettings(string userName)
		{
			UserName = userName;
		}

		public string UserName { get; private set; }
		public string OAuthToken { get; set; }
		public string ProductVersion { get; set; }
		public string ProductVersionType { get; set; }
		public string KBName { get; set; }
		public string VersionName { get; set; }
		public string VersionGuid { get; set; }
		public string EnvironmentGuid { get; set; }
		public string EnvironmentName { get; set; }
		public string EnvironmentGenerator { get; set; }
		public string EnvironmentHost { get; set; }
		public string EnvironmentWebServer { get; set; }
		public string EnvironmentDBMS { get; set; }
		public string EnvironmentDBName { get; set; }
		public string EnvironmentDBUser { get; set; }
		public string EnvironmentDBUserPassword { get; set; }
		public string EnvironmentDBServer { get; set; }
		public Jalnora.Architecture.Common.Services.CloudConnectionData.DBTypes EnvironmentDBType { get; set; }
		public bool MustCreateDB { get; set; }
		public string RequestType { get; set; }
	}
}
