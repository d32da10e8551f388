// Written from its callers (399's DesignFileReaderHelper, which registers the folders a design file
// is unpacked into, and 776's Package, which deletes them when the knowledge base closes): no part
// held it.
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Common.Helpers.IO
{
	/// <summary>
	/// The temporary folders registered during a session, deleted together.
	/// </summary>
	public class TempIOManager
	{
		public static TempIOManager Single { get; } = new TempIOManager();

		private readonly HashSet<string> m_Directories = new HashSet<string>();

		public void AddTempDirectory(string directory)
		{
			lock (m_Directories)
				m_Directories.Add(directory);
		}

		/// <summary>
		/// Deletes the registered folders that exist (a folder in use stays) and forgets them all.
		/// </summary>
		public void Delete()
		{
			lock (m_Directories)
			{
				foreach (string directory in m_Directories)
				{
					try
					{
						if (Directory.Exists(directory))
							Directory.Delete(directory, true);
					}
					catch (IOException)
					{
					}
					catch (System.UnauthorizedAccessException)
					{
					}
				}
				m_Directories.Clear();
			}
		}
	}
}
