/*
 * Version checks on KM file info, where a null info fails both. Version 3.2 passes both, 3.3
 * passes only IsTiloOrPrevious, and 4.0 passes neither.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services.KMW;

namespace Jalnora.Packages.KnowledgeManager.Helpers
{
	internal static class KMFileInfoHelper
	{
		public static bool IsCardalOrPrevious(KMFileInfo fileInfo)
		{
			return fileInfo != null && (fileInfo.MajorVersion < 3 || (fileInfo.MajorVersion == 3 && fileInfo.MinorVersion <= 2));
		}

		public static bool IsTiloOrPrevious(KMFileInfo fileInfo)
		{
			return fileInfo != null && (fileInfo.MajorVersion < 3 || (fileInfo.MajorVersion == 3 && fileInfo.MinorVersion <= 3));
		}
	}
}
