namespace Jalnora.Architecture.Common.Cache
{
	/// <summary>
	/// Names of the user settings the cache reads, and the groups (sections) that hold them.
	/// </summary>
	internal static class UserConfigurationSettingConstants
	{
		public const string ModelObjectCacheLimit = "ModelObjectCacheLimit";

		public static class Groups
		{
			public const string Userbase = "Userbase";
		}
	}
}
