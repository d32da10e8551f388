// Stand-in for GeneXus.Http.Client.GxHttpClient of GxClasses.dll, the runtime library of the
// generated programs: the HTTP client a procedure fills (host, port, headers, body) and runs,
// here sending a real request through System.Net.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Http.Client
{
	public partial class GxHttpClient : IGxHttpClient
	{
		readonly IGxContext context;
		readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
		readonly StringBuilder body = new StringBuilder();
		string response = string.Empty;

		public GxHttpClient(IGxContext context)
		{
			this.context = context;
			Port = 80;
		}

		public GxHttpClient() : this(null)
		{
		}

		public string Host { get; set; }
		public int Port { get; set; }
		/// <summary>1 for https, 0 for http.</summary>
		public short Secure { get; set; }
		public string BaseURL { get; set; }
		/// <summary>0 when the last request got a 2xx answer; else the status code, or 1 when no answer came.</summary>
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = string.Empty;

		public void AddHeader(string name, string value)
		{
			headers.Add(new KeyValuePair<string, string>(name, value));
		}

		public void AddString(string text)
		{
			body.Append(text);
		}

		string Url(string name)
		{
			if (Uri.TryCreate(name, UriKind.Absolute, out Uri absolute) && (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps))
				return name;
			string baseUrl = (BaseURL ?? string.Empty).Trim('/');
			string path = (name ?? string.Empty).TrimStart('/');
			string url = (Secure == 1 ? "https" : "http") + "://" + Host + ":" + Port + "/";
			if (baseUrl.Length > 0)
				url += baseUrl + "/";
			return url + path;
		}

		public void Execute(string method, string name)
		{
			ErrCode = 0;
			ErrDescription = string.Empty;
			StatusCode = 0;
			response = string.Empty;
			responseHeaders = null;
			responseBytes = new byte[0];
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url(name));
				request.Method = method;
				Configure(request);
				foreach (KeyValuePair<string, string> header in headers)
				{
					if (string.Equals(header.Key, "Content-type", StringComparison.OrdinalIgnoreCase))
						request.ContentType = header.Value;
					else if (string.Equals(header.Key, "Accept", StringComparison.OrdinalIgnoreCase))
						request.Accept = header.Value;
					else
						request.Headers[header.Key] = header.Value;
				}
				if ((body.Length > 0 || files.Count > 0) && method != "GET")
				{
					byte[] bytes = Body();
					request.ContentLength = bytes.Length;
					using (Stream stream = request.GetRequestStream())
						stream.Write(bytes, 0, bytes.Length);
				}
				if (authorization != null)
					request.Headers[HttpRequestHeader.Authorization] = authorization;
				using (HttpWebResponse answer = (HttpWebResponse)request.GetResponse())
				{
					StatusCode = (short)(int)answer.StatusCode;
					response = Read(answer);
				}
			}
			catch (WebException e) when (e.Response is HttpWebResponse failed)
			{
				ErrCode = (short)(int)failed.StatusCode;
				StatusCode = ErrCode;
				ErrDescription = failed.StatusDescription;
				response = Read(failed);
			}
			catch (Exception e)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
			finally
			{
				body.Clear();
				files.Clear();
				headers.Clear();
			}
		}

		string Read(HttpWebResponse answer)
		{
			responseHeaders = answer.Headers;
			using (MemoryStream content = new MemoryStream())
			{
				answer.GetResponseStream().CopyTo(content);
				responseBytes = content.ToArray();
			}
			return Encoding.UTF8.GetString(responseBytes);
		}

		/// <summary>The body of the last answer.</summary>
		public override string ToString()
		{
			return response;
		}

		/// <summary>The HTTP status of the last answer; 0 when none came.</summary>
		public short StatusCode { get; private set; }

		string authorization;

		/// <summary>Credentials sent with every request from now on (method 0: Basic).</summary>
		public void AddAuthentication(int method, string realm, string user, string password)
		{
			if (method == 0)
				authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
		}

		/// <summary>The address a request for that name goes to.</summary>
		public string GetRequestURL(string name)
		{
			return Url(name);
		}
	}
}
