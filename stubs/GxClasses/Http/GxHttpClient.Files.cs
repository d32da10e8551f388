// Stand-in for GeneXus.Http.Client.GxHttpClient of GxClasses.dll (more of it, for the AI programs,
// issue 21): files sent as the request's body after its text, the last answer's headers, and the
// last answer's body saved to a file.
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace GeneXus.Http.Client
{
	public partial class GxHttpClient
	{
		readonly List<string> files = new List<string>();
		WebHeaderCollection responseHeaders;
		byte[] responseBytes = new byte[0];

		/// <summary>Adds the file's content to the next request's body (after its text).</summary>
		public void AddFile(string fileName, string name)
		{
			files.Add(fileName);
		}

		byte[] Body()
		{
			using (MemoryStream content = new MemoryStream())
			{
				byte[] text = Encoding.UTF8.GetBytes(body.ToString());
				content.Write(text, 0, text.Length);
				foreach (string file in files)
				{
					byte[] bytes = File.ReadAllBytes(file);
					content.Write(bytes, 0, bytes.Length);
				}
				return content.ToArray();
			}
		}

		/// <summary>A header of the last answer; "" when it has none or no answer came.</summary>
		public string GetHeader(string name)
		{
			return responseHeaders?[name] ?? string.Empty;
		}

		/// <summary>Saves the last answer's body, as it came, to the file.</summary>
		public void ToFile(string fileName)
		{
			string folder = Path.GetDirectoryName(Path.GetFullPath(fileName));
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(fileName, responseBytes);
		}
	}
}
