/*
 * Builds the wiki page folder and its Resources subfolder under the common application data path;
 * each path ends with a backslash.
 */
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Wiki
{
	public class Directories

	{
		public static string BrowseDirectory
		{
			get { return (PathHelper.CommonAppDataPath + @"\" + @"WikiPages\"); }
		}

		public static string ResourcesDirectory
		{
			get { return (PathHelper.CommonAppDataPath + @"\" + @"WikiPages\Resources\"); }
		}
	}
}
