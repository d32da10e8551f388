/*
 * Talks to a remote web application over HTTP for the host. The constructor trims the given URL to
 * a site root, and each call appends a page name to it. Every request shares one cookie container,
 * so cookies set by the batch login reply are sent with later calls. GXqueryServicesOK comes
 * first: it checks the server's version against this assembly's and only then logs in if asked.
 * Listing, upload and import calls follow, and Logout ends the session. Progress and errors are
 * written to CommonServices.Output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Net;
using System.IO;
using GeneXus.Utils;
using GeneXus.Encryption;
using System.Web;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.GXquery.Common
{

    class GXquery40Helper
    {

        #region Constants

        const String getGXqueryExtVersionAspx = @"agetgxqueryextensionversion.aspx"; //This one returns the GXquery extension version (pre-login). Used to warn about incompatible versions.
        const String batchLoginGXAspx = @"aBatchLoginGXAJAX.aspx"; //This one returns GXlogin cookies, which might be hard to get via Silent XEv2 pre login)
        const String batchLogoutGXAspx = @"aBatchLogoutGXAJAX.aspx"; //This one ends the GXquery session
        const string uploadFilesAspx = @"aUploadFilesAJAX.aspx";
        const string submitImportMetadataAspx = @"aSubmitImportMetadataAJAX.aspx";
        const string loginAspx = @"login.aspx";
        const string loginGXAspx = @"alogingx.aspx";
        const string gxqueryAspx = @"gxquery.aspx";
        const string validateMetadataNameAspx = @"avalidatemetadatanameAJAX.aspx";
        const String getMetadatasAspx = @"agetmetadatasAJAX.aspx";
        const String getRepositoriesForGXAspx = @"agetrepositoriesforgxAJAX.aspx";

        /// <summary>
        /// Key that Encrypt64 passes to Crypto.Encrypt64 when EncryptURLParameters encrypts the
        /// login parameter lists.
        /// </summary>
        static string EncryptQueryKey = "ENCRYPTION_KEY_PLACEHOLDER";

        #endregion


        #region Public Methods
        /// <summary>
        /// Reads a flat key;value;key;value reply into a dictionary, so 'a;Sales;b;HR' gives
        /// a→Sales and b→HR. The loop runs Length/2 times, so an odd last item is dropped, and a
        /// repeated key makes Add throw. If the request fails, the GXqueryUnreachable text is
        /// parsed the same way.
        /// </summary>
        public Dictionary<String, String> GetMetadatas()
        {
            String URL = m_GXqueryBaseURL + @"/" + getMetadatasAspx;
            String stringResponse;

            ExecuteRequest(URL, out stringResponse);

            String[] responseArray = stringResponse.Split(';');
            Dictionary<String, String> dictionary = new Dictionary<String, String>();
            for (int i = 0; i < responseArray.Length / 2; i++)
            {
                dictionary.Add(responseArray[2 * i], responseArray[2 * i + 1]);
            }
            return dictionary;
        }

        /// <summary>
        /// Parses the reply in pairs like GetMetadatas. The query string is only GetLanguage's
        /// result, so outside ja-JP the URL ends in a bare '?'.
        /// </summary>
        public Dictionary<String, String> GetRepositories()
        {
            String URL = m_GXqueryBaseURL + @"/" + getRepositoriesForGXAspx + @"?" + GetLanguage();
            String stringResponse;

            ExecuteRequest(URL, out stringResponse);

            String[] responseArray = stringResponse.Split(';');
            Dictionary<String, String> dictionary = new Dictionary<String, String>();
            for (int i = 0; i < responseArray.Length / 2; i++)
            {
                dictionary.Add(responseArray[2 * i], responseArray[2 * i + 1]);
            }
            return dictionary;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Only the exact culture name ja-JP maps to a word. Every other culture, including neutral
        /// 'ja', gives an empty string.
        /// </summary>
        private String GetLanguage()
        {
            String sLanguage = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            switch (sLanguage)
            {
                case "ja-JP":
                    return "Japanese";
                default:
                    return "";
            }
        }
        #endregion

        #region Constructors
        public GXquery40Helper(String URL)
        {
            m_GXqueryBaseURL = NormalizeGXqueryBaseURL(URL);
        }
        #endregion

        #region Members

        /// <summary>
        /// Also used by the POST in SendExportToGXquery, not only by ExecuteRequest.
        /// </summary>
        private CookieContainer cookies = new CookieContainer(); //Keeps the GXquery session cookies between requests
        private String m_GXqueryBaseURL = ""; //Where the GXquery extension is

        #endregion

        #region Private Methods
        /// <summary>
        /// Compares the first three dot-separated parts as numbers and returns at the first
        /// difference: 1 when v2 is higher, -1 when v1 is higher. For example, '2.10.0' against
        /// '2.9.5' gives -1 at the second part. Parts past the third are ignored. Fewer than three
        /// parts, or a non-numeric part, throws.
        /// </summary>
        private int CompareVersion(string v1, string v2)
        {
            string[] v1a = v1.Split('.');
            string[] v2a = v2.Split('.');
            for (int i = 0; i < 3; i++)
            {
                int i1 = int.Parse(v1a[i]);
                int i2 = int.Parse(v2a[i]);
                int cmp = CompareNumber(i1, i2);
                if (cmp != 0)
                    return cmp;
            }
            return 0;
        }

        private int CompareNumber(int n1, int n2)
        {
            //AC1: Same version
            if (n2 == n1)
                return 0;
            //AC2: Higher GXextension version
            if (n2 > n1)
                return 1;
            //AC3: Lower GXextension version
            if (n2 < n1)
                return -1;
            return 0;
        }

        String NormalizeGXqueryBaseURL(String url)
        {
            if (url.Contains("?"))
                url = url.Substring(0, url.IndexOf("?"));
            if (url.EndsWith(loginAspx))
                url = url.Remove(url.Length - loginAspx.Length, loginAspx.Length);
            if (url.EndsWith(gxqueryAspx))
                url = url.Remove(url.Length - gxqueryAspx.Length, gxqueryAspx.Length);
            if (url.EndsWith(@"/"))
                url = url.Remove(url.Length - 1, 1);
            return url;
        }

        /// <summary>
        /// Sends a GET with the shared cookies and default credentials, then reads the body as
        /// UTF-8. Any exception, including an HTTP error status thrown by GetResponse, returns
        /// false and sets responseString to the GXqueryUnreachable message.
        /// </summary>
        private Boolean ExecuteRequest(String URL, out String responseString)
        {
            Boolean result;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
                req.CookieContainer = cookies;
                req.MaximumAutomaticRedirections = 4;
                req.MaximumResponseHeadersLength = 4;
                req.Credentials = CredentialCache.DefaultCredentials;

                //Get the response
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream, Encoding.UTF8);
                responseString = reader.ReadToEnd();

                response.Close();
                reader.Close();
                result = true;
            }
            catch (Exception)
            {
                result = false;
                responseString = Messages.GXqueryUnreachable;
            }

            return result;
        }

        /// <summary>
        /// ToString sends the member name to the batch login page, so renaming a member changes the
        /// text sent.
        /// </summary>
        public enum ExtensionCommands
        {
            OpenGXquery,
            CreateGXqueryMetadata,
            UpdateGXqueryMetadata,
            OpenInGXquery
        }


        /// <summary>
        /// Joins the values into a JSON string array by concatenation, so ["1","ann","pw"] is the
        /// text built from three items. It then encrypts that text and URL-encodes it for a query
        /// string.
        /// </summary>
        private string EncryptURLParameters(List<String> parms)
        {
            //JSON Sample: parms = ["p1", "p2"...., "Pn"]
            string json = "";
            foreach (string s in parms)
            {
                json += (json==""?"" : ",") + @"""" + s + @"""";
            }
            json = "[" + json + "]";
            String encrypedParms = Encrypt64(json);

            String encryptURLParm = GeneXus.Utils.GXUtil.UrlEncode(encrypedParms);
            return encryptURLParm;

        }


        #endregion

        #region Internal Methods

        /// <summary>
        /// Builds a login link without calling it: the encrypted [MetaId, user, pwd] array, a
        /// comma, then the selected object's Guid. If no object is selected, nothing follows the
        /// comma.
        /// </summary>
        internal String GetGXqueryURL(String MetaId, String user, String pwd, Jalnora.Architecture.Common.Objects.KBObject selectedObject)
        {
            List<String> parms = new List<string>();
            parms.Add(MetaId);
            parms.Add(user);
            parms.Add(pwd);
            return m_GXqueryBaseURL + @"/" + loginGXAspx + @"?" + this.EncryptURLParameters(parms) + @","
                    + (selectedObject == null ? "" : selectedObject.Guid.ToString());
        }

        /// <summary>
        /// An empty MetaId picks the create message; any other value picks the update message. The
        /// four values are joined with commas into the query string. A reply 'err;id' splits into
        /// errDsc and metaId, so ';42' means success with id 42. The section is closed as
        /// successful only when errDsc is empty.
        /// </summary>
        internal void SubmitImportMetadata(String MetaId, String MetaName, String RepositoryId, String exportFileServerPath,out String errDsc,out String metaId)
        {
            String section = Messages.SubmitImporToGXquery;
            CommonServices.Output.StartSection(section);

            CommonServices.Output.AddLine(MetaId == "" ? Messages.CreateMetadataSubmittedToGXquery : Messages.UpdateMetadataSubmittedToGXquery);

            String stringResponse;

            String URL = m_GXqueryBaseURL + @"/" + submitImportMetadataAspx + @"?" + MetaId + "," + MetaName + "," + RepositoryId + "," + exportFileServerPath;

            if (ExecuteRequest(URL, out stringResponse))
            {
                String[] responseArray = stringResponse.Split(';');
                errDsc = responseArray[0];
                metaId = responseArray[1];
            }
            else
            {
                errDsc = Messages.ErrorSubmittingMetadataToGXquery;
                metaId = "";
            }
            if (errDsc != "")
                CommonServices.Output.AddErrorLine(errDsc);

            CommonServices.Output.EndSection(section, errDsc == "");
        }

        /// <summary>
        /// An empty reply means the name is accepted. Any other reply, including the unreachable
        /// message after a failed request, returns false and is handed back in responseString.
        /// </summary>
        internal Boolean VerifyMetaName(String metaName, out String responseString)
        {
            String URL = m_GXqueryBaseURL + @"/" + validateMetadataNameAspx + @"?" + metaName;
            ExecuteRequest(URL, out responseString);
            return (responseString == "") ? true : false;
        }

        /// <summary>
        /// Posts the three XML documents as form fields through the shared cookies, without going
        /// through ExecuteRequest. Any network or HTTP error reaches the caller. The reply body is
        /// returned as exportFileServerPath, the value SubmitImportMetadata later puts in its query
        /// string.
        /// </summary>
        public void SendExportToGXquery(Boolean isNewMetadata, String metaName, String exportXML, String formulasXML, String datastoresXML, String collation, out String exportFileServerPath)
        {
            String section = Messages.UploadMetadataInformation;
            CommonServices.Output.StartSection(section);

            String URL = m_GXqueryBaseURL + @"/" + uploadFilesAspx + @"?" + metaName + "," + collation;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);

            req.CookieContainer = cookies;
            req.MaximumAutomaticRedirections = 4;
            req.MaximumResponseHeadersLength = 4;
            req.Credentials = CredentialCache.DefaultCredentials;

            //Start the request
            req.Method = "POST";
            String postData = "";
            // UrlEncode turns every field into ASCII, so ASCIIEncoding below keeps each character.
            postData += HttpUtility.UrlEncode(@"KnowledgeBase") + "=" + HttpUtility.UrlEncode(exportXML) + "&";
            postData += HttpUtility.UrlEncode(@"Formulas") + "=" + HttpUtility.UrlEncode(formulasXML) + "&";
            postData += HttpUtility.UrlEncode(@"Datastores") + "=" + HttpUtility.UrlEncode(datastoresXML) + "&";

            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] byte1 = encoding.GetBytes(postData);

            req.ContentType = @"application/x-www-form-urlencoded";
            req.ContentLength = byte1.Length;
            Stream stream = req.GetRequestStream();

            stream.Write(byte1, 0, byte1.Length);
            stream.Close();

            CommonServices.Output.AddLine(Messages.SendingKBInfomationToGXquery);

            // POST the data.  
            HttpWebResponse response = (HttpWebResponse)req.GetResponse();
            Stream dataStream = response.GetResponseStream();
            StreamReader reader = new StreamReader(dataStream, Encoding.UTF8);
            String ResponseContent = reader.ReadToEnd();
            response.Close();
            reader.Close();

            exportFileServerPath = ResponseContent;
            CommonServices.Output.EndSection(section, true);
        }

        /// <summary>
        /// Needs an exact string match between the server's version reply and AssemblyVersion. On a
        /// mismatch, a client at 3.0.5 against a reply of 3.1.0 makes CompareVersion return 1 and
        /// formats GXqueryVersionTooLow; any other result formats GXqueryVersionTooHigh. Login is
        /// sent only when the versions match and doLogin is set, and it succeeds only on the reply
        /// 'OK'. On failure, the failing reply or message is written as an error line after Done.
        /// </summary>
        public Boolean GXqueryServicesOK(String user, String pwd, String metaId, ExtensionCommands extensionCommand, Boolean doLogin)
        {
            CommonServices.Output.AddText(String.Format(Messages.ContactingGXqueryAt, m_GXqueryBaseURL));

            String AssemblyFileVersion = AssemblyVersion();
            String resultHTML;
            String URL = m_GXqueryBaseURL + @"/" + getGXqueryExtVersionAspx;

            Boolean result = ExecuteRequest(URL, out resultHTML);

            if (result)
            {
                //Check Versions
                //Make sure there's no extension update for the GXquery client!
                result = (resultHTML == AssemblyFileVersion);

                // ExtensionClient outdated
                if (!result )
                {
                    //Version Mismatch, Client is higher version than Extension server
                    if (CompareVersion(AssemblyFileVersion, resultHTML) == 1)
                        resultHTML = String.Format(Messages.GXqueryVersionTooLow, AssemblyFileVersion, resultHTML, m_GXqueryBaseURL);
                    //Version Mismatch, Client is lower version than Extension server
                    else
                        resultHTML = String.Format(Messages.GXqueryVersionTooHigh, AssemblyFileVersion, m_GXqueryBaseURL);
                }
                else
                {
                    if (doLogin)
                    {
                        List<String> parms = new List<string>();
                        parms.Add(metaId);
                        parms.Add(user);
                        parms.Add(pwd);
                        // The query string holds the encrypted [metaId, user, pwd] array, the
                        // command name and the language, separated by commas.
                        URL = m_GXqueryBaseURL + @"/" + batchLoginGXAspx + @"?" + this.EncryptURLParameters(parms) + @"," + extensionCommand.ToString() + "," + GetLanguage();
                        result = ExecuteRequest(URL, out resultHTML);
                        result = (result && resultHTML == "OK");
                    }
                }
            }
            CommonServices.Output.AddLine(Messages.Done);

            if (!result)
                CommonServices.Output.AddErrorLine(resultHTML);

            return result;
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// The reply and the success flag are both discarded.
        /// </summary>
        public void Logout()
        {
            String resultHTML;
            String URL = m_GXqueryBaseURL + @"/" + batchLogoutGXAspx;
            ExecuteRequest(URL, out resultHTML);
        }

        public String Encrypt64(String s)
        {
            return Crypto.Encrypt64(s, EncryptQueryKey);
        }

        string AssemblyVersion()
        {
            string assemblyFileVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            assemblyFileVersion = assemblyFileVersion.Substring(0, assemblyFileVersion.LastIndexOf('.'));
            return assemblyFileVersion;
        }
        #endregion

    }
}
