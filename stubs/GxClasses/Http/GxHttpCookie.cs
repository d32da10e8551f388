// Stand-in for GeneXus.Http.Server.GxHttpCookie of GxClasses.dll, the runtime library of the
// generated programs: a cookie that a program writes through GxHttpResponse.SetCookie.
using System;

namespace GeneXus.Http.Server
{
	public class GxHttpCookie
	{
		public string Name { get; set; } = string.Empty;
		public string CurrentValue { get; set; } = string.Empty;
		/// <summary>DateTime.MinValue: no expiry (a session cookie).</summary>
		public DateTime ExpirationDate { get; set; } = DateTime.MinValue;
		public string Path { get; set; } = "/";
		public string Domain { get; set; } = string.Empty;
		public bool Secure { get; set; }
		public bool HttpOnly { get; set; }
	}
}
