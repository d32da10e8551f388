namespace GeneXus.Deploy.MSBuild.Tasks.Resources
{
	/// <summary>
	/// The deploy tasks' texts, looked up in their Messages resources for the current UI culture (a
	/// Format method fills in the text named without "Format"). Written from the callers; no Messages
	/// resources of these tasks are in the tree, so their texts are missing.
	/// </summary>
	public static class Messages
	{
		private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
					resourceMan = new Jalnora.Common.Localization.CachingResourceManager("GeneXus.Deploy.MSBuild.Tasks.Resources.Messages", typeof(Messages).Assembly);
				return resourceMan;
			}
		}

		public static string InvalidGAMPlatform { get { return ResourceManager.GetString("InvalidGAMPlatform"); } }
		public static string FormatCouldNotFindGAMLibrary(params object[] args) { return string.Format(ResourceManager.GetString("CouldNotFindGAMLibrary"), args); }
		public static string FormatCouldNotFindStateDependencies(params object[] args) { return string.Format(ResourceManager.GetString("CouldNotFindStateDependencies"), args); }
		public static string FormatCouldNotFindStateFile(params object[] args) { return string.Format(ResourceManager.GetString("CouldNotFindStateFile"), args); }
		public static string FormatCouldNotParseStateFile(params object[] args) { return string.Format(ResourceManager.GetString("CouldNotParseStateFile"), args); }
		public static string FormatErrorParsingDependencies(params object[] args) { return string.Format(ResourceManager.GetString("ErrorParsingDependencies"), args); }
		public static string FormatErrorParsingObjectDependencies(params object[] args) { return string.Format(ResourceManager.GetString("ErrorParsingObjectDependencies"), args); }
		public static string FormatFileNotFound(params object[] args) { return string.Format(ResourceManager.GetString("FileNotFound"), args); }
		public static string FormatInvalidPath(params object[] args) { return string.Format(ResourceManager.GetString("InvalidPath"), args); }
		public static string FormatServiceFileNotFound(params object[] args) { return string.Format(ResourceManager.GetString("ServiceFileNotFound"), args); }
		public static string FormatTooManyServiceFiles(params object[] args) { return string.Format(ResourceManager.GetString("TooManyServiceFiles"), args); }
	}
}
