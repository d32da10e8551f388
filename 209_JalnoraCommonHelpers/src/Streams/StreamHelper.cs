using System.IO;

// Written from its callers (511's TeamWorkService2Handler writes each file a client streams to the
// team server to a file first; 197's TeamWorkService2Client does the same with the server's answers).
namespace Jalnora.Common.Helpers.Streams
{
	/// <summary>
	/// Stream copies.
	/// </summary>
	public static class StreamHelper
	{
		/// <summary>
		/// Copies what is left of the stream to the file, which it creates or overwrites.
		/// </summary>
		public static void CopyTo(Stream source, string filePath)
		{
			using (FileStream target = File.Create(filePath))
			{
				source.CopyTo(target);
			}
		}
	}
}
