using System;
using System.IO;

namespace EldeRen.Server.Services.Managers
{
	/// <summary>
	/// Written from its caller CheckoutFileManager: one checkout zip kept in the KB's cache folder,
	/// with when it was made (changes after it make it stale) and when it was last handed out (the
	/// LRU eviction orders by it). Disposing deletes the cached file.
	/// </summary>
	class CachedCheckoutFile : IDisposable
	{
		public CachedCheckoutFile(string kbName, string versionIds, string filePath)
		{
			KBName = kbName;
			VersionIds = versionIds;
			FileInfo = new FileInfo(filePath);
			Created = DateTime.Now;
			LastUsed = DateTime.UtcNow;
		}

		public string KBName { get; private set; }
		public string VersionIds { get; private set; }
		public FileInfo FileInfo { get; private set; }
		public DateTime Created { get; private set; }
		public DateTime LastUsed { get; set; }

		public void Dispose()
		{
			if (FileInfo != null && File.Exists(FileInfo.FullName))
				File.Delete(FileInfo.FullName);
		}
	}
}
