using Microsoft.Build.Utilities;
using Jalnora.Architecture.Common.Packages;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// This Task is used to modify the PackagesCatalog.xml location.
	/// </summary>
	public class SetCatalog : Task
	{
		/// <summary>
		/// Sets PackagesCatalog.CacheFilePath. A null path fails the task, but an empty string is
		/// accepted.
		/// </summary>
		public override bool Execute()
		{
			if (FilePath == null)
				return false;
			PackagesCatalog.CacheFilePath = FilePath;
			return true;
		}

		public string FilePath { get; set; }
	}
}
