/*
 * Fetches KB versions and paged revision history from a remote team-work service and turns the XML
 * streams it returns into data objects. Each public method is an iterator: the proxy is created
 * only when enumeration starts and is disposed when it ends. Each response is loaded whole into an
 * XmlDocument and mapped through tolerant attribute readers that fall back to defaults. Revision
 * requests carry a query string built from the date, id and text filters, and run page by page
 * until a short page or a configured page cap. The constructor also sets process-wide certificate
 * and connection settings.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using Jalnora.Common;

using GeneXus.Server.Contracts;
using TeamDevProcessor.TeamWorkService2;


namespace Jalnora.Packages.TeamDevClient.CommandLine
{
	public class TeamWorkService2Client
	{
        ServiceData _serviceData;
        public ServiceData ServiceData
        {
            get { return _serviceData;}
            set { _serviceData = value;}
        }

        /// <summary>
        /// ServicePointManager settings are static, so creating any instance changes certificate
        /// validation and the connection limit for every HTTP request in the process.
        /// </summary>
        public TeamWorkService2Client(ServiceData serviceData)
        {
            _serviceData = serviceData;

            ServicePointManager.ServerCertificateValidationCallback = OnValidationCallback;
            ServicePointManager.DefaultConnectionLimit = 200;
        }

        /// <summary>
        /// Accepts a server certificate only when the SSL layer reported no policy errors at all.
        /// </summary>
        public static bool OnValidationCallback(object sender, X509Certificate cert,
            X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Sends the KB name, the user and a fresh ClientInstance GUID on every call. Versions are
        /// yielded as the caller enumerates, so the proxy and stream stay open until enumeration
        /// finishes or is disposed.
        /// </summary>
        public IEnumerable<KBVersionData> GetVersions(string kbName)
        {
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> props = new List<TransferProp>();
            props.Add(new StringProp("ServerKBName", kbName));
            props.Add(new StringProp("ClientUser", ServiceData.User));
            props.Add(new GuidProp("ClientInstance", Guid.NewGuid()));

            using (TeamWorkService2Proxy proxy = ClientHelper.GetTeamWorkService2Proxy(ServiceData))
            {
                using(Stream stream = proxy.GetVersions(ref messages, ref props))
                {
                    foreach (var version in GetVersionsFromStream(stream))
                    {
                        yield return version;
                    }
                }
            }
        }
        /// <summary>
        /// Each child of the root element becomes one version, with missing or malformed attributes
        /// read as 0, empty, false or Guid.Empty.
        /// </summary>
        private IEnumerable<KBVersionData> GetVersionsFromStream(Stream stream)
        {
            using (StreamReader streamReader = new StreamReader(stream, Encoding.UTF8))
            using (XmlReader xmlReader = XmlReader.Create(streamReader))
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(xmlReader);

                foreach (XmlNode xmlNodeVersion in xmlDocument.DocumentElement.ChildNodes)
                {
                    KBVersionData version = new KBVersionData();
                    version.Id = GetSafeIntAttributeValue(xmlNodeVersion, "id");
                    version.Guid = GetSafeGuidAttributeValue(xmlNodeVersion, "guid");
                    version.Name = GetSafeAttributeValue(xmlNodeVersion, "name");
                    version.VersionType = GetSafeAttributeValue(xmlNodeVersion, "type");
                    version.RemindsCount = GetSafeIntAttributeValue(xmlNodeVersion, "remindsCount");
                    version.IsTrunk = GetSafeBoolAttributeValue(xmlNodeVersion, "isTrunk");
                    // Trunk versions skip these attributes and keep the KBVersionData defaults for
                    // ParentId and IsFrozen.
                    if (!version.IsTrunk)
                    {
                        version.ParentId = GetSafeIntAttributeValue(xmlNodeVersion, "parentId");
                        version.IsFrozen = GetSafeBoolAttributeValue(xmlNodeVersion, "isFrozen");
                    }
                    yield return version;
                }
            }
        }

        // Not Configurable
        // May limit the data retrieval if necessary
        private const int RevisionsPerPage = 50;
        /// <summary>
        /// Lazily read once per instance from the MaxPages app setting. A missing, non-numeric or
        /// negative value gives 0, which GetRevisions treats as no page limit.
        /// </summary>
        private int? maxPages;
        private int MaxPages
        {
            get
            {
                if (!maxPages.HasValue)
                {
                    maxPages = 0;
                    if (int.TryParse(ConfigurationManager.AppSettings["MaxPages"], out int value) && (value >= 0))
                    {
                        maxPages = value;
                    }
                }
                return maxPages.GetValueOrDefault(0);
            }
        }

        private DateTime? minimumFromDate;
        private DateTime MinimumFromDate
        {
            get
            {
                // Tick 0 in UTC is the earliest representable date, so without configuration the
                // lower bound never narrows a request.
                DateTime defaultDate = new DateTime(0, DateTimeKind.Utc);
                if (!minimumFromDate.HasValue)
                {
                    // No date is before this date
                    minimumFromDate = defaultDate;

                    // READ from configuration the value to assign to minimumFromDate
                    if (DateTime.TryParse(ConfigurationManager.AppSettings["MinDate"], CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out DateTime value))
                    {
                        minimumFromDate = value;
                    }
                }
                return minimumFromDate.GetValueOrDefault(defaultDate);
            }
        }

        /// <summary>
        /// Raises fromDate to the configured minimum; DateTime comparison uses ticks only, so the
        /// Kind does not affect it. With no MinDate, a parser value of DateTime.MinValue equals the
        /// tick-0 default, so GetQueryString still omits the "after" term.
        /// </summary>
        public IEnumerable<KBRevisionData> GetRevisions(string kbName, int versionId, DateTime fromDate, DateTime toDate, int revisionId, string searchQuery)
        {
            fromDate = (fromDate > MinimumFromDate) ? fromDate : MinimumFromDate;

            using (TeamWorkService2Proxy proxy = ClientHelper.GetTeamWorkService2Proxy(ServiceData))
            {
                int page = 0;
                bool hasMorePages = true;
                // MaxPages 0 means no cap; with MaxPages 3, pages 1, 2 and 3 are requested at
                // most.
                while (hasMorePages && (MaxPages == 0 || page < MaxPages))
                {
                    int count = 0;
                    // messages and props are rebuilt for each page because they are passed by ref
                    // and the proxy call may replace them.
                    List<ServerMessage> messages = new List<ServerMessage>();
                    List<TransferProp> props = new List<TransferProp>();
                    props.Add(new StringProp("ServerKBName", kbName));
                    props.Add(new IntProp("ServerVersionId", versionId));
                    props.Add(new StringProp("ClientUser", ServiceData.User));
                    props.Add(new GuidProp("ClientInstance", Guid.NewGuid()));

                    props.Add(new StringProp("ServerRevisionsQuery", GetQueryString(fromDate, toDate, revisionId, searchQuery)));
                    // Pre-increment makes the page numbers sent to the server 1-based.
                    props.Add(new IntProp("ServerRevisionsPage", ++page));
                    
                    using (Stream stream = proxy.GetRevisions(ref messages, ref props))
                    {
                        foreach (var revision in GetRevisionsFromStream(stream))
                        {
                            ++count;
                            yield return revision;
                        }
                    }
                    // Only a full page of RevisionsPerPage (50) items triggers another request. 50
                    // revisions lead to a further call, which may return none; 49 end the loop.
                    hasMorePages = (count == RevisionsPerPage);
                }
            }
        }

        /// <summary>
        /// Revisions are read like versions, and each action under the revision's Actions element
        /// is mapped and added to revision.Actions before the revision is yielded.
        /// </summary>
        private IEnumerable<KBRevisionData> GetRevisionsFromStream(Stream stream)
        {
            using (StreamReader streamReader = new StreamReader(stream, Encoding.UTF8))
            using (XmlReader xmlReader = XmlReader.Create(streamReader))
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(xmlReader);

                foreach (XmlNode xmlNodeRevision in xmlDocument.DocumentElement.ChildNodes)
                {
                    KBRevisionData revision = new KBRevisionData();

                    revision.Guid = GetSafeGuidAttributeValue(xmlNodeRevision, "guid");
                    revision.UserName = GetSafeAttributeValue(xmlNodeRevision, "user");
                    revision.Timestamp = GetSafeDateTimeAttributeValue(xmlNodeRevision, "commitDate");
                    revision.Comments = GetSafeAttributeValue(xmlNodeRevision, "Comment");
                    revision.RevisionId = GetSafeIntAttributeValue(xmlNodeRevision, "RevisionId");

                    // SelectSingleNode looks for a direct child element named Actions of the
                    // revision node.
                    foreach (XmlNode actionXmlNode in xmlNodeRevision.SelectSingleNode("Actions").ChildNodes)
                    {
                        KBRevisionActionData revisionActionData = new KBRevisionActionData();
                        revisionActionData.ObjectGuid = GetSafeGuidAttributeValue(actionXmlNode, "guid");

                        string key = GetSafeAttributeValue(actionXmlNode, "key");
                        revisionActionData.ObjectTypeDescriptor = GetSafeAttributeValue(actionXmlNode, "typeDescriptor");
                        revisionActionData.ObjectName = GetSafeAttributeValue(actionXmlNode, "name");
                        revisionActionData.ObjectDescription = GetSafeAttributeValue(actionXmlNode, "description");
                        revisionActionData.Operation = GetSafeAttributeValue(actionXmlNode, "operation");
                        revisionActionData.UserName = GetSafeAttributeValue(actionXmlNode, "userName");
                        revisionActionData.Timestamp = GetSafeDateTimeAttributeValue(actionXmlNode, "timestamp");
                        // Runs after the typeDescriptor attribute is read, so a descriptor sent by
                        // the server wins over the KnownTypes lookup.
                        ProcessObjectKey(revisionActionData, key);

                        revision.Actions.Add(revisionActionData);
                    }

                    yield return revision;
                }
            }
        }

        // The keys of the revisions have the form TYPEGUID:ID, 
        // where TYPEGUID is a GUID like "702f5c20-9cbc-0000-0101-d6b42d8eed54"; 
        // and ID is the numeric id of the instance of the object.
        // Since temudev 1.4, it has been added a suffix with the canonical name 
        // of the type for categories that include dedicated folder (PublicObject and PrivateObject )
        private void ProcessObjectKey(KBRevisionActionData actionData, string key)
        {
            // Empty or missing keys leave ObjectTypeGuid, ObjectId and the descriptor as they
            // were.
            if (string.IsNullOrEmpty(key))
            {
                return;
            }

            string sObjectTypeGuid = key;
            string sObjectId = string.Empty;
            // A GUID in text form is 36 characters, so anything longer is split after one
            // separator character. For a key of a type GUID, a colon and "15", the first 36
            // characters are the type GUID and "15" becomes the id; a bare GUID key leaves the id
            // empty.
            if (sObjectTypeGuid.Length > 36)
            {
                sObjectTypeGuid = key.Substring(0, 36);
                sObjectId = key.Substring(36 + 1);
            }
            // The lookup fills the descriptor only when the server sent none; if the type GUID is
            // not in the table, the descriptor stays empty.
            if (string.IsNullOrEmpty(actionData.ObjectTypeDescriptor)  && KnownTypes.TryGetValue (sObjectTypeGuid, out string name))
            {
                actionData.ObjectTypeDescriptor = name;
            }
            // Each field is filled only if it still holds its default and the text parses;
            // otherwise it is left as it is.
            if ((actionData.ObjectTypeGuid == Guid.Empty) && Guid.TryParse(sObjectTypeGuid, out Guid objectTypeGuid))
            {
                actionData.ObjectTypeGuid = objectTypeGuid;
            }
            if ((actionData.ObjectId == 0) && int.TryParse(sObjectId, out int objectId))
            {
                actionData.ObjectId = objectId;
            }
        }

        /// <summary>
        /// Shared base of the typed readers: a missing attribute reads as an empty string.
        /// </summary>
        private static string GetSafeAttributeValue(XmlNode xmlNode, string attributeName)
        {
            XmlAttribute attribute = xmlNode.Attributes[attributeName];
            return (attribute != null) ? attribute.Value : string.Empty;
        }

        /// <summary>
        /// Missing or unparsable values read as false; bool.TryParse accepts "true" and "false" in
        /// any letter case.
        /// </summary>
        private static bool GetSafeBoolAttributeValue(XmlNode xmlNode, string attributeName)
        {
            string attributeValue = GetSafeAttributeValue(xmlNode, attributeName);
            if (string.IsNullOrEmpty(attributeValue))
            {
                return false;
            }
            if (!bool.TryParse(attributeValue, out bool value))
            {
                return false;
            }
            return value;
        }

        /// <summary>
        /// Missing or non-integer values, including ones outside the int range, read as 0.
        /// </summary>
        private static int GetSafeIntAttributeValue(XmlNode xmlNode, string attributeName)
        {
            string attributeValue = GetSafeAttributeValue(xmlNode, attributeName);
            if (string.IsNullOrEmpty(attributeValue))
            {
                return 0;
            }
            if (!int.TryParse(attributeValue, out int value))
            {
                return 0;
            }
            return value;
        }

        /// <summary>
        /// Missing or malformed values read as Guid.Empty.
        /// </summary>
        private static Guid GetSafeGuidAttributeValue(XmlNode xmlNode, string attributeName)
        {
            string attributeValue = GetSafeAttributeValue(xmlNode, attributeName);
            if (string.IsNullOrEmpty(attributeValue))
            {
                return Guid.Empty;
            }
            if (!Guid.TryParse(attributeValue, out Guid value))
            {
                return Guid.Empty;
            }
            return value;
        }

        /// <summary>
        /// Missing or unparsable text reads as DateTime.MinValue. Parsed values keep their clock
        /// time and are only labeled Utc; no time-zone conversion is done.
        /// </summary>
        private static DateTime GetSafeDateTimeAttributeValue(XmlNode xmlNode, string attributeName)
        {
            string attributeValue = GetSafeAttributeValue(xmlNode, attributeName);
            if (string.IsNullOrEmpty(attributeValue))
            {
                return DateTime.MinValue;
            }
            try
            {
                return DateTime.SpecifyKind(DateTime.Parse(attributeValue, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc);
            }
            catch (FormatException)
            {
                return DateTime.MinValue;
            }
        }

        Dictionary<string, string> _knownTypes;
        /// <summary>
        /// Built on first use and then reused by the same instance. Case-insensitive keys let
        /// lowercase and uppercase GUID text find the same entry.
        /// </summary>
        private Dictionary<string, string> KnownTypes
        {
            get
            {
                if (_knownTypes == null)
                {
                    _knownTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    _knownTypes["ADBB33C9-0906-4971-833C-998DE27E0676"] = "Attribute";
                    _knownTypes["2A9E9ABA-D2DE-4801-AE7F-5E3819222DAF"] = "Data Provider";
                    _knownTypes["ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af"] = "Data Selector";
                    _knownTypes["19ABC6FF-2CD2-0000-0006-6D172BC2333B"] = "Data View";
                    _knownTypes["FC1B76C4-95C5-0000-0101-44F9543121BD"] = "Data View Index";
                    _knownTypes["00972A17-9975-449e-AAB1-D26165D51393"] = "Domain";
                    _knownTypes["C163E562-42C6-4158-AD83-5B21A14CF30E"] = "External Object";
                    _knownTypes["00000000-0000-0000-0000-000000000008"] = "Folder";
                    _knownTypes["87313f43-5eb2-41d7-9b8c-e8d9f5bf9588"] = "Subtype Group";
                    _knownTypes["9E750647-3679-0000-0100-2529DE263960"] = "Index";
                    _knownTypes["88313F43-5EB2-0000-0028-E8D9F5BF9588"] = "Language";
                    _knownTypes["84A12160-F59B-4ad7-A683-EA4481AC23E9"] = "Procedure";
                    _knownTypes["40B6D235-7AE4-4267-9246-1C6C51C1795A"] = "Report";
                    _knownTypes["447527B5-9210-4523-898B-5DCCB17BE60A"] = "SDT";
                    _knownTypes["857CA50E-7905-0000-0007-C5D9FF2975EC"] = "Table";
                    _knownTypes["C804FDBD-7C0B-440d-8527-4316C92649A6"] = "Theme";
                    _knownTypes["1DB606F2-AF09-4cf9-A3B5-B481519D28F6"] = "Transaction";
                    _knownTypes["7CA8524C-8B34-44b7-98D9-9821B45B50E5"] = "Menu";
                    _knownTypes["28ECA899-04C7-4114-9556-5879B0A6414C"] = "Menubar";
                    _knownTypes["01b237da-264d-41e7-8292-41eaa925d596"] = "Transaction Style";
                    _knownTypes["C9584656-94B6-4ccd-890F-332D11FC2C25"] = "Web Panel";
                    _knownTypes["198E8EA4-1D49-4c9c-8A9A-417024BAA9D1"] = "Work Panel";
                    _knownTypes["9FB193D9-64A4-4d30-B129-FF7C76830F7E"] = "Image";
                }
                return _knownTypes;
            }
        }

        /// <summary>
        /// Always starts with the commit filter and adds only the bounds that differ from the
        /// MinValue/MaxValue sentinels. Bounds are converted to UTC and written in the sortable "s"
        /// pattern (yyyy-MM-ddTHH:mm:ss). For example, revisionId 42 and query "foo" with no dates
        /// give "operation:Commit #42 foo".
        /// </summary>
        private static string GetQueryString(DateTime fromDate, DateTime toDate, int revisionId, string searchQuery)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("operation:Commit");
            if (!fromDate.Equals(DateTime.MinValue))
            {
                sb.Append(string.Format(CultureInfo.InvariantCulture, " after:{0:s}", fromDate.ToUniversalTime()));
            }
            if (!toDate.Equals(DateTime.MaxValue))
            {
                sb.Append(string.Format(CultureInfo.InvariantCulture, " before:{0:s}", toDate.ToUniversalTime()));
            }
            // Zero and negative ids add no revision term.
            if (revisionId > 0)
            {
                sb.Append(string.Format(CultureInfo.InvariantCulture, " #{0}", revisionId));
            }
            // The free-text query is appended as given after a space; whitespace-only text is
            // dropped.
            if (!string.IsNullOrWhiteSpace(searchQuery))
            {
                sb.Append(" ");
                sb.Append(searchQuery);
            }
            return sb.ToString();
        }
    }
}
