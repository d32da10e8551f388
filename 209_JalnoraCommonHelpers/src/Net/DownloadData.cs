using System;
using System.IO;
using System.Net;

namespace Jalnora.Common.Helpers.Net
{
	/// <summary>
	/// An open download of one URL: its response stream, where it starts and how big the whole
	/// file is. A destination file already there is resumed from its end where the server takes
	/// a byte range.
	/// </summary>
	public class DownloadData
	{
		private WebResponse m_Response;
		private Stream m_Stream;
		private long m_Size = -1;
		private long m_Start;

		/// <summary>
		/// Null when the URL cannot be opened.
		/// </summary>
		public static DownloadData Create(string url, string destination)
		{
			DownloadData data = new DownloadData();
			try
			{
				if (File.Exists(destination))
					data.m_Start = new FileInfo(destination).Length;

				WebRequest request = WebRequest.Create(url);
				HttpWebRequest httpRequest = request as HttpWebRequest;
				if (httpRequest != null && data.m_Start > 0)
					httpRequest.AddRange(data.m_Start);
				else
					data.m_Start = 0;

				data.m_Response = request.GetResponse();
				HttpWebResponse httpResponse = data.m_Response as HttpWebResponse;
				// A server that ignores the range sends the whole file again.
				if (httpResponse != null && httpResponse.StatusCode != HttpStatusCode.PartialContent)
					data.m_Start = 0;
				if (data.m_Response.ContentLength >= 0)
					data.m_Size = data.m_Start + data.m_Response.ContentLength;
				data.m_Stream = data.m_Response.GetResponseStream();
				return data;
			}
			catch (Exception e) when (e is WebException || e is IOException || e is UriFormatException || e is NotSupportedException)
			{
				data.Close();
				return null;
			}
		}

		public Stream DownloadStream
		{
			get { return m_Stream; }
		}

		public long StartPoint
		{
			get { return m_Start; }
		}

		public long FileSize
		{
			get { return m_Size; }
		}

		public bool IsProgressKnown
		{
			get { return m_Size > 0; }
		}

		public void Close()
		{
			if (m_Stream != null)
				m_Stream.Close();
			if (m_Response != null)
				m_Response.Close();
		}
	}
}
