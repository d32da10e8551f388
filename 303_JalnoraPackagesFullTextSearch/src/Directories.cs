using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.FullTextSearch.OpenSearch;
using Jalnora.Common.Exceptions;

namespace Jalnora.Packages.FullTextSearch
{
	/// <summary>
	/// Both paths sit under the common application data folder and end with a backslash.
	/// </summary>
	public class Directories
	{
		/// <summary>
		/// Return the browse directory.
		/// </summary>
		public static string BrowseDirectory
		{
			get
			{
				return PathHelper.CommonAppDataPath + @"\FindTmp\";
			}
		}

		/// <summary>
		/// Return the resources directory.
		/// </summary>
		public static string ResourcesDirectory
		{
			get
			{
				return PathHelper.CommonAppDataPath + @"\FindTmp\Resources\";
			}
		}
	}
}
