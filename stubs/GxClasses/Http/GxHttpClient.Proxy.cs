// Stand-in for GeneXus.Http.Client.GxHttpClient of GxClasses.dll (more of it, for the AI programs'
// CallApi, issue 21): the proxy a request goes through (with its credentials), the timeout in
// seconds, and client certificates, set on the System.Net request that Execute sends.
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace GeneXus.Http.Client
{
	public partial class GxHttpClient
	{
		readonly X509CertificateCollection certificates = new X509CertificateCollection();
		NetworkCredential proxyCredentials;

		/// <summary>The proxy's host; no proxy when empty.</summary>
		public string ProxyServerHost { get; set; }
		/// <summary>The proxy's port.</summary>
		public int ProxyServerPort { get; set; }
		/// <summary>Seconds a request may take; 0 leaves the framework's default.</summary>
		public int Timeout { get; set; }

		/// <summary>Credentials given to the proxy (method 0: Basic).</summary>
		public void AddProxyAuthentication(int method, string realm, string user, string password)
		{
			proxyCredentials = new NetworkCredential(user, password, realm ?? string.Empty);
		}

		/// <summary>A client certificate (a PKCS#12 or DER file) sent with every request from now on.</summary>
		public void AddCertificate(string fileName)
		{
			certificates.Add(new X509Certificate2(fileName));
		}

		/// <summary>A client certificate file protected by a password.</summary>
		public void AddCertificate(string fileName, string password)
		{
			certificates.Add(new X509Certificate2(fileName, password));
		}

		void Configure(HttpWebRequest request)
		{
			if (!string.IsNullOrWhiteSpace(ProxyServerHost))
			{
				WebProxy proxy = new WebProxy(ProxyServerHost.Trim(), ProxyServerPort);
				if (proxyCredentials != null)
					proxy.Credentials = proxyCredentials;
				request.Proxy = proxy;
			}
			if (Timeout > 0)
			{
				request.Timeout = Timeout * 1000;
				request.ReadWriteTimeout = Timeout * 1000;
			}
			if (certificates.Count > 0)
				request.ClientCertificates.AddRange(certificates);
		}
	}
}
