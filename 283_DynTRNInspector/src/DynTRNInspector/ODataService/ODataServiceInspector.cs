/*
 * Inspects an OData service. Initialize downloads the service's $metadata document, after an
 * optional login and with optional extra headers or relaxed certificate checks, and reads the
 * OData-Version response header to decide whether to create a V4 inspector, a V3 inspector or
 * both. Both inspectors receive the same downloaded bytes. Inspect tries them in order and returns
 * the first successful result. The protected AddDependency records dependencies between
 * transactions by name, and InspectedDependenciesToInspectorDependencies later turns them into
 * links between transaction objects. AfterImport stores the saved metadata file in the model as a
 * file object flagged for extraction.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Resources;
using System;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Expressions;
using Jalnora.Udm.Utils;
using Jalnora.Architecture.Common.Objects.Properties;

namespace DynTRNInspector.ODataService
{
    public class ODataServiceInspector : IDynTRNInspector, IDynImportCallbacks
    {

        /// <summary>
        /// Import settings; Initialize and the constructor set them, and they are passed to each
        /// version-specific inspector.
        /// </summary>
        protected ImportConfig Config { get; set; }

        /// <summary>
        /// Maps a list of attributes to the group created for it; key equality is decided by the
        /// IListComparer instance given here.
        /// </summary>
        protected IDictionary<IList<InspectorAttribute>, InspectorGroup> mKeyCreatedGroup
            = new JsonDictionary<IList<InspectorAttribute>, InspectorGroup>(new IListComparer<IList<InspectorAttribute>, InspectorAttribute>());

        protected IDictionary<string, string> entitySetEntityNameMap = new Dictionary<string, string>();
        /// <summary>
        /// Dependencies stored by transaction name before the transactions can be resolved;
        /// InspectedDependenciesToInspectorDependencies turns them into transaction-to-transaction
        /// links.
        /// </summary>
        protected IDictionary<InspectorTransaction, IList<string>> trnDependencies = new Dictionary<InspectorTransaction, IList<string>>();

        /// <summary>
        /// This and the following properties forward to inspectorInfo, so they reflect whatever
        /// that object holds when read.
        /// </summary>
        public IList<InspectorTransaction> Trns { get { return inspectorInfo.trns; } }
        public IList<InspectorGroup> CreatedGroups { get { return inspectorInfo.createdGroups; } }
        public ReferenceCounter<InspectorAttribute> Atts { get { return inspectorInfo.atts; } }
        public HashSet<InspectorAttribute> CreatedAtts { get { return inspectorInfo.createdAtts; } }

        public IDictionary<InspectorGroup, IList<InspectorTransaction>> MapGroupTrn { get { return inspectorInfo.mapGroupTrn; } }
        public IDictionary<InspectorTransaction, IList<IInspectorMessage>> MapTrnWarningsAndErrors { get { return inspectorInfo.mapTrnWarningsAndErrors; } }
        public IDictionary<IList<InspectorAttribute>, InspectorGroup> MapKeyCreatedGroup { get { return mKeyCreatedGroup; } }
        public IDictionary<string, InspectorDomain> mapDomains { get { return inspectorInfo.mapDomains; } }

        [Browsable(false)]
        public KBModel kbModel;

        public int maxNumericLength;

        protected string odataUri;
        protected string user;
        protected string password;
        protected bool ignoreMetadataErrors;

        /// <summary>
        /// XmlSerializer looks for a ShouldSerialize method named after a member; returning false
        /// keeps kbModel out of the serialized output, and Browsable(false) hides it from property
        /// grids.
        /// </summary>
        public bool ShouldSerializekbModel()
        {
            return false;
        }

        /// <summary>
        /// Names used when reading metadata to recognise computed and identity (store-generated)
        /// properties.
        /// </summary>
        internal const string ANNOTATION_COMPUTED = "Computed";
        internal const string PROPERTY_STORE_GENERATED_PATTERN = "StoreGeneratedPattern";
        internal const string PROPERTY_VALUE_IDENTITY = "Identity";
        protected ServiceInspectorInfo inspectorInfo;

        /// <summary>
        /// String keys for OData-specific properties kept on inspected objects.
        /// </summary>
        protected class ODataProperties
        {
            public const string IsLink = "IsLink";
            public const string LinkPartner1 = "LinkPartner1"; // teacher.Tasks
            public const string LinkPartner2 = "LinkPartner2"; // task.Teacher
            public const string NotStoredAtts = "NotStoredAtts";
            public const string IsCollectionMember = "IsColMember"; // Collections
            public const string IsCollectionMemberComplex = "IsColMemberComplex"; // Complex collections
            public const string IsSubtypeSelf = "IsSubtypeSelf";
            public const string SubtypeTarget = "SubtypeTarget";
            public const string IsOData3 = "OData3";
        }

        /// <summary>
        /// Bit flags meant to be combined; for example IsSubtypeSelf | IsLink gives 0x5.
        /// </summary>
        [Flags]
        internal enum TrnFlags
        {
            None = 0x0,
            IsSubtypeSelf = 0x1,
            FlattenKeyCollection = 0x2,
            IsLink = 0x4
        }

        /// <summary>
        /// Relative folder, built with the platform's path separator, that AfterImport sets as the
        /// extract folder for the stored metadata file.
        /// </summary>
        internal static string METADATA_LOCATION = System.IO.Path.Combine("Metadata", "Services");

        public ODataServiceInspector() { }


        /// <summary>
        /// Reads MAX_NUMERIC_LEN from the knowledge base properties; mVersionSpecificInspectors is
        /// not created here, so Inspect still needs Initialize to have run.
        /// </summary>
        internal ODataServiceInspector(KBModel kbModel, string _odataUri, string _user, string _password, bool ignoreMetadataErrors, ImportConfig config)
        {
            this.kbModel = kbModel;
            this.odataUri = _odataUri;
            this.user = _user;
            this.password = _password;
            this.ignoreMetadataErrors = ignoreMetadataErrors;
            this.maxNumericLength = kbModel.KB.Properties.GetPropertyValue<int>("MAX_NUMERIC_LEN");
            Config = config;
        }

        /// <summary>
        /// Filled by Initialize in order: V4 first, then V3.
        /// </summary>
        private List<IDynTRNInspector> mVersionSpecificInspectors;

        /// <summary>
        /// Awaits each version-specific inspector in turn and returns the first result whose
        /// success flag is true. If none succeeds, it returns false, a default (null) info, and the
        /// first non-null error message met, or an empty string. Initialize must run first, because
        /// it creates the list.
        /// </summary>
        public virtual async System.Threading.Tasks.Task<(bool success, ServiceInspectorInfo info, string error)> Inspect()
        {

            var reasonLine = default(string);
            var inspectorInfo = default(ServiceInspectorInfo);
            foreach (var inspector in mVersionSpecificInspectors)
            {
                var (y, s, x) = await inspector.Inspect();
                if (y)
                {
                    return (true, s, x);
                }
                // Keeps the earliest error rather than the last one.
                reasonLine = reasonLine ?? x;
            }
            return (false, inspectorInfo, reasonLine ?? string.Empty);
        }

        /// <summary>
        /// Backslashes are escaped before quotes; in the other order, the backslash added for a
        /// quote would be doubled. Example: a"b becomes a\"b. A null value gives null.
        /// </summary>
        private static string EscapeJson(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Parses additionalInfo, prepares and sends the metadata request, and builds the
        /// version-specific inspectors from the response. A certificate callback installed here is
        /// restored in the finally block, so it is only in effect while the metadata is fetched.
        /// </summary>
        public void Initialize(KBModel kbModel, string serviceUri, string user, string password, string additionalInfo, ImportConfig config)
        {
            this.Config = config;
            this.kbModel = kbModel;
            System.Net.Security.RemoteCertificateValidationCallback prevCallback = null;
            bool callbackReplaced = false;
            try
            {
                bool ignoreMetadataErrors = false;
                // Trailing slashes are removed so that /$metadata and /Login can be appended
                // cleanly; prefixUri keeps the base address for the login call.
                odataUri = serviceUri.TrimEnd('/');
                var prefixUri = odataUri;
                odataUri += "/$metadata";
                string SapLogin = null;
                System.Net.WebRequest request = System.Net.WebRequest.Create(odataUri);
                if (user != null && password != null)
                {
                    request.Credentials = new System.Net.NetworkCredential(user, password);
                }

                // additionalInfo holds key=value pairs separated by semicolons. Entries without
                // '=' are skipped, and only the key is trimmed. Example:
                // "header=Accept:application/xml;AllowUnsecure=True".
                foreach (var param in additionalInfo.Split(';'))
                {
                    var pos = param.IndexOf('=');
                    if (pos != -1)
                    {
                        var key = param.Substring(0, pos).Trim();
                        var value = param.Substring(pos + 1);
                        if (key.Equals("header", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (!string.IsNullOrWhiteSpace(value))
                            {
                                // WebHeaderCollection.Add(string) expects the whole "Name:Value"
                                // header text.
                                request.Headers.Add(value);
                            }
                        }
                        else if (key.Equals("IgnoreMetadataErrors", StringComparison.InvariantCultureIgnoreCase) &&
                            value.Trim().Equals("True", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // This local value, not the field, is what gets passed to the
                            // inspectors.
                            ignoreMetadataErrors = true;
                        }
                        else if (key.Equals("SapLogin", StringComparison.CurrentCultureIgnoreCase) &&
                            !odataUri.StartsWith("file:", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Ignored for file: addresses, since no login endpoint exists there.
                            SapLogin = value;
                        }
                        else if (key.Equals("AllowUnsecure", StringComparison.InvariantCultureIgnoreCase) &&
                            value.Trim().Equals("True", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Only the first AllowUnsecure entry installs a callback, so
                            // prevCallback holds the process-wide callback in place before this
                            // call rather than this method's own.
                            if (!callbackReplaced)
                            {
                                prevCallback = System.Net.ServicePointManager.ServerCertificateValidationCallback;
                                callbackReplaced = true;
                                var previous = prevCallback;
                                var serviceHost = new Uri(odataUri).Host;
                                System.Net.ServicePointManager.ServerCertificateValidationCallback =
                                    new System.Net.Security.RemoteCertificateValidationCallback(
                                        (sender, certificate, chain, sslPolicyErrors) =>
                                        {
                                            // Any certificate is accepted for requests to the
                                            // service host. Other hosts go to the previous
                                            // callback or, if there was none, pass only when there
                                            // are no SSL policy errors.
                                            if (sender is System.Net.HttpWebRequest certRequest &&
                                                certRequest.RequestUri != null &&
                                                string.Equals(certRequest.RequestUri.Host, serviceHost, StringComparison.OrdinalIgnoreCase))
                                            {
                                                return true;
                                            }
                                            return previous != null
                                                ? previous(sender, certificate, chain, sslPolicyErrors)
                                                : sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                                        }
                                    );
                            }
                        }
                    }
                }

                // Before fetching metadata, logs in with a JSON body and copies the B1SESSION
                // cookie from the response onto the metadata request.
                if (SapLogin != null)
                {
                    using (var client = new System.Net.WebClient())
                    {
                        // CompanyDB comes from splitted setting, since we need it in the SAP Login procedure
                        string request1 = $"{{\"UserName\":\"{EscapeJson(user)}\",\"Password\":\"{EscapeJson(password)}\",\"CompanyDB\":\"{EscapeJson(SapLogin)}\"}}";
                        var loginAddress = new Uri($"{prefixUri}/Login");

                        // Expect100Continue is turned off for the login address only during this
                        // call and restored in the finally block.
                        var sp = System.Net.ServicePointManager.FindServicePoint(loginAddress);
                        var defaultValue = sp.Expect100Continue;
                        sp.Expect100Continue = false;
                        try
                        {
                            // When using SAP, perform first a login to store the cookies to pass them through the HttpWebRequest.
                            client.UploadString(loginAddress, request1);
                            string headerCookies = client.ResponseHeaders.Get("Set-Cookie");
                            if (!string.IsNullOrEmpty(headerCookies))
                            {
                                string patternOne = "B1SESSION=";
                                int indexOne = headerCookies.IndexOf(patternOne);
                                if (indexOne >= 0)
                                {
                                    string patternTwo = ";";
                                    int indexTwo = headerCookies.IndexOf(patternTwo, indexOne);

                                    string patternThree = "ROUTEID=";
                                    int indexThree = headerCookies.IndexOf(patternThree, indexTwo);

                                    // Takes the text between "B1SESSION=" and the next ';'.
                                    // Example: "B1SESSION=abc;path=/" gives indexOne 0 and
                                    // indexTwo 13, so Substring(10, 3) returns "abc".
                                    var b1session = headerCookies.Substring(indexOne + patternOne.Length, indexTwo - indexOne - patternOne.Length);

                                    // Add them to the request.
                                    if (request is System.Net.HttpWebRequest httpWebReq)
                                    {
                                        if (httpWebReq.CookieContainer == null)
                                        {
                                            httpWebReq.CookieContainer = new System.Net.CookieContainer();
                                        }

                                        httpWebReq.CookieContainer.Add(new System.Net.Cookie("B1SESSION", b1session, "/", loginAddress.Host));
                                        // Timeout is in milliseconds: 600000 is ten minutes for
                                        // the metadata download.
                                        httpWebReq.Timeout = 600000;
                                    }
                                }
                            }
                        }
                        finally
                        {
                            sp.Expect100Continue = defaultValue;
                        }
                    }
                }

                mVersionSpecificInspectors = new List<IDynTRNInspector>();

                var response = request.GetResponse();

                // Both versions are tried unless the header rules out V3. A header starting with
                // '4' or higher keeps only V4. A missing header, or one starting lower, keeps
                // both, with V4 tried first.
                var odata4 = true;
                var odata3 = true;

                if (response.SupportsHeaders)
                {
                    var versionHeader = response.Headers.Get("OData-Version");
                    if (!string.IsNullOrEmpty(versionHeader) &&
                        versionHeader.Length > 0 &&
                        versionHeader[0] >= '4')
                    {
                        if (versionHeader[0] >= '4')
                        {
                            odata3 = false;
                        }
                        else
                        {
                            odata4 = false;
                        }
                    }
                }

                // The response is copied into a MemoryStream so it can be disposed now, and both
                // inspectors can read the same content.
                var responseAsString = new System.IO.StreamReader(response.GetResponseStream()).ReadToEnd();
                var memoryStream = new MemoryStream();
                var streamWriter = new StreamWriter(memoryStream);
                streamWriter.Write(responseAsString);
                streamWriter.Flush();
                response.Dispose();

                if (odata4)
                {
                    // The position is reset before each constructor so each inspector starts
                    // reading at the beginning of the shared stream.
                    memoryStream.Position = 0;
                    mVersionSpecificInspectors.Add(new V4.ODataServiceInspector(memoryStream, kbModel, odataUri, user, password, ignoreMetadataErrors, Config));
                }
                if (odata3)
                {
                    memoryStream.Position = 0;
                    mVersionSpecificInspectors.Add(new V3.ODataServiceInspector(memoryStream, kbModel, odataUri, user, password, ignoreMetadataErrors, Config));
                }
            }
            finally
            {
                if (callbackReplaced)
                {
                    System.Net.ServicePointManager.ServerCertificateValidationCallback = prevCallback;
                }
            }
        }

        /// <summary>
        /// Records a dependency by name only. Null input and a dependency on the transaction's own
        /// name are ignored, and repeated names are added again.
        /// </summary>
        protected void AddDependency(InspectorTransaction trn, string dependency)
        {
            if ((trn == null) || (dependency == null) || ((trn as InspectorClass).Name == dependency))
            {
                return;
            }

            IList<string> dependencies;
            if (!trnDependencies.TryGetValue(trn, out dependencies))
            {
                dependencies = new List<string>();
                trnDependencies.Add(trn, dependencies);
            }
            dependencies.Add(dependency);
        }

        /// <summary>
        /// Groups inspectorInfo.trns by name, since several transactions can share one. Each
        /// recorded name dependency is then linked to every transaction with that name, and names
        /// matching no transaction are dropped. It must run after inspectorInfo.trns is filled.
        /// </summary>
        protected void InspectedDependenciesToInspectorDependencies()
        {
            IDictionary<string, IList<InspectorTransaction>> nametoInspectorTrn = new Dictionary<string, IList<InspectorTransaction>>();

            foreach (InspectorTransaction trn in inspectorInfo.trns)
            {
                IList<InspectorTransaction> trns;
                string name = trn.Name;
                if (!nametoInspectorTrn.TryGetValue(name, out trns))
                {
                    trns = new List<InspectorTransaction>();
                    nametoInspectorTrn.Add(name, trns);
                }
                trns.Add(trn);
            }

            foreach (InspectorTransaction trn in trnDependencies.Keys)
            {
                foreach (string dependency in trnDependencies[trn])
                {
                    IList<InspectorTransaction> trns;
                    if (nametoInspectorTrn.TryGetValue(dependency, out trns))
                    {
                        foreach (InspectorTransaction innerTrn in trns)
                        {
                            AddDependency(trn, innerTrn);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends into inspectorInfo.trnDependencies, creating the list on first use; it neither
        /// removes duplicates nor checks for self-links.
        /// </summary>
        private void AddDependency(InspectorTransaction trn, InspectorTransaction dependency)
        {
            if ((trn == null) || (dependency == null))
            {
                return;
            }
            IList<InspectorTransaction> dependencies;
            if (!inspectorInfo.trnDependencies.TryGetValue(trn, out dependencies))
            {
                dependencies = new List<InspectorTransaction>();
                inspectorInfo.trnDependencies.Add(trn, dependencies);
            }
            dependencies.Add(dependency);
        }

        /// <summary>
        /// Accepts every import without changes.
        /// </summary>
        public bool BeforeImport(KBModel model, ServiceInspectorInfo serviceInfo)
        {
            return true;
        }

        /// <summary>
        /// Looks for "&lt;service host&gt;.xml" relative to the current directory; the stored
        /// object's name comes from datastoreName when given, otherwise from the host. The result
        /// is true in every path.
        /// </summary>
        public bool AfterImport(KBModel model, ServiceInspectorInfo serviceInfo, string datastoreName, bool succeeded)
        {
            string currentImportedFilePath = string.Format("{0}.xml", new Uri(odataUri).Host);
            string fileDefaultName = string.Format("{0}.xml", datastoreName ?? new Uri(odataUri).Host);
            if (File.Exists(currentImportedFilePath))
            {
                //If file object doesn't exist we create it
                string fileName = fileDefaultName.Replace('.', '_');
                WikiFileKBObject fileObject = WikiFileKBObject.Get(model,
                                                    new QualifiedName(fileName));
                //Create a new file if doesn't exist
                if (fileObject == null)
                {
                    fileObject = BlobKBObjectHelper.CreateFileObject(model, fileDefaultName, fileName, currentImportedFilePath);
                    if (fileObject != null)
                    {
                        // A new file object is marked for extraction to the Metadata/Services
                        // folder for Java, .NET and .NET Core, and then saved.
                        DirectoryType importPath = new DirectoryType(METADATA_LOCATION);
                        fileObject.SetPropertyValue("JavaExtract", true);
                        fileObject.SetPropertyValue("JavaExtractFolder", importPath);

                        fileObject.SetPropertyValue("NetExtract", true);
                        fileObject.SetPropertyValue("NetExtractFolder", importPath);

                        fileObject.SetPropertyValue("NetCoreExtract", true);
                        fileObject.SetPropertyValue("NetCoreExtractFolder", importPath);

                        fileObject.Save();
                    }
                }
                else
                {
                    // If the object already exists, only its blob contents are replaced with the
                    // current file.
                    BlobKBObjectHelper.UpdateImageObject(fileObject.BlobPart, currentImportedFilePath, false);
                }
            }
            return true;
        }

    }
}
