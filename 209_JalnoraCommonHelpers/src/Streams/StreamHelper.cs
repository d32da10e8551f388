using System.IO;

// Written from its callers (511's TeamWorkService2Handler writes each file a client streams to the
// team server to a file first; 197's TeamWorkService2Client does the same with the server's answers,
// telling a progress observer, 388's CreateKnowledgeBaseFromServerTask, of each read).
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

		/// <summary>
		/// Copies what is left of the stream to the file, which it creates or overwrites, telling the
		/// observer (when there is one) the buffer size and, after each read, the bytes read so far.
		/// </summary>
		public static void CopyTo(Stream source, string filePath, CopyProgressObserver observer)
		{
			const int bufferSize = 81920;
			if (observer != null)
				observer.BufferSize = bufferSize;
			byte[] buffer = new byte[bufferSize];
			int total = 0;
			using (FileStream target = File.Create(filePath))
			{
				int read;
				while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
				{
					target.Write(buffer, 0, read);
					total += read;
					if (observer != null)
					{
						observer.BytesRead = total;
						observer.BytesReaded(source, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// What is left of the stream, as bytes (647's deploy export writes a template's blob with it).
		/// </summary>
		public static byte[] GetBytes(Stream source)
		{
			using (MemoryStream target = new MemoryStream())
			{
				source.CopyTo(target);
				return target.ToArray();
			}
		}

		/// <summary>
		/// Follows a copy: the stream's length (when known), the buffer size, and the bytes read so far.
		/// </summary>
		public interface CopyProgressObserver
		{
			long StreamSize { get; set; }
			int BufferSize { get; set; }
			int BytesRead { get; set; }
			void BytesReaded(object sender, System.EventArgs args);
		}
	}
}
