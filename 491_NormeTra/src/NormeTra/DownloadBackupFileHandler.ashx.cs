/*
 * Streams a file from disk to the HTTP client as an attachment download. The first request
 * parameter gives both the disk path and the download name. The file is sent in 4096-byte chunks
 * with buffering off, and sending stops if the client disconnects. Any failure is logged, its
 * message is written into the response, and the response is always closed.
 */
using System;
using System.IO;
using System.Web;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;

namespace NormeTra
{
	public class DownloadBackupFileHandler : IHttpHandler
	{
		public bool IsReusable { get { return true; } }

		public void ProcessRequest(HttpContext context)
		{
			// Expects "path,name": "D:\b\x.bak,x.bak" gives filepath "D:\b\x.bak" and filename
			// "x.bak". This split runs before the try, so its exceptions skip the catch below.
			string[] parts = context.Request.Params[0].Split(new char[] { ',' });
			string filename = parts[1];
			string filepath = parts[0];

			HttpResponse response = context.Response;
			try
			{
				response.ClearHeaders();
				response.ClearContent();
				response.ContentType = "application/octet-stream";
				response.AppendHeader("Content-Disposition", "attachment; filename=" + filename);
				response.AppendHeader("Content-Length", new FileInfo(filepath).Length.ToString());
				// With buffering off, each Flush sends its chunk at once instead of holding the
				// whole file in memory.
				response.Buffer = false;

				using (FileStream inputStream = new FileStream(filepath, FileMode.Open))
				{
					byte[] buffer = new byte[4096];
					int readed = 0;
					while ((readed = inputStream.Read(buffer, 0, buffer.Length)) > 0)
					{
						if (response.IsClientConnected)
						{
							response.OutputStream.Write(buffer, 0, readed);
							response.Flush();
						}
						else
						{
							TraceManager.Error("client disconnected", null);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Unexpected error downloading file", ex);
				response.Write("Error : " + ex.Message);
			}
			finally
			{
				response.Close();
			}
		}
	}
}
