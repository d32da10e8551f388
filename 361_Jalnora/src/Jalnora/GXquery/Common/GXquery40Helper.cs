/*
 * Talks to a GXquery web service over HTTP, starting from a base URL that the constructor trims to
 * the service folder. Every call builds its URL from that base, a page name and comma-joined query
 * values. Each request goes through the one shared cookie container, so the session that
 * GXqueryServicesOK opens with its optional batch login carries over to the metadata, upload,
 * submit and logout calls that follow. Most replies are plain text split on ';'. ExecuteRequest
 * turns any exception into a false result and an "unreachable" message, but the POST upload lets
 * exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using Jalnora.Common.Properties;
using System.Web;
using System.Reflection;
using System.Threading;
using Jalnora.Architecture.Common.Services;
using CommonServices = Jalnora.Architecture.Common.CommonServices;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.GXquery.Common
{
	class GXquery40Helper
	{
		const string getGXqueryExtVersionAspx = "agetgxqueryextensionversion.aspx";
		const string batchLoginGXAspx = "aBatchLoginGXAJAX.aspx";
		const string batchLogoutGXAspx = "aBatchLogoutGXAJAX.aspx";
		const string uploadFilesAspx = "aUploadFilesAJAX.aspx";
		const string submitImportMetadataAspx = "aSubmitImportMetadataAJAX.aspx";
		const string loginAspx = "login.aspx";
		const string loginGXAspx = "alogingx.aspx";
		const string gxqueryAspx = "gxquery.aspx";
		const string validateMetadataNameAspx = "avalidatemetadatanameAJAX.aspx";
		const string getMetadatasAspx = "agetmetadatasAJAX.aspx";
		const string getRepositoriesForGXAspx = "agetrepositoriesforgxAJAX.aspx";

		/// <summary>
		/// Shared by every request so that cookies set by the batch login are sent again on later
		/// calls.
		/// </summary>
		private CookieContainer cookies = new CookieContainer();
		private string m_GXqueryBaseURL = "";

		public GXquery40Helper(string URL)
		{
			m_GXqueryBaseURL = NormalizeGXqueryBaseURL(URL);
		}

		public Dictionary<string, string> GetMetadatas()
		{
			string metadatasUrl =m_GXqueryBaseURL + "/" + getMetadatasAspx;
			string responseString;
			ExecuteRequest(metadatasUrl, out responseString);
			// id+";"+name+";"+....
			string[] parms = responseString.Split(';');
			Dictionary<string, string> dd = new Dictionary<string, string>();
			// Reads id/name pairs in order. For example, "1;A;2;B" gives {1:A, 2:B}, and an odd
			// trailing element is dropped. An empty reply splits to one element, so the dictionary
			// is empty. A repeated id makes Add throw.
			for (int i = 0; i < parms.Length / 2; i++)
			{
				dd.Add(parms[2*i], parms[2*i+1]);
			}
			return dd;
		}

		public Dictionary<string, string> GetRepositories()
		{
			// GetLanguage adds "Japanese" only under a ja-JP UI culture; otherwise the query
			// string is empty.
			string repositoriesUrl = m_GXqueryBaseURL + "/" + getRepositoriesForGXAspx + "?" + GetLanguage();
			string responseString;
			ExecuteRequest(repositoriesUrl, out responseString);
			// id+";"+name+";"+id+";"+name ...
			string[] parms = responseString.Split(';');
			Dictionary<string, string> dd = new Dictionary<string, string>();
			for (int i = 0; i < parms.Length / 2; i++)
			{
				dd.Add(parms[2*i], parms[2*i+1]);
			}
			return dd;
		}

		internal string GetGXqueryURL(string MetaId, string user, string pwd, KBObject selectedObject)
		{
			// The credentials go inside the encrypted parameter block, and the selected object's
			// Guid is added after a comma, or nothing is added when no object is selected.
			return m_GXqueryBaseURL + "/" + loginGXAspx + "?" + EncryptURLParameters(new List<string>(new string[] { MetaId, user, pwd })) + "," + (selectedObject == null ? "" : selectedObject.Guid.ToString());
		}

		internal void SubmitImportMetadata(string MetaId, string MetaName, string RepositoryGUID, string exportFileServerPath, out string errDsc, out string newMetaId)
		{
			string secDsc = Messages.SubmitImporToGXquery;
			CommonServices.Output.StartSection(secDsc);
			CommonServices.Output.AddLine(MetaId == "" ? Messages.CreateMetadataSubmittedToGXquery : Messages.UpdateMetadataSubmittedToGXquery);
			string sResponseString;
			// The values are joined with commas as they are, with no URL encoding.
			string VerifyMetaNameURL = m_GXqueryBaseURL + "/" + submitImportMetadataAspx + "?" + MetaId + "," + MetaName + "," + RepositoryGUID + "," + exportFileServerPath;
			// The reply is "error;newId", and an empty error part means the submit succeeded.
			if (ExecuteRequest(VerifyMetaNameURL, out sResponseString))
			{
				string[] resultValues = sResponseString.Split(';');
				errDsc = resultValues[0];
				newMetaId = resultValues[1];
			}
			else
			{
				errDsc = Messages.ErrorSubmittingMetadataToGXquery;
				newMetaId = "";
			}
			if (errDsc != "")
				CommonServices.Output.AddErrorLine(errDsc);
			// The section is reported as successful only when no error text was set.
			CommonServices.Output.EndSection(secDsc, errDsc == "");
		}

		internal bool VerifyMetaName(string metaName, out string responseString)
		{
			string VerifyMetaNameURL = m_GXqueryBaseURL + "/" + validateMetadataNameAspx + "?" + metaName;
			ExecuteRequest(VerifyMetaNameURL, out responseString);
			// An empty reply means the name is accepted. A failed request leaves the "unreachable"
			// message here, so it returns false.
			return responseString == "";
		}

		public void SendExportToGXquery(bool isNewMetadata, string metaName, string exportXML, string formulasXML, string datastoresXML, string collation, bool allTransactions, out string exportFileServerPath)
		{
			string secDsc = Messages.UploadMetadataInformation;
			CommonServices.Output.StartSection(secDsc);
			// The query string carries the metadata name, the collation, and "Total" or "Partial".
			// The XML documents go in the POST body.
			HttpWebRequest req = (HttpWebRequest)WebRequest.Create(m_GXqueryBaseURL + "/" + uploadFilesAspx + "?" + metaName + "," + collation + "," + (allTransactions ? "Total" : "Partial"));
			req.CookieContainer = cookies;
			req.MaximumAutomaticRedirections = 4;
			// This limit is measured in kilobytes, so response headers may total up to 4 KB.
			req.MaximumResponseHeadersLength = 4;
			req.Credentials = CredentialCache.DefaultCredentials;
			req.Method = "POST";

			string ss = "";
			ss += HttpUtility.UrlEncode("KnowledgeBase") + "=" + HttpUtility.UrlEncode(exportXML) + "&";
			ss += HttpUtility.UrlEncode("Formulas") + "=" + HttpUtility.UrlEncode(formulasXML) + "&";
			ss += HttpUtility.UrlEncode("Datastores") + "=" + HttpUtility.UrlEncode(datastoresXML) + "&";
			// ASCII is enough because UrlEncode output contains only ASCII characters.
			System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
			byte[] data = encoding.GetBytes(ss);

			req.ContentType = "application/x-www-form-urlencoded";
			req.ContentLength = data.Length;
			Stream newStream = req.GetRequestStream();
			newStream.Write(data, 0, data.Length);
			newStream.Close();

			CommonServices.Output.AddLine(Messages.SendingKBInfomationToGXquery);
			HttpWebResponse response = (HttpWebResponse)req.GetResponse();
			StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
			string responseString = sr.ReadToEnd();

			response.Close();
			sr.Close();
			// The reply body is the server-side path of the uploaded files, which
			// SubmitImportMetadata takes as exportFileServerPath.
			exportFileServerPath = responseString;
			CommonServices.Output.EndSection(secDsc, true);
		}

		public bool GXqueryServicesOK(string user, string pwd, string metaId, ExtensionCommands extensionCommand, bool doLogin)
		{
			CommonServices.Output.AddText(string.Format(Messages.ContactingGXqueryAt, m_GXqueryBaseURL));
			string sAssemblyVersion = AssemblyVersion();
			string sResponseString;
			string sServicesVersionURL = m_GXqueryBaseURL + "/" + getGXqueryExtVersionAspx;
			bool bRes = ExecuteRequest(sServicesVersionURL, out sResponseString);
			if (bRes)
			{
				// The service must report exactly the same major.minor.build as this assembly
				// before any login is attempted.
				bRes = (sResponseString == sAssemblyVersion);
				if (bRes)
				{
					if (doLogin)
					{
						sServicesVersionURL = m_GXqueryBaseURL + "/" + batchLoginGXAspx + "?" + EncryptURLParameters(new List<string>(new string[] { metaId, user, pwd })) + "," + extensionCommand.ToString() + "," + GetLanguage();
						bRes = ExecuteRequest(sServicesVersionURL, out sResponseString);
						// Login counts as successful only when the server replies with exactly
						// "OK".
						bRes = (bRes && sResponseString == "OK");
					}
				}
				else if (CompareVersion(sAssemblyVersion, sResponseString) == 1)
				{
					// CompareVersion returns 1 when the server's first differing part is larger.
					// For example, assembly 4.0.5 against server 4.1.0 gives 1.
					sResponseString = string.Format(Messages.GXqueryVersionTooLow, sAssemblyVersion, sResponseString, m_GXqueryBaseURL);
				}
				else sResponseString = string.Format(Messages.GXqueryVersionTooHigh, sAssemblyVersion, m_GXqueryBaseURL);
			}
			// "Done" is written in every case. On failure the error line shows the unreachable
			// message, a version message or the login reply.
			CommonServices.Output.AddLine(Messages.Done);
			if (!bRes)
				CommonServices.Output.AddErrorLine(sResponseString);
			return bRes;
		}

		public void Logout()
		{
			string sResponseString;
			string sServicesVersionURL = m_GXqueryBaseURL + "/" + batchLogoutGXAspx;
			ExecuteRequest(sServicesVersionURL, out sResponseString);
		}

		private string GetLanguage()
		{
			string metadataLanguage;
			if (Thread.CurrentThread.CurrentUICulture.Name == "ja-JP")
				metadataLanguage = "Japanese";
			else
				metadataLanguage = "";

			return metadataLanguage;
		}
		/// <summary>
		/// Compares that version1 and version2 are compatibles, that is, changes in the last assembly version are allowed
		/// Assume both versions exists and acomplish the major.minor.build format
		/// </summary>
		private int CompareVersion(string v1, string v2)
		{
			string[] v1aux = v1.Split('.');
			string[] v2aux = v2.Split('.');
			// Only the first three dot-separated parts are compared. A version with fewer parts,
			// or a non-numeric part, makes the indexing or int.Parse throw.
			for (int i = 0; i < 3; i++)
			{
				int n1 = int.Parse(v1aux[i]);
				int n2 = int.Parse(v2aux[i]);
				int res = CompareNumber(n1, n2);
				if (res != 0) return res;
			}
			return 0;
		}

		private int CompareNumber(int n1, int n2)
		{
			if (n2 == n1) return 0;
			// The sign is taken from the second argument's point of view: 1 means n2 is larger.
			if (n2 > n1) return 1; else return -1;
		}

		private string NormalizeGXqueryBaseURL(string url)
		{
			// Quitar "http://127.0.0.1/service/gxquery.aspx?MetaId,GXquery,###"
			if (url.Contains("?"))
				url = url.Substring(0, url.IndexOf("?"));
			// Quitar " http://127.0.0.1/service/login.aspx"
			if (url.EndsWith(loginAspx))
				url = url.Remove(url.Length - loginAspx.Length, loginAspx.Length);
			// Quitar " http://127.0.0.1/service/gxquery.aspx"
			if (url.EndsWith(gxqueryAspx))
				url = url.Remove(url.Length - gxqueryAspx.Length, gxqueryAspx.Length);
			// Quitar " http://127.0.0.1/service/"
			if (url.EndsWith("/"))
				url = url.Remove(url.Length - 1, 1);
			return url;
		}

		/// <summary>
		/// Sends a GET with the shared cookies and reads the body as UTF-8. Any exception gives
		/// false, with the unreachable message as the response.
		/// </summary>
		private bool ExecuteRequest(string URL, out string responseString)
		{
			bool ok;
			/* Crear un objeto de petición para la URL deseada */
			try
			{
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
				//Permito poner credenciales por la red (estas quedan guardadas en cookies)
				req.CookieContainer = cookies;
				req.MaximumAutomaticRedirections = 4;
				req.MaximumResponseHeadersLength = 4;
				req.Credentials = CredentialCache.DefaultCredentials;

				/* Obtener respuesta */
				HttpWebResponse response = (HttpWebResponse)req.GetResponse();

				StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
				responseString = sr.ReadToEnd();
				response.Close();
				sr.Close();
				ok = true;
			}
			catch (Exception)
			{
				ok = false;
				responseString = Messages.GXqueryUnreachable;
			}
			return ok;
		}

		/// <summary>
		/// The member name is sent to the server through ToString in the batch login URL, so
		/// renaming a member changes the request.
		/// </summary>
		public enum ExtensionCommands
		{
			OpenGXquery,
			CreateGXqueryMetadata,
			UpdateGXqueryMetadata,
			OpenInGXquery
		} 

		/// <summary>
		/// Builds a bracketed, quoted list such as ["5","u","p"] without escaping quotes or commas
		/// inside the values. It then applies Encrypt64 and URL-encodes the result.
		/// </summary>
		private string EncryptURLParameters(List<string> parms)
		{
			string ss = "";
			foreach (string s in parms)
				ss += (ss == "" ? "" : ",") + "\"" + s + "\"";
			ss = "[" + ss + "]";
			return GeneXus.Utils.GXUtil.UrlEncode(Utils.Encrypt64(ss));
		}

		private string AssemblyVersion()
		{
			string s = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			s = s.Substring(0, s.LastIndexOf('.')); //Hasta el build number inclusive
			return s;
		}
	}
}
