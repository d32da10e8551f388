// Stand-in for GeneXus.Http.Client.GxHttpClient of GxClasses.dll (see GxHttpClient.cs): its form
// variables. Each is added to the body as a URL-encoded name=value pair, the body then sent as an
// HTML form (application/x-www-form-urlencoded) unless a Content-type header names another.
using System;
using System.Collections.Generic;
using System.Net;

namespace GeneXus.Http.Client
{
	public partial class GxHttpClient
	{
		public void AddVariable(string name, string value)
		{
			if (!headers.Exists(h => string.Equals(h.Key, "Content-type", StringComparison.OrdinalIgnoreCase)))
				headers.Insert(0, new KeyValuePair<string, string>("Content-type", "application/x-www-form-urlencoded"));
			if (body.Length > 0)
				body.Append('&');
			body.Append(WebUtility.UrlEncode(name)).Append('=').Append(WebUtility.UrlEncode(value ?? string.Empty));
		}
	}
}
