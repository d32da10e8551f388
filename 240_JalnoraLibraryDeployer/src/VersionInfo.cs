namespace Jalnora.LibraryDeployer
{
	/// <summary>
	/// The programs that check the installed version and deploy.
	/// </summary>
	public class VersionInfo
	{
		public string CheckVersionProgram { get; set; }

		public string DeployerProgram { get; set; }
	}

	/// <summary>
	/// Raised by the serializers' readers after a VersionInfo has been read.
	/// </summary>
	public delegate void VersionInfoDeserializedHandler(VersionInfo versionInfo);
}
