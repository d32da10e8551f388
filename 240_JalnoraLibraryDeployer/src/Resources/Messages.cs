namespace Jalnora.LibraryDeployer.Resources
{
	/// <summary>
	/// The library deployer's texts, looked up in its Messages resources for the current UI culture.
	/// Written from the built callers (Consts); no Messages resources of the deployer are in the tree,
	/// so its texts are missing.
	/// </summary>
	public static class Messages
	{
		private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
					resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.LibraryDeployer.Resources.Messages", typeof(Messages).Assembly);
				return resourceMan;
			}
		}

		public static string JavaPlatform { get { return ResourceManager.GetString("JavaPlatform"); } }
		public static string NetPlatform { get { return ResourceManager.GetString("NetPlatform"); } }
	}
}
