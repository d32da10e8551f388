using System.Globalization;

namespace Jalnora.Common.Helpers.Resources
{
	/// <summary>
	/// The texts the helpers show or put in their exceptions.
	/// </summary>
	internal static class Messages
	{
		public static string Authorized
		{
			get { return "Authorized"; }
		}

		public static string LocalMachine
		{
			get { return "Local machine"; }
		}

		public static string MissingProjectPath
		{
			get { return "The project path is missing."; }
		}

		public static string MissingExecutablePath
		{
			get { return "The executable path is missing."; }
		}

		public static string FormatProjectFileNotFound(object projectPath)
		{
			return string.Format(CultureInfo.CurrentCulture, "The project file '{0}' was not found.", projectPath);
		}

		public static string FormatZipperFileNotFound(object path)
		{
			return string.Format(CultureInfo.CurrentCulture, "The file or folder '{0}' to zip was not found.", path);
		}
	}
}
