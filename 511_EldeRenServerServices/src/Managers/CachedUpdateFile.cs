using System;
using System.IO;

namespace EldeRen.Server.Services.Managers
{
	/// <summary>
	/// Written from its caller UpdateFileManager: the one update package kept per model, the
	/// point it updates from (Since), the property flags it was built with, and when it was
	/// cached (changes after Timestamp make it stale). Disposing deletes the cached file.
	/// </summary>
	class CachedUpdateFile : IDisposable
	{
		public CachedUpdateFile(string kbName, int modelId, DateTime since, bool kbProperties, bool environmentProperties, bool versionProperties, string filePath)
		{
			KBName = kbName;
			ModelId = modelId;
			Since = since;
			KBProperties = kbProperties;
			EnvironmentProperties = environmentProperties;
			VersionProperties = versionProperties;
			FileInfo = new FileInfo(filePath);
			Timestamp = DateTime.Now;
		}

		public string KBName { get; private set; }
		public int ModelId { get; private set; }
		public DateTime Since { get; private set; }
		public bool KBProperties { get; private set; }
		public bool EnvironmentProperties { get; private set; }
		public bool VersionProperties { get; private set; }
		public FileInfo FileInfo { get; private set; }
		public DateTime Timestamp { get; private set; }

		public void Dispose()
		{
			if (FileInfo != null && File.Exists(FileInfo.FullName))
				File.Delete(FileInfo.FullName);
		}
	}
}
