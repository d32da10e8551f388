/*
 * Two string constants that name the configuration entries for the default directory and default
 * environment used when creating.
 */
namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// Holds Configuration Constants.
	/// </summary>
	public static class ConfigurationConstants
	{
		public const string DEFAULT_DIRECTORY_FOR_CREATE = "DefaultDirectoryForCreate";
		public const string DEFAULT_ENVIRONMENT_FOR_CREATE = "DefaultEnvironmentForCreate";
	}
}
