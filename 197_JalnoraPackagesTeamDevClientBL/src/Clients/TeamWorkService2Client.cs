/*
 * Sends team-development requests from the client to a remote KB server and turns the replies into
 * local files, objects and values. Most operations follow one pattern. They build a list of named
 * properties, open a SuperProxy through GetProxy and call the service with that list passed by
 * ref. After disposing the proxy, they read the values the server wrote back into the same list
 * and copy any returned stream to a file. GetProxy normally also starts a background thread that
 * polls the server for messages about the same client instance and prints them until the
 * SuperProxy is disposed. Failures are rethrown through ProxyExceptionManager with a server URL,
 * while the pipeline methods issue REST calls and check both the HTTP status and a Result.Status
 * flag in the JSON reply.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Xml;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.Common.Services.TeamDevData;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Identity;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Net;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.Streams;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Packages.TeamDevClient.BL.Exceptions;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Packages.TeamDevClient.BL.Tools;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.SQL;
using Jalnora.Udm.Layers.Common;
using EldeRen.Server.Contracts;
using EldeRen.Server.Contracts.Helpers;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using GeneXus.TeamDevClient.Architecture.BL.Helpers;
using GeneXus.TeamDevClient.Architecture.BL.Data;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;


namespace Jalnora.Packages.TeamDevClient.BL.Clients
{
	/// <summary>
	/// Each thread gets its own instance through Server, so m_OrphanStatusThreads and
	/// m_continuousIntegration are not shared between threads that each go through Server.
	/// </summary>
	public class TeamWorkService2Client : ITeamWorkServer2
	{
        /// <summary>
        /// Name of the timeout setting for each status poll; ServerStatus passes it with a 5-second
        /// default.
        /// </summary>
        private const string STATUS_TIMEOUT = "ServerStatusTimeout";
        /// <summary>
        /// Relative REST paths of the pipeline endpoints; each ends in '?' so a query string can be
        /// appended directly, e.g. GET_PIPELINE_RUN_INFO plus "PipelineName=P&amp;Run=44". The POST
        /// endpoints send their data in a JSON body and append nothing.
        /// </summary>
        private const string GET_PIPELINES = "/rest/cipipelines?";
        private const string GET_PIPELINE_RUNS = "/rest/cipipelineruns?";
        private const string GET_PIPELINE_RUN_INFO = "/rest/cipipelineruninfo?";
        private const string GET_PIPELINE_RUN_OUTPUT = "/rest/cipipelinerunoutput?";
        private const string RUN_PIPELINE = "/rest/runpipeline?";
        private const string ABORT_RUN_PIPELINE = "/rest/abortrunpipeline?";
        private const string EDIT_PIPELINE = "/rest/editpipeline?";
        private const string DELETE_PPIPELINE = "/rest/removepipeline?";
        private const string INITIALIZE_PIPELINE = "/rest/cipipelineinitialization?";

        /// <summary>
        /// Status checkers started by WasCommitOk for a commit still running on the server, keyed
        /// by client instance; a later WasCommitOk call on the same instance that finds the commit
        /// over disposes and removes the entry.
        /// </summary>
        private readonly Dictionary<Guid, IDisposable> m_OrphanStatusThreads;
        /// <summary>
        /// Private so instances are created only through Server. The certificate callback and the
        /// connection limit are process-wide ServicePointManager settings, and they are set again
        /// by every thread that first reads Server.
        /// </summary>
        private TeamWorkService2Client()
        {
            ServicePointManager.ServerCertificateValidationCallback = OnValidationCallback;
            //To handle multiple parallel requests for downloading objects
            ServicePointManager.DefaultConnectionLimit = 200;
            m_OrphanStatusThreads = new Dictionary<Guid, IDisposable>();
        }

	    /// <summary>
	    /// Accepts a server certificate only when the TLS handshake reported no policy errors, that
	    /// is, when the platform's chain and host name checks all passed.
	    /// </summary>
	    private static bool OnValidationCallback(
	        object sender,
	        X509Certificate cert,
	        X509Chain chain,
	        SslPolicyErrors errors)
	    {
	        return errors == SslPolicyErrors.None;
	    }

        /// <summary>
        /// ThreadStatic: every thread that reads Server builds and keeps its own client, so the
        /// lazy initialization below needs no lock.
        /// </summary>
        [ThreadStatic]
        private static ITeamWorkServer2 s_Server;
        public static ITeamWorkServer2 Server
        {
            get {
                return s_Server ?? (s_Server = new TeamWorkService2Client());
            }
        }

        /// <summary>
        /// Pairs a service proxy with the status checker started for the same call, so one using
        /// block ends both.
        /// </summary>
        private class SuperProxy
            : IDisposable
        {
            private readonly StopCheckingStatus m_StatusChecker;
            public TeamWorkService2Proxy Proxy { get; private set; }
            public SuperProxy(StopCheckingStatus statusChecker, TeamWorkService2Proxy proxy)
            {
                m_StatusChecker = statusChecker;
                Proxy = proxy;
            }

            /// <summary>
            /// Closes the proxy first, then gives the status thread up to 5 seconds to end on its
            /// own. ServerStatus holds the checker's lock for its whole polling loop, so TryEnter
            /// succeeds only after that loop has ended, or if it has not yet started. The lock is
            /// released at once because it only serves as a wait signal; disposing the checker then
            /// sets Finished, so a loop still running stops after its current poll.
            /// </summary>
            public void Dispose()
            {
                Proxy.Dispose();
                if(m_StatusChecker!= null)
                {
                    if (Monitor.TryEnter(m_StatusChecker.Lock, new TimeSpan(0, 0, 5)))
                    {
                        Monitor.Exit(m_StatusChecker.Lock);
                    }
                    m_StatusChecker.Dispose();
                }
            }

        }

    	/// <summary>
    	/// Handle to a polling thread's StatusData: disposing it only sets Finished, which
    	/// ServerStatus checks after each poll, so the thread stops within one poll cycle rather
    	/// than at once.
    	/// </summary>
    	private class StopCheckingStatus : IDisposable
        {
            private readonly StatusData m_Status;

            public StopCheckingStatus(StatusData status)
            {
                m_Status = status;
            }

            public void Dispose()
            {
                m_Status.Finished = true;
            }

            /// <summary>
            /// The same object ServerStatus holds while polling; SuperProxy.Dispose waits on it.
            /// </summary>
            public object Lock 
            {
                 get { return m_Status.Lock;}
            }
        }

        // create properties => client user and instance
        private static List<TransferProp> GetProperties(KBModel model, Guid instance,int? versionId = null)
        {
            // ClientUser always comes first and ClientInstance last. The four remote KB and
            // version entries are added only when a model is given, so callers that pass a null
            // model and later Find "ServerVersionId" get null.
            List<TransferProp> properties = new List<TransferProp> { new StringProp("ClientUser", IdentityHelper.CurrentUser) };
            if (model != null)
            {
                properties.Add(new StringProp("ServerKBName", model.KB.GetRemoteKBName()));
                properties.Add(new GuidProp("ServerKBGuid", model.KB.GetRemoteKBGuid()));
                properties.Add(new StringProp("ServerVersionName", model.GetRemoteVersionName()));
                // An explicit versionId overrides the model's remote version: versionId 7 sends 7,
                // while null sends model.GetRemoteVersionId().
                properties.Add(new IntProp("ServerVersionId", versionId.GetValueOrDefault(model.GetRemoteVersionId())));
            }
            properties.Add(new GuidProp("ClientInstance", instance));
            return properties;
        }

        /// <summary>
        /// Loads the stored authorization token into data before the proxy is built, then starts
        /// the status thread (CheckStatus returns null when data.CheckStatus is false) and wraps
        /// both; the caller must dispose the result to stop that thread.
        /// </summary>
        private static SuperProxy GetProxy(CommunicationData data, [CallerMemberName]string methodName = null)
        {
            TokenAuthorizationManager.LoadToken(data);
            return new SuperProxy(CheckStatus(data), ClientHelper.GetTeamWorkService2Proxy(data));
        }

        /// <summary>
        /// Asks for the metadata of one version, using a fresh instance Guid and data.VersionId in
        /// place of the model's version. Returns null when the reply carries no
        /// VersionMetadataInfo, otherwise the parsed string.
        /// </summary>
        public VersionMetadata GetVersionMetadata(VersionMetadataData data)
        {
            try
            {
                List<TransferProp> properties = GetProperties(data.Model, Guid.NewGuid(), data.VersionId);
                List<ServerMessage> messages = new List<ServerMessage>();
                using (SuperProxy proxy = GetProxy(new CommunicationData(data)))
                {
                    // The service may rewrite the properties list; the reply entries are read from
                    // it after the proxy is closed.
                    proxy.Proxy.GetVersionMetadata(ref messages, ref properties);
                }

                // Find returns null when the server did not send the entry; the cast would throw
                // only if an entry of that name had another property type.
                StringProp versionInfoProp = (StringProp)properties.Find(p => p.Name == "VersionMetadataInfo");
                if (versionInfoProp == null)
                    return null;
                return VersionMetadataHelper.FromString(versionInfoProp.Value);
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
        }

    	/// <summary>
        /// Updates the current KB with the provided update data
        /// </summary>
        /// <returns>name of the file where the update bundle is extracted to.</returns>
        public string Update(UpdateData data)
        {
            // Declared outside try so finally can dispose the reply stream on every path,
            // including when copying it to the file fails.
            Stream stream = null;
            try
            {
                List<TransferProp> properties = GetProperties(data.Model, data.Instance);
                // These entries tell the server what to export, starting from the client's last
                // update date. UpdateToRevision is sent only for positive revisions, so 0 or a
                // negative value asks for the latest state.
                properties.Add(new DateTimeProp("ServerUpdateDate", data.LastUpdateDate));
                properties.Add(new BoolProp("UpdateKBProps", data.KBProps));
                properties.Add(new BoolProp("RegisterUpdateEvent", data.Update));
                properties.Add(new DateTimeProp("ClientLatestVersion", data.Model.LastObjectsVersionDate));
                properties.Add(new BoolProp("ServerShouldUsePermaExportCache", data.UsePermaExportCache));
                properties.Add(new BoolProp("ExportMetadataActions", true));
                properties.Add(new BoolProp("ExportObjectReferencesAndDependencies", data.IncludeReferencesDependencies));
                properties.Add(new BoolProp("ExportAll", data.ExportAll));
                if (data.UpdateToRevision > 0)
                    properties.Add(new IntProp("UpdateToRevision", data.UpdateToRevision));
                List<ServerMessage> messages = new List<ServerMessage>();
                using (SuperProxy proxy = GetProxy(data))
                {
                    // The returned stream is read after the using block has disposed the proxy,
                    // and it is disposed separately in finally.
                    stream = proxy.Proxy.Update(ref messages, ref properties);
                }

                // An empty target path is replaced with a new temp file name, which is also the
                // method's result.
                if (string.IsNullOrEmpty(data.FilePath))
                {
                    data.FilePath = FileHelper.GetTempFileName();
                }
                StreamHelper.CopyTo(stream, data.FilePath);

                // Reply entries: ServerNowDate, an optional UpdateToRevisionServerTimestamp,
                // ServerKBGuid and an optional ReplaceLanguageTranslations flag.
                DateTimeProp dateNow = (DateTimeProp)properties.Find(p=>p.Name == "ServerNowDate");
                DateTimeProp dateUpd = (DateTimeProp)properties.Find(p => p.Name == "UpdateToRevisionServerTimestamp");
                GuidProp kbGuid = (GuidProp)properties.Find(p=>p.Name == "ServerKBGuid");
                BoolProp replaceTranslations = (BoolProp)properties.Find(p => p.Name == "ReplaceLanguageTranslations");

                // The caller's ReplaceLanguageTranslations value is changed only when the server
                // sends the flag.
                if (replaceTranslations != null)
                {
                    data.ReplaceLanguageTranslations = replaceTranslations.Value;
                }
                
                // The server's KB Guid is saved only when the local KB has none yet; an existing
                // Guid is never overwritten.
                if (data.Model.KB.GetRemoteKBGuid() == Guid.Empty)
                {
                    data.Model.KB.SetRemoteKBGuid(kbGuid.Value);
                    data.Model.KB.Properties.Save();
                }

                // When updating to a revision, that revision's server timestamp becomes the new
                // last update date, otherwise the server's current time does. This value is what
                // the next Update sends as ServerUpdateDate. ServerNowDate must be present when no
                // revision timestamp is returned.
                data.LastUpdateDate = dateUpd != null ? dateUpd.Value : dateNow.Value;
                return data.FilePath;
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }
        }

        /// <summary>
        /// Sends the local object list as a zipped commit message and saves the server's answer to
        /// a file, returning its path. The list comes from LocalObjects, or has one entry per
        /// LocalModels item when LocalObjects is null.
        /// </summary>
        public string PartialUpdate(PartialUpdateData data)
        {
            Stream stream = null;
            Stream commit = null;
            try
            {
                // Check if partial update is allowed
                if (!ConnectivityHelper.Instance.AllowPartialUpdate(data))
                {
                    // This GxException still passes through ProxyExceptionManager in the catch
                    // below.
                    throw new GxException(Messages.FormatNoPartialUpdate(data.Url));
                }

                List<KBObjectHistory> localObjectsHistory;
                // Each entry carries key, last update, version id and name, and Mode.Update marks
                // every one as an update.
                if (data.LocalObjects == null)
                {
                    localObjectsHistory =
                        data.LocalModels.Select(env => new KBObjectHistory(env.Key, env.LastUpdateDate, env.VersionId, Mode.Update, env.Name, env.UserName)).ToList();
                }
                else
                {
                    localObjectsHistory =
                       data.LocalObjects.Select(obj => new KBObjectHistory(obj.Key, obj.LastUpdate, obj.VersionId, Mode.Update, obj.Name, obj.UserName)).ToList();
                }

                // Generate temp zip with list of objects
                ExportOptions exportOptions = ExportOptions.Default;
                // Structured and Generator serialization are combined as flags; GetServerObject
                // and GetObjectRevisions use the same settings.
                exportOptions.SerializationMode = SerializationMode.Structured | SerializationMode.Generator;
                // CreateCommitMessage writes the message to a file, Zipper compresses it, and the
                // zip is opened for reading as the request body; finally closes it.
                stream = File.OpenRead(Zipper.ZipFile(
                    KnowledgeManagerVersions.CreateCommitMessage(data.Model, false,
                                                     localObjectsHistory,
                                                     exportOptions, DateTime.MinValue, true)));

                List<TransferProp> properties = GetProperties(data.Model, data.Instance);
                properties.Add(new BoolProp("RegisterUpdateEvent", data.Update)); 
                List<ServerMessage> messages = new List<ServerMessage>();
                using (SuperProxy proxy = GetProxy(data))
                {
                    // The reply stream is copied to data.FilePath, or to a new temp file when none
                    // was given, and disposed in finally.
                    commit = proxy.Proxy.PartialUpdate(ref messages, ref properties, stream);
                }

                if (string.IsNullOrEmpty(data.FilePath))
                {
                    data.FilePath = FileHelper.GetTempFileName();
                }
                StreamHelper.CopyTo(commit, data.FilePath);
                return data.FilePath;
            }
            catch (Exception e)
            {
                // Errors here are reported against the KB's stored server URL rather than
                // data.Url.
                throw ProxyExceptionManager.ManageException(e, data.Model.KB.GetDorveLiaUrl());
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
                if (commit != null)
                    commit.Dispose();
            }
        }


        /// <summary>
        /// commit the current KB to the NormeTra
        /// </summary>
        /// <returns>the date as set by NormeTra</returns>
        public DateTime Commit(CommitData data)
        {
            // Opened first, so a missing commit file fails before any property is built or any
            // server call is made.
            Stream src = null;
            try
            {
                src = File.OpenRead(data.FilePath); 
                List<ServerMessage> messages = new List<ServerMessage>();
                List<TransferProp> properties = GetProperties(data.Model, data.Instance);
                properties.Add(new StringProp("ClientComments", data.Comments));
                // These three flags are always sent as true, while CommitIncludeKBProperties
                // follows the caller.
                properties.Add(new BoolProp("ReplaceLanguageTranslations", true));
                properties.Add(new BoolProp("ExportMetadataActions", true));
                properties.Add(new BoolProp("TablesCustomInfoCheckEnabled", true));
                properties.Add(new BoolProp("CommitIncludeKBProperties", data.KBProperties));
                // Reminder versions are joined with '-', e.g. ids 2 and 5 give "2-5", and an empty
                // list gives an empty string.
                properties.Add(new StringProp("VersionsToRemindCommit", List2String(data.ReminderVersions.Select(i => i.ToString()), "-")));
                // ForceCommit is sent only when the user setting is on; otherwise the entry is
                // absent rather than false.
                if (ConfigurationHelper.GetUserSetting("ForceCommit", false))
                {
                    properties.Add(new BoolProp("ForceCommit", true));
                }
                // Checked after the file is opened but before the proxy is created, so a cancel
                // requested up to here sends nothing. The exception goes through the catch and
                // ManageException like any other failure.
                if(data.Cancel)
                {
                    throw new Exception(Messages.CommitCanceled);
                }
                using (SuperProxy proxy = GetProxy(data))
                {
                    proxy.Proxy.Commit(ref messages, ref properties, src);
                }
                // ServerCommitDate is required in the reply, since its Value is read without a
                // null check.
                DateTimeProp date = (DateTimeProp) properties.Find(p => p.Name == "ServerCommitDate");
                GuidProp kbGuid = (GuidProp) properties.Find(p => p.Name == "ServerKBGuid");

                // As in Update, the server KB Guid is stored only when the local one is still
                // empty.
                if (data.Model.KB.GetRemoteKBGuid() == Guid.Empty)
                {
                    data.Model.KB.SetRemoteKBGuid(kbGuid.Value);
                    data.Model.KB.Properties.Save();
                }
                return date.Value;
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Model.KB.GetDorveLiaUrl());
            }
            finally
            {
                if (src != null)
                    src.Dispose();
            }
        }

        /// <summary>
        /// Downloads the commit file of the revision at data.TimeStamp in the given version.
        /// data.FilePath is cleared before the request and set again only after the copy succeeds,
        /// so it is null after any failure.
        /// </summary>
        public void GetCommitFile(GetCommitData data)
        {
            Stream commit = null;
            string filePath = data.FilePath;
            data.FilePath = null;
            try
            {
                // A new instance Guid per call, separate from the caller's data.Instance.
                Guid instance = Guid.NewGuid();
                List<TransferProp> properties = GetProperties(data.Model, instance);
                properties.Add(new DateTimeProp("ServerRevisionTimestamp", data.TimeStamp));
                // GetProperties adds the version and KB name entries only when data.Model is set,
                // so each is either overwritten or added here. For the KB name, the model's value
                // is kept when present.
                IntProp version = (IntProp)properties.Find(p => p.Name == "ServerVersionId");
                if (version != null)
                    version.Value = data.VersionId;
                else
                    properties.Add(new IntProp("ServerVersionId", data.VersionId));
                StringProp versionName = (StringProp)properties.Find(p => p.Name == "ServerVersionName");
                if (versionName != null)
                    versionName.Value = data.VersionName;
                else
                    properties.Add(new StringProp("ServerVersionName", data.VersionName));
                if (properties.Find(p => p.Name == "ServerKBName") == null)
                    properties.Add(new StringProp("ServerKBName", data.KnowledgeBase));
                List<ServerMessage> messages = new List<ServerMessage>();
                using (SuperProxy proxy = GetProxy(data))
                {
                    commit = proxy.Proxy.GetCommitFile(ref messages, ref properties);
                }

                // filePath still holds the caller's original target; an empty one is replaced with
                // a temp file name.
                if (string.IsNullOrEmpty(filePath))
                {
                    filePath = FileHelper.GetTempFileName();
                }
                StreamHelper.CopyTo(commit, filePath);
                data.FilePath = filePath;
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Model.KB.GetDorveLiaUrl());
            }
            finally
            {
                if (commit != null)
                    commit.Dispose();
            }
        }

        /// <summary>
        /// Supporting function to return changes to a string written in XML format. 
        /// </summary>
        /// <param name="remoteVersionId">ID of the version that will be used for the diff.</param>
        /// <param name="remoteVersionName">Version of the name that will be used for the diff.</param>
        /// <param name="revisionTimestamp">Timestamp of the ending range of revisions.</param>
        /// <param name="fromRevisionTimestamp">Timestamp of the initial range of revisions.</param>
        /// <returns>An xml file with the result of the diff execution.</returns>
        public string GetRevisionChanges(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, ref DateTime? revisionTimestamp, ref DateTime? fromRevisionTimestamp)
        {
            // -1 means no start revision id, so ServerFromRevisionID is not sent, and the returned
            // revision ids are discarded.
            int auxInt = -1;
            int? auxInt2;
            return GetRevisionChanges(data, remoteVersionId, remoteVersionName, ref revisionTimestamp, ref fromRevisionTimestamp, ref auxInt, out auxInt2);
        }

        /// <summary>
        /// Full overload with no object filter, which returns the changes of the whole version.
        /// </summary>
        public string GetRevisionChanges(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, ref DateTime? revisionTimestamp, ref DateTime? fromRevisionTimestamp, ref int fromRevisionId, out int? toRevisionId)
        {
            return GetRevisionChanges(data, remoteVersionId, remoteVersionName, ref revisionTimestamp, ref fromRevisionTimestamp, ref fromRevisionId, out toRevisionId, Guid.Empty);
        }
        /// <summary>
        /// Asks for the changes of one object, with ExportJustAfterXML set and no start timestamp
        /// or revision id. The start values the server returns are discarded; only
        /// revisionTimestamp and toRevisionId reach the caller.
        /// </summary>
        public string GetObjectRevision(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, ref DateTime? revisionTimestamp, out int? toRevisionId, Guid objectGuid)
        {
            DateTime? auxDate = null;
            int auxInt = -1;
            return GetRevisionChanges(data, remoteVersionId, remoteVersionName, ref revisionTimestamp, ref auxDate, ref auxInt, out toRevisionId, objectGuid, true);
        }

        /// <summary>
        /// Returns the path of a temp file holding the changes XML, which the caller owns.
        /// Timestamps are filled from the reply only when the caller passed none, while
        /// fromRevisionId and toRevisionId take any value the server returns.
        /// </summary>
        public string GetRevisionChanges(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, ref DateTime? revisionTimestamp, ref DateTime? fromRevisionTimestamp, ref int fromRevisionId, out int? toRevisionId, Guid objectGuid, bool justAfterXML = false)
        {
            Stream stream = null;
            toRevisionId = null;
            try
            {
                Guid instance = data.Instance;
                // The two casts below assume data.Model is set, because GetProperties only adds
                // ServerVersionId and ServerVersionName for a model; with a null model Find
                // returns null and the assignment throws.
                List<TransferProp> properties = GetProperties(data.Model, instance);
                ((IntProp)properties.Find(p => p.Name == "ServerVersionId")).Value = remoteVersionId;
                ((StringProp)properties.Find(p => p.Name == "ServerVersionName")).Value = remoteVersionName;
                // Timestamps travel in UTC and are turned back with ToLocalTime when read from the
                // reply, e.g. a local 10:00 at UTC-3 is sent as 13:00 UTC.
                if (revisionTimestamp != null)
                    properties.Add(new DateTimeProp("ServerRevisionTimestamp", revisionTimestamp.Value.ToUniversalTime()));
                if (fromRevisionTimestamp != null)
                    properties.Add(new DateTimeProp("ServerRevisionFromTimestamp", fromRevisionTimestamp.Value.ToUniversalTime()));
                // -1 is the sentinel for no start revision, so it is never sent as a real id.
                if(fromRevisionId!= -1)
                    properties.Add(new IntProp("ServerFromRevisionID", fromRevisionId));
                // Guid.Empty means the whole version; any other Guid limits the changes to that
                // object.
                if (objectGuid != Guid.Empty)
                    properties.Add(new GuidProp("ObjectRevisionChanges", objectGuid));
                if (justAfterXML)
                {
                    properties.Add(new BoolProp("ExportJustAfterXML", true));
                }

                properties.Add(new BoolProp("ExportObjectReferencesAndDependencies", true));
                List<ServerMessage> messages = new List<ServerMessage>();
                using (SuperProxy proxy = GetProxy(new CommunicationData(data)))
                {
                    stream = proxy.Proxy.GetRevisionChanges(ref messages, ref properties);
                }
                // The reply is always copied to a fresh temp file, whatever path data may hold.
                string output = FileHelper.GetTempFileName(); 
                StreamHelper.CopyTo(stream, output);

                //If already had values, they won't be overwrited.
                if (!fromRevisionTimestamp.HasValue && properties.Find(p => p.Name == "ServerRevisionFromTimestamp") != null)
                    fromRevisionTimestamp = ((DateTimeProp) properties.Find(p => p.Name == "ServerRevisionFromTimestamp")).Value.ToLocalTime();

                // Same rule for the end timestamp: a value the caller passed is kept even if the
                // server returns another.
                if (!revisionTimestamp.HasValue && properties.Find(p => p.Name == "ServerRevisionTimestamp") != null)
                    revisionTimestamp = ((DateTimeProp)properties.Find(p => p.Name == "ServerRevisionTimestamp")).Value.ToLocalTime();
                // Revision ids are copied whenever present, overwriting the caller's
                // fromRevisionId; toRevisionId stays null when the server sends none.
                if (properties.Find(p => p.Name == "ServerFromRevisionID") != null)
                    fromRevisionId = ((IntProp)properties.Find(p => p.Name == "ServerFromRevisionID")).Value;
                if (properties.Find(p => p.Name == "ServerToRevisionId") != null)
                    toRevisionId = ((IntProp)properties.Find(p => p.Name == "ServerToRevisionId")).Value;

                return output;
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Model.KB.GetDorveLiaUrl());
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }
        }

        /// <summary>
        /// Asks the server to cancel the commit running for data.Instance, without starting a
        /// status thread. No exception escapes: an unsupported action or a GxException becomes a
        /// warning in the output, and any other error is only traced.
        /// </summary>
        public void CancelCommit(TeamDevelopmentData data)
        {
            try
            {
                // Uses a SimpleTransfer with only the KB name and instance, not the full
                // GetProperties list.
                SimpleTransfer request = new SimpleTransfer();
                request.AddString("ServerKBName", data.Model.KB.GetRemoteKBName());
                request.AddGuid("ClientInstance", data.Instance);
                CommunicationData commData = new CommunicationData(data);
                commData.CheckStatus = false;
                using (SuperProxy proxy = GetProxy(commData))
                {
                    proxy.Proxy.CancelCommit(request);
                }
                CommonServices.Output.AddLine(Messages.CancelCommitRequested);
            }
            catch(ActionNotSupportedException ex)
            {
                CommonServices.Output.AddWarningLine(Messages.DorveLiaCommitCancelNotSupported);
                TraceManager.Debug("The DorveLia you are working with does not support canceling a commit in progress.", ex);
            }
            catch (GxException e)
            {
                CommonServices.Output.AddWarningLine(e.Message);
            }
            catch (Exception e)
            {
                TraceManager.Debug("Could not cancel commit operation.", e);
            }
        }

        /// <summary>
        /// Returns true only when the server reports no operation in progress and sends a
        /// ServerCommitDate. commitInProgress comes from ServerOperationInProgress, which must be
        /// in the reply.
        /// </summary>
        public bool WasCommitOk(CheckCommitData data, out bool commitInProgress)
        {
            // Gets the latest commit time.
            try
            {
                List<ServerMessage> messages = new List<ServerMessage>();
                List<TransferProp> properties = GetProperties(data.Model, data.Instance);
                using (SuperProxy proxy = GetProxy(data))
                {
                    proxy.Proxy.WasCommitOK(ref messages, ref properties);
                }
                DateTimeProp date = (DateTimeProp)properties.Find(p => p.Name == "ServerCommitDate");
                BoolProp opInProp = (BoolProp)properties.Find(p => p.Name == "ServerOperationInProgress");
                commitInProgress = opInProp.Value;

                // While the commit is still running, a status thread is started once per instance
                // and kept in m_OrphanStatusThreads, so server messages keep showing across
                // repeated polls. The call returns false without touching ServerCommitDate.
                if (opInProp.Value)
                {
                    if (!m_OrphanStatusThreads.ContainsKey(data.Instance))
                    {
                        m_OrphanStatusThreads.Add(data.Instance, CheckStatus(data));
                    }
                    return false;
                }
                IDisposable thr;
                // Once the operation is over, the stored checker for this instance is disposed,
                // which sets Finished and stops its polling thread.
                if (m_OrphanStatusThreads.TryGetValue(data.Instance, out thr) && thr != null)
                {
                    m_OrphanStatusThreads.Remove(data.Instance);
                    thr.Dispose();

                }
                // A missing date is stored as DateTime.MinValue, which also makes the method
                // return false.
                data.ServerCommitDate = date != null ? date.Value : DateTime.MinValue;

                return data.ServerCommitDate != DateTime.MinValue;
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
        }

        /// <summary>
        /// Fetches the server's current copy of one object. The object is described in a one-entry
        /// commit message, and the server replies with its XML. That XML is imported into a new
        /// KBObject of the referenced type, which takes the reference's Guid.
        /// </summary>
        public KBObject GetServerObject(GetServerObjectData data)
        {
            Stream request = null;
            Stream response = null;
            try
            {
                List<KBObjectHistory> objectHistories = new List<KBObjectHistory>();
                KBObjectHistory objHistory = new KBObjectHistory(data.ObjReference.Key, data.ObjReference.LastUpdate, data.ObjReference.VersionId, Mode.Update, data.ObjReference.Name, data.ObjReference.UserName);
                objectHistories.Add(objHistory);

                ExportOptions exportOptions = ExportOptions.Default;
                exportOptions.SerializationMode = SerializationMode.Structured | SerializationMode.Generator;
                request = File.OpenRead(KnowledgeManagerVersions.CreateCommitMessage(data.Model, false,
                                                            objectHistories,
                                                            exportOptions, DateTime.MinValue, true));
                List<ServerMessage> messages = new List<ServerMessage>();
                List<TransferProp> properties = GetProperties(data.Model, data.Instance);
                using (SuperProxy proxy = GetProxy(data))
                {
                    response = proxy.Proxy.GetCurrentVersionObject(ref messages, ref properties, request);
                }

                KBObject obj = KBObject.Create(data.Model, data.ObjReference.Type);
                // Full overwrite import that takes table structure from the server and no table
                // indexes.
                ImportOptions importOptions= ImportOptions.FullOverwrite;
                importOptions.TableStructure = ImportOptions.TableStructureOptions.ImportAboveFromServer;
                importOptions.TableIndexes = ImportOptions.TableIndexOptions.ImportNone;
                BLServices.KnowledgeManager.ImportInObject(XmlReader.Create(response), obj, importOptions);
                // Set after the import, so the result carries the local reference's Guid whatever
                // the imported XML set.
                obj.Guid = data.ObjReference.Guid;
                obj["InMemory"] = true; //Para que al hacer persist.Save no trate de guardar
                return obj;
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
            finally
            {
                // Both streams are closed here on every path, success or failure.
                if (request != null) request.Close();
                if (response != null) response.Close();
            }
        }


        /// <summary>
        /// Downloads a whole KB. It first verifies that the server supports the operation, then
        /// requests the checkout and writes the returned stream to kb.data in the KB directory.
        /// data.KBInfo and data.ServerTime are then filled from the reply.
        /// </summary>
        public void CheckOut(CheckoutData data)
        {
            Stream stream = null;
            try
            {
                ServerInfoHelper checkoutInfo = new ServerInfoHelper();
                checkoutInfo.Url = data.KBInfo.DorveLiaData.Url;
                checkoutInfo.KeepTryingTimeout = data.KeepTryingOnTimeout;
                checkoutInfo.Resource = data.KBInfo.DorveLiaData.KnowledgeBase;
                checkoutInfo.Operation = EldeRen.Server.Contracts.Security.GXActions.Update;
                checkoutInfo.GXSUsername = data.User;
                checkoutInfo.GXSAuthToken = data.AuthenticationToken;
                checkoutInfo.GXSPassword = data.Password;
                if (data.KBInfo.DorveLiaData.FullKB)
                {
                    // Instructs the server information helper to check if the server has full checkout as an available operation
                    checkoutInfo.OperationVersion = "10.1.0.26586";
                }

                // May throw GxException, which the first catch rethrows unchanged instead of
                // wrapping it.
                ConnectivityHelper.Instance.CheckServerInfo(checkoutInfo);

                // Built by hand from KBInfo rather than with GetProperties, which takes the remote
                // KB values from a model.
                List<TransferProp> properties = new List<TransferProp>();
                properties.Add(new StringProp("ClientUser", IdentityHelper.CurrentUser));
                properties.Add(new GuidProp("ClientInstance", data.Instance));
                // ServerVersionId is the highest id in the list, while ServerVersionName comes
                // from the first entry.
                properties.Add(new IntProp("ServerVersionId", data.KBInfo.DorveLiaData.Versions.Max(ver => ver.Id)));
                properties.Add(new StringProp("ServerVersionName", data.KBInfo.DorveLiaData.Versions.First().Name));
                properties.Add(new StringProp("ServerKBName", data.KBInfo.DorveLiaData.KnowledgeBase));
                properties.Add(new BoolProp("FullKnowledgeBase", data.KBInfo.DorveLiaData.FullKB));
                properties.Add(new BoolProp("ClientExpectsReceiveLastUpdateDate", true));
                // Only ids >= 0 are listed, joined with '-': versions -1, 3 and 4 give "3-4".
                properties.Add(new StringProp("ServerCheckoutVersions",
                                              List2String(
                                                             data.KBInfo.DorveLiaData.Versions.Where(ver => ver.Id >= 0)
                                                                    .Select(version => version.Id.ToString()), "-")));
                List<ServerMessage> messages = new List<ServerMessage>();
                using (SuperProxy proxy = GetProxy(data))
                {
                    stream = proxy.Proxy.CheckOut(ref messages, ref properties);
                }
                CommonServices.Output.AddLine(Messages.WritingDataFile);

                // Chequeo de data - esto viene desde DorveLia.
                IntProp vid = (IntProp)properties.Find(p => p.Name == "ServerVersionId");
                DateTimeProp snd = (DateTimeProp)properties.Find(p => p.Name == "ServerNowDate");
                StringProp dbCollation = (StringProp)properties.Find(p => p.Name == "DBCollation");
                BoolProp fullKB = (BoolProp)properties.Find(p => p.Name == "FullKnowledgeBase");
                StringProp kbConversions = (StringProp) properties.Find(p => p.Name == "KbConversion");
                StringProp serverVersionName = (StringProp)properties.Find(p => p.Name == "ServerVersionName");
                // ServerStreamLength is optional; -1 is passed to the observer when the server
                // sends no length.
                long streamLength = properties.Find(p => p.Name == "ServerStreamLength") != null ? ((LongProp) properties.Find(p => p.Name == "ServerStreamLength")).Value : -1;
                GuidProp kbGuid = properties.Find(p => p.Name == "ServerKBGuid") != null ? (GuidProp)properties.Find(p => p.Name == "ServerKBGuid") : null;

                if (data.Observer != null)
                {
                    data.Observer.StreamSize = streamLength;
                }

                // FullKB is reset from the reply, so it is false when the server omits the flag,
                // even if the caller asked for a full KB.
                data.KBInfo.DorveLiaData.FullKB = fullKB != null && fullKB.Value;

                // Collation and conversions are replaced only by non-empty values from the server.
                if (dbCollation != null && !string.IsNullOrEmpty(dbCollation.Value))
                {
                    data.KBInfo.Collation = dbCollation.Value;
                }

                if (kbConversions != null && !string.IsNullOrEmpty(kbConversions.Value))
                {
                    data.KBInfo.KbConversions = kbConversions.Value;
                }

                data.KBInfo.DorveLiaData.UpdateConversionData = true;
                // The stream goes straight to kb.data, with data.Observer passed along to the
                // copy.
                StreamHelper.CopyTo(stream,Path.Combine(data.KBInfo.Directory, "kb.data"), data.Observer);
                CommonServices.Output.AddLine(Messages.DownloadFinished);
                // ServerVersionId and ServerNowDate must be in the reply, since their Value is
                // read without null checks.
                data.KBInfo.DorveLiaData.RootId = vid.Value;
                data.ServerTime = snd.Value;
                if (kbGuid != null)
                {
                    data.KBInfo.DorveLiaData.KBGuid = kbGuid.Value;
                }

                // When the only requested version has no name, the name comes from the reply. If
                // the server sent none, it is looked up by id through a separate GetVersions call
                // with a fresh instance, and First throws if that id is not listed.
                if (data.KBInfo.DorveLiaData.Versions.Count == 1 && string.IsNullOrEmpty(data.KBInfo.DorveLiaData.Versions[0].Name))
                {
                    data.KBInfo.DorveLiaData.VersionName = ((serverVersionName == null) ? BLServices.TeamDevClient.GetVersions(new Jalnora.Architecture.Common.Services.TeamDevData.Client.TeamDevelopmentData() {KnowledgeBase = data.KBInfo.DorveLiaData.KnowledgeBase, Url = data.Url, User = data.User, Password = data.Password, RememberToken = data.RememberToken, Instance = Guid.NewGuid()}, false).First(ver => ver.Id == data.KBInfo.DorveLiaData.Versions[0].Id).Name : serverVersionName.Value);
                }
            }
            catch(GxException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.KBInfo.DorveLiaData.Url);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }
        }

        /// <summary>
        /// Appends sep after every element and then drops the last character, which is the trailing
        /// separator because every caller passes a one-character sep. For example, ["3","5"] with
        /// "-" becomes "3-5-" and then "3-5", and no elements give an empty string.
        /// </summary>
        internal static string List2String(IEnumerable<string> elements, string sep)
        {
            string result = string.Empty;
            elements.ToList().ForEach(elem => result += elem + sep);
            if (result.Length > 0)
            {
                result = result.Remove(result.Length - 1);
            }
            return result;
        }

        /// <summary>
        /// Lists the KBs hosted on the server. GetKBsFromXML parses lazily, so XML errors appear
        /// while the caller enumerates, outside the try block here. The reader closes the stream
        /// only when that enumeration ends or is disposed.
        /// </summary>
        public IEnumerable<NewKBInfo> HostedKBs(TeamDevelopmentData data)
        {
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = new List<TransferProp>();
            properties.Add(new StringProp("ClientUser", IdentityHelper.CurrentUser));
            properties.Add(new GuidProp("ClientInstance", data.Instance));
            Stream stream;
            try
            {
                using (SuperProxy proxy = GetProxy(new CommunicationData(data)))
                {
                    stream = proxy.Proxy.HostedKBs(ref messages, ref properties);
                }
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
            return GetKBsFromXML(stream);
        }

        /// <summary>
        /// Yields one NewKBInfo per child of the root element. The Name and Description attributes
        /// are required, while the others fall back to empty values or, for PublishDate,
        /// DateTime.MinValue.
        /// </summary>
        private static IEnumerable<NewKBInfo> GetKBsFromXML(Stream stream)
        {
            StreamReader textReader = new StreamReader(stream, System.Text.Encoding.UTF8);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = true;
            using (XmlReader reader = XmlReader.Create(textReader, settings))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    string name = node.Attributes["Name"].Value;
                    string description = node.Attributes["Description"].Value;
                    string url = node.Attributes["URL"] == null ? string.Empty : node.Attributes["URL"].Value;
                    string tagsValue = node.Attributes["Tags"] == null ? String.Empty : node.Attributes["Tags"].Value;
                    string imageBase64 = node.Attributes["KBImage"] == null ? string.Empty : node.Attributes["KBImage"].Value;

                    XmlAttribute att = node.Attributes["TeamDevMode"];
                    string teamDevDisplayName;
                    string teamDevMode = (att != null ? att.Value : string.Empty);
                    // TeamDevMode "No" is shown as lock mode, any other non-empty value as merge
                    // mode, and an absent or empty one as unknown; the raw value is kept in
                    // TeamCollaborationMode.
                    if(!string.IsNullOrEmpty(teamDevMode))
                    {
                        if(teamDevMode.Equals("No"))
                            teamDevDisplayName = Resources.Messages.LockMode;
                        else
                            teamDevDisplayName = Resources.Messages.MergeMode;
                    }
                    else
                        teamDevDisplayName = Resources.Messages.Unknown;

                    att = node.Attributes["PublishUser"];
                    string lastPublisher = (att != null ? att.Value : string.Empty);

                    DateTime publishedDate = ParseDate(node.Attributes["PublishDate"]);

                    System.Drawing.Image kbImage = null;
                    if (!string.IsNullOrEmpty(imageBase64))
                    {
                        // Image.FromStream needs its stream to stay open for the lifetime of the
                        // image, so the MemoryStream is left open.
                        byte[] bytes = Convert.FromBase64CharArray(imageBase64.ToCharArray(), 0, imageBase64.Length);
                        kbImage = System.Drawing.Image.FromStream(new MemoryStream(bytes));
                    }

                    IEnumerable<KeyValuePair<string, string>> tags = Enumerable.Empty<KeyValuePair<string, string>>();
                    if (tagsValue != string.Empty)
                    {
                         // Tags are comma-separated, each either "key:value" or a bare value. For
                         // example, "os:win, beta, ,a:b:c" gives (os,win), ("",beta) and (a,b):
                         // the blank entry is dropped and text after a second colon is ignored.
                         tags = tagsValue.Split(',')
                                        .Select(tag => new {tag, tagParts = tag.Split(':')})
                                        .Where(a => a.tagParts.Count() != 1 || a.tagParts[0].Trim() != string.Empty)
                                        .Select(
                                             a =>
                                             a.tagParts.Count() == 1
                                                 ? new KeyValuePair<string, string>(string.Empty, a.tagParts[0].Trim())
                                                 : new KeyValuePair<string, string>(a.tagParts[0].Trim(),
                                                                                    a.tagParts[1].Trim()));
                    }
                    yield return new NewKBInfo(name, description, url, kbImage, tags, publishedDate, lastPublisher){
                        TeamCollaborationModeDisplayName = teamDevDisplayName,
                        TeamCollaborationMode = teamDevMode
                    };
                }
            }
        }

        /// <summary>
        /// Parses with the current culture. A missing attribute or a value that does not parse
        /// gives DateTime.MinValue instead of an exception.
        /// </summary>
        private static DateTime ParseDate(XmlAttribute attDate)
        {
            DateTime publishDate;
            if (attDate != null)
            {
                try
                {
                    publishDate = DateTime.Parse(attDate.Value);
                }
                catch
                {
                    publishDate = DateTime.MinValue;
                }
            }
            else
            {
                publishDate = DateTime.MinValue;
            }
            
            return publishDate;
        }

        /// <summary>
        /// Uploads the KB export in data.FilePath as a server KB named data.Alias and returns the
        /// server's version id. A new instance Guid is created and stored back in data.Instance,
        /// and the reply fills data.ServerTime, ServerGuid and the two inserted-date values.
        /// </summary>
        public int PublishKbToServer(SendKBData data)
        {
            Stream stream = null;
            try
            {
                stream = File.OpenRead(data.FilePath);

                data.Instance = Guid.NewGuid();

                // The local database collation is sent with the conversion number and the lock
                // mode; CheckOut later copies a DBCollation value from the server into
                // KBInfo.Collation.
                string collation = DataConnection.GetDatabaseCollation(data.Model.KB.ConnectionInfo);

                List<TransferProp> properties = new List<TransferProp>
                                     {new StringProp("ClientUser", IdentityHelper.CurrentUser),
                                      new StringProp("ServerKBName", data.Alias),
                                      new GuidProp("ClientInstance", data.Instance),
                                      new StringProp("KbConversion", data.Model.KB.Properties.GetPropertyValueString("ConversionNumber")),
                                      new BoolProp("ClientWorkWithLock", data.WWLocks),
                                      new StringProp("DBCollation", collation),
                                      new BoolProp("ClientInsertVersionDate", true),
                                      new BoolProp("ClientInsertModelVersionDate", true),
                                      new IntProp("ServerVersionId", data.VersionId),
                                      new StringProp("ServerCheckoutVersions", List2String(data.Versions.Select(ver => ver.ToString()), "-"))
                                     };

                List<ServerMessage> messages = new List<ServerMessage>();
                using (SuperProxy proxy = GetProxy(data))
                {
                    proxy.Proxy.PublishKB(ref messages, ref properties, stream);
                }

                GuidProp serverGuid = (GuidProp)properties.Find(p => p.Name == "ServerKBGuid");
                DateTimeProp serverDate = (DateTimeProp)properties.Find(p => p.Name == "ServerNowDate");
                IntProp vid = (IntProp)properties.Find(p => p.Name == "ServerVersionId");
                BoolProp insModelDate = (BoolProp)properties.Find(p => p.Name == "ServerInsertedModelVersionDate");

                // ServerNowDate, ServerKBGuid, ServerVersionId and ServerInsertedModelVersionDate
                // must be in the reply. ServerInsertedVersionDate is optional and becomes
                // DateTime.MinValue when absent.
                data.ServerTime = serverDate.Value;
                data.ServerGuid = serverGuid.Value;
                data.InsertedModelVersionDate = insModelDate.Value;
                data.InsertedVersionDate =
                    properties.OfType<DateTimeProp>().Where(p => p.Name == "ServerInsertedVersionDate").Select(
                        p => p.Value).DefaultIfEmpty(DateTime.MinValue).FirstOrDefault();

                return vid.Value;
            }
            catch (Exception e)
            {
            	throw ProxyExceptionManager.ManageException(e, data.Url);
            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }
        }

        /// <summary>
        /// Starts one background polling thread per call, unless CheckStatus is off, and returns
        /// the handle that stops it. IsBackground keeps the thread from holding the process open,
        /// and the name records the parent thread id.
        /// </summary>
        private static StopCheckingStatus CheckStatus(CommunicationData data)
        {
            if (data.CheckStatus == false)
                return null;
            //This thread, delves in the server the status of our job
            Thread th = new Thread(ServerStatus);
            th.Name = string.Format("StatusThread:ParentThreadId={0}", Thread.CurrentThread.ManagedThreadId);
            th.IsBackground = true;
            // The caller's selected output is captured here and selected again on the new thread,
            // so server messages appear in the same output as the operation that started them.
            StatusData status = new StatusData(data) {Output = CommonServices.Output.SelectedOutput};
            th.Start(status);
            return new StopCheckingStatus(status);
        }

        /// <summary>
        /// Polling loop of the status thread. It holds data.Lock for the whole loop, which lets
        /// SuperProxy.Dispose wait for it. Each pass sleeps 200 ms, sends WhatsUp with the client
        /// instance and writes every returned message to the output by type.
        /// </summary>
        private static void ServerStatus(object objData)
        {
            StatusData data = objData as StatusData;
            CommonServices.Output.SelectOutput(data.Output);
            try
            {
                Monitor.Enter(data.Lock);
                List<TransferProp> properties = new List<TransferProp> { new GuidProp("ClientInstance", data.Instance)};

                // Each poll uses a short timeout: 5 seconds unless the ServerStatusTimeout setting
                // gives another.
                TimeSpan timeout = ClientHelper.GetDefaultTimeout(STATUS_TIMEOUT, new TimeSpan(0, 0, 5));
                // Counts consecutive failed polls, and any reply resets it. The loop gives up
                // after 10 failures in a row; with the default timeout, at most about 10 × (0.2 s
                // + 5 s) = 52 s of failed polling.
                int errorCount = 0;
                do
                {
                    Thread.Sleep(200);
                    SimpleTransfer response = null;
                    try
                    {
                        using (
                            TeamWorkService2Proxy proxy = ClientHelper.GetTeamWorkService2Proxy(data, timeout))
                        {
                            response = proxy.WhatsUp(properties);
                        }
                    }
                    catch (Exception e)
                    {
                        //Error but no finish
                        errorCount++;
                        TraceManager.Error(string.Format("An error occurred while checking the status for instance '{0}', will try to check again", data.Instance), e);
                    }

                    if (response != null)
                    {
                        errorCount = 0;
                        BoolProp instanceFinished = response.GetBool("InstanceFinished");
                        BoolProp waitForStatus = response.GetBool("ServerWait4Status");
                        foreach (ServerMessage msg in response.Messages)
                        {
                            switch (msg.Type)
                            {
                                case MessageType.Warning:
                                    CommonServices.Output.AddWarningLine(msg.Text);
                                    break;
                                case MessageType.Error:
                                    CommonServices.Output.AddErrorLine(msg.Text);
                                    break;
                                default:
                                    CommonServices.Output.AddLine(msg.Text);
                                    break;
                            }
                        }
                        // The loop ends early only when the server sends both ServerWait4Status
                        // and InstanceFinished as true. Otherwise it runs until the handle sets
                        // Finished or the error limit is reached.
                        if (waitForStatus != null && waitForStatus.Value &&
                            instanceFinished != null && instanceFinished.Value)
                        {
                            break;
                        }
                    }
                } while (data.Finished == false && errorCount < 10);
            }
            catch (Exception e)
            {
                TraceManager.Error("An error occurred while checking the status", e);
            }
            finally
            {
                // Released in finally, so a SuperProxy.Dispose waiting on the lock can go on even
                // after the loop failed.
                Monitor.Exit(data.Lock);
            }
        }

        /// <summary>
        /// Sends the export file in data.FilePath to lock its objects and writes the server's reply
        /// to a new temp file, whose path replaces data.FilePath. Returns the keys of the reply's
        /// objects that exist in the local KB, and throws at once when the connectivity check does
        /// not allow locking.
        /// </summary>
        public List<EntityKey> LockObjects(CommitData data)
        {
            if (!ConnectivityHelper.Instance.AllowObjeckLock(data))
                throw new Exception();
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = GetProperties(data.Model, data.Instance);
            Stream src = new FileStream(data.FilePath, FileMode.OpenOrCreate);
            try
            {
                Stream ret;
                using (SuperProxy proxy = GetProxy(data))
                {
                    ret = proxy.Proxy.LockObjects(ref messages, ref properties, src);
                }
                // Path.GetTempFileName creates an empty file, which the copy then fills.
                data.FilePath = Path.GetTempFileName();

                StreamHelper.CopyTo(ret, data.FilePath);
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
            return GetObjectsFromData(data.FilePath, data.Model).Select(obj => obj.Key).ToList();
        }

        /// <summary>
        /// Same exchange as LockObjects, but success means the reply names no object found in the
        /// local KB. Any such object makes it throw LockFail, so it either returns true or throws.
        /// </summary>
        public bool StealObjects(CommitData data)
        {
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = GetProperties(data.Model, data.Instance);
            Stream src = new FileStream(data.FilePath, FileMode.OpenOrCreate);
            try
            {
                Stream ret;
                using (SuperProxy proxy = GetProxy(data))
                {
                    ret = proxy.Proxy.StealObjects(ref messages, ref properties, src);
                }
                data.FilePath = Path.GetTempFileName();

                StreamHelper.CopyTo(ret, data.FilePath);
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
            if (GetObjectsFromData(data.FilePath, data.Model).Any())
                throw new GxException(Messages.LockFail);
            return true;
        }

        /// <summary>
        /// Returns the server's own result for unlocking the objects listed in data.FilePath; no
        /// reply file is written.
        /// </summary>
        public bool UnlockObjects(CommitData data)
        {
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = GetProperties(data.Model, data.Instance);
            Stream src = new FileStream(data.FilePath, FileMode.OpenOrCreate);
            try
            {
                using (SuperProxy proxy = GetProxy(data))
                {
                    return proxy.Proxy.UnlockObjects(ref messages, ref properties, src);
                }
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
        }

        /// <summary>
        /// Reads an export file and returns the local entities for its items, skipping items with
        /// no matching entity in the model.
        /// </summary>
        private static IEnumerable<Entity> GetObjectsFromData(string filePath, KBModel model)
        {
            IList<IExportItem> items;
            IList<ExportAction> actions;
            IList<IdentityMapItem> identityMapItems;
            KMFileInfo fullInfo;
            KMSourceInfo info;
            BLServices.KnowledgeManager.ExploreExport(filePath, model, ExploreExportOptions.Default, out items, out actions, out identityMapItems,out fullInfo, out info);
            IKnowledgeManagerImport prepare = BLServices.KnowledgeManager.PrepareImport(filePath, model,ImportOptions.Default);
            List<Entity> result = new List<Entity>();
            // Iterating over a ToList copy allows items to be removed from the original list
            // inside the loop.
            foreach (IExportItem item in items.ToList())
            {
                // A fresh OutputMessages per item collects the lookup's messages, which are then
                // discarded.
                Entity obj = BLServices.KnowledgeManager.TryGetEntityFromKB(model, prepare, item,
                                                                            new OutputMessages());
                if (obj != null)
                {
                    result.Add(obj);
                }
                else
                {
                    items.Remove(item);
                }
            }
            return result;
        }

        /// <summary>
        /// An iterator, so nothing runs, not even the server call, until the caller starts
        /// enumerating. Each key is yielded before its object-locked line is written, so that line
        /// appears only when the caller asks for the next item, and stopping early skips the last
        /// line.
        /// </summary>
        public IEnumerable<EntityKey> Resynchronize(CommitData data)
        {
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = GetProperties(data.Model, data.Instance);
            Stream src = new FileStream(data.FilePath, FileMode.OpenOrCreate);
            try
            {
                Stream ret;
                using (SuperProxy proxy = GetProxy(data))
                {
                    ret = proxy.Proxy.Resynchronize(ref messages, ref properties, src);
                }
                
                // data.FilePath now points to the reply file instead of the request.
                data.FilePath = Path.GetTempFileName();

                StreamHelper.CopyTo(ret, data.FilePath);
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }

            foreach (Entity obj in GetObjectsFromData(data.FilePath, data.Model))
            {
                yield return obj.Key;
                CommonServices.Output.AddLine(Messages.FormatObjectLocked(obj.GetFullName()));
            }
        }

        /// <summary>
        /// Returns the KB's versions, parsed lazily from the reply XML. When askForBCHReminds is
        /// set, the model's remote version id is sent, so data.Model must be set in that case.
        /// </summary>
        public IEnumerable<IKBVersion> GetVersions(TeamDevelopmentData data, bool askForBCHReminds)
        {
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = new List<TransferProp>();
            properties.Add(new StringProp("ServerKBName", data.KnowledgeBase));
            properties.Add(new StringProp("ClientUser", IdentityHelper.CurrentUser));
            properties.Add(new GuidProp("ClientInstance", data.Instance));
            if (askForBCHReminds)
                properties.Add(new IntProp("ServerVersionId", data.Model.GetRemoteVersionId()));
            Stream stream;
            try
            {
                using (SuperProxy proxy = GetProxy(new CommunicationData(data)))
                {
                    stream = proxy.Proxy.GetVersions(ref messages, ref properties);
                }
            }
            catch (Exception e)
            {
            	throw ProxyExceptionManager.ManageException(e, data.Url);
            }

            return GetVersionsFromXml(stream);
        }

        /// <summary>
        /// Each child of the root becomes a version. The type, id, name and guid attributes are
        /// required, while isTrunk and isFrozen default to false and parentId and remindsCount to
        /// 0. The reminder count goes into ContextualInfo as a string under "remindsCount".
        /// </summary>
        private static IEnumerable<IKBVersion> GetVersionsFromXml(Stream stream)
        {
            StreamReader textReader = new StreamReader(stream, System.Text.Encoding.UTF8);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = true;
            using (XmlReader reader = XmlReader.Create(textReader, settings))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    bool isTrunk = node.Attributes["isTrunk"] != null && bool.Parse(node.Attributes["isTrunk"].Value);
                    int parentId = node.Attributes["parentId"] == null ? 0 : int.Parse(node.Attributes["parentId"].Value);
                    bool isFrozen = node.Attributes["isFrozen"] != null &&
                                          bool.Parse(node.Attributes["isFrozen"].Value);
                    int remindsCount = node.Attributes["remindsCount"] == null ? 0 : int.Parse(node.Attributes["remindsCount"].Value);
                    IDictionary<string, string> contextualInfo = new Dictionary<string, string>();
                    contextualInfo.Add("remindsCount", remindsCount.ToString());
                    yield return new KBVersion.Helper
                    {
                        Type = new Guid(node.Attributes["type"].Value),
                        Id = int.Parse(node.Attributes["id"].Value),
                        Name = node.Attributes["name"].Value,
                        Guid = new Guid(node.Attributes["guid"].Value),
                        IsTrunk = isTrunk,
                        IsFrozen = isFrozen, 
                        ParentId = parentId,
                        ContextualInfo = contextualInfo
                    };
                }
            }
        }

        /// <summary>
        /// Fetches one page of revisions of a version, filtered by queryExpression, without a
        /// status thread. RevisionsFromServerVersions is 0 when no local model is given.
        /// </summary>
        public IEnumerable<IKBVersionRevision> GetRevisions(TeamDevelopmentData data, int remoteVersionId, string remoteVersionName, string queryExpression, int pageNumber)
        {
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = new List<TransferProp>
                       {
                           new StringProp("ServerKBName", data.KnowledgeBase),
                           new IntProp("ServerVersionId", remoteVersionId),
                           new StringProp("ServerVersionName", remoteVersionName),
                           new StringProp("ClientUser", IdentityHelper.CurrentUser),
                           new GuidProp("ClientInstance", data.Instance),
                           new IntProp("RevisionsFromServerVersions", data.Model == null ? 0 : data.Model.GetRemoteVersionId()),
                           new StringProp("ServerRevisionsQuery", queryExpression),
                           new IntProp("ServerRevisionsPage", pageNumber)
                       };
            Stream stream;
            try
            {
                CommunicationData commData = new CommunicationData(data);
                commData.CheckStatus = false;
                using (SuperProxy proxy = GetProxy(commData))
                {
                    stream = proxy.Proxy.GetRevisions(ref messages, ref properties);
                }
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
                        
            return GetRevisionsFromXml(stream);
        }

        /// <summary>
        /// Clears the mark on the given revisions for the model's current remote version. The Guids
        /// are joined with '|', e.g. two revisions give "g1|g2", and the method returns true
        /// whenever no exception was raised.
        /// </summary>
        public bool RemoveBringChangesMark(TeamDevelopmentData data, IEnumerable<Guid> kbVersionRevisions)
        {
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = GetProperties(data.Model, data.Instance);
            ((IntProp)properties.Find(p => p.Name == "ServerVersionId")).Value = data.Model.GetRemoteVersionId();
            ((StringProp)properties.Find(p => p.Name == "ServerVersionName")).Value = data.Model.GetRemoteVersionName();
            properties.Add(new StringProp("ServerRevisionsGuid", List2String(kbVersionRevisions.Select(rev => rev.ToString()), "|")));
            try
            {
                CommunicationData commData = new CommunicationData(data);
                commData.CheckStatus = false;
                using (SuperProxy proxy = GetProxy(commData))
                {
                    proxy.Proxy.RemoveBringChangesMark(ref messages, ref properties);
                }
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
            return true;
        }

        /// <summary>
        /// Lists one page of revisions of a single object. The object is described in a one-entry
        /// commit message file, which is sent as the request body for the given remote version.
        /// </summary>
        public IEnumerable<IKBVersionRevision> GetObjectRevisions(GetServerObjectData data, int remoteVersionId, string remoteVersionName, int pageNumber)
        {
            ExportOptions exportOptions = ExportOptions.Default;
            exportOptions.SerializationMode = SerializationMode.Structured | SerializationMode.Generator;
            List<KBObjectHistory> objectHistories = new List<KBObjectHistory>();
            KBObjectHistory objHistory = new KBObjectHistory(data.ObjReference.Key, data.ObjReference.LastUpdate, data.ObjReference.VersionId, Mode.Update, data.ObjReference.Name, data.ObjReference.UserName);
            objectHistories.Add(objHistory);
            string request = KnowledgeManagerVersions.CreateCommitMessage(data.Model, false,
                                                        objectHistories,
                                                        exportOptions, DateTime.MinValue, true);
            List<ServerMessage> messages = new List<ServerMessage>();
            List<TransferProp> properties = GetProperties(data.Model, data.Instance);
            ((IntProp)properties.Find(p => p.Name == "ServerVersionId")).Value = remoteVersionId;
            ((StringProp)properties.Find(p => p.Name == "ServerVersionName")).Value = remoteVersionName;
            // OpenOrCreate opens the message file that CreateCommitMessage has just written.
            Stream fs = new FileStream(request, FileMode.OpenOrCreate);

            properties.Add(new IntProp("ServerRevisionsPage", pageNumber));
            Stream response;
            try
            {
                using (SuperProxy proxy = GetProxy(data))
                {
                    response = proxy.Proxy.GetObjectRevisions(ref messages, ref properties, fs);
                }
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }

            return GetRevisionsFromXml(response);
        }

        /// <summary>
        /// Returns the server's environment names for a KB version directly; this call takes plain
        /// arguments, not a property list.
        /// </summary>
        public List<string> GetKBVersionEnvironments(TeamDevelopmentData data, string kbName, string versionName)
        {
            try
            {
                using (SuperProxy proxy = GetProxy(new CommunicationData(data)))
                {
                    return proxy.Proxy.GetKBVersionEnvironments(kbName, versionName);
                }
            }
            catch (Exception e)
            {
                throw ProxyExceptionManager.ManageException(e, data.Url);
            }
        }

        /// <summary>
        /// Builds one revision per child of the root, with its actions from the Actions child
        /// element. The guid, user, commitDate and Comment attributes and the Actions element are
        /// all required.
        /// </summary>
        private static IEnumerable<IKBVersionRevision> GetRevisionsFromXml(Stream stream)
        {
            StreamReader textReader = new StreamReader(stream, System.Text.Encoding.UTF8);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.CloseInput = true;
            using (XmlReader reader = XmlReader.Create(textReader, settings))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(reader);

                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    // A revision has a reminder when its VersionName attribute is present and
                    // non-empty; the flag is stored as "True" or "False" text under "hasRemind".
                    bool hasRemind = node.Attributes["VersionName"] != null &&
                                     node.Attributes["VersionName"].Value != string.Empty;
                    IDictionary<string, string> contextualInfo = new Dictionary<string, string>();
                    contextualInfo.Add("hasRemind", hasRemind.ToString());
                    // commitDate is parsed in invariant format, marked as UTC and shown as local
                    // time, e.g. 15:42 UTC becomes 12:42 at UTC-3. IsDisabled is true only for the
                    // exact text "true".
                    KBVersionRevision.Helper result = new KBVersionRevision.Helper
                    {
                        Guid = new Guid(node.Attributes["guid"].Value),
                        UserName = node.Attributes["user"].Value,
                        CommitDate = DateTime.SpecifyKind(DateTime.Parse(node.Attributes["commitDate"].Value, DateTimeFormatInfo.InvariantInfo), DateTimeKind.Utc).ToLocalTime(),
                        Comment = node.Attributes["Comment"].Value,
                        Actions = new List<IRevisionAction>(),
                        ContextualInfo = contextualInfo,
                        IsDisabled = node.Attributes["IsDisabled"]?.Value == "true"
                    };
                    // RevisionId is optional and keeps its default when absent.
                    if (node.Attributes["RevisionId"] != null)
                        result.RevisionId = int.Parse(node.Attributes["RevisionId"].Value);
                    
                    foreach (XmlNode xAction in node.SelectSingleNode("Actions").ChildNodes)
                    {
                        // operation must name a Mode member or Enum.Parse throws; userName and
                        // typeDescriptor default to empty strings.
                        KBVersionRevision.ActionHelper action = new KBVersionRevision.ActionHelper
                        {
                            Guid = new Guid(xAction.Attributes["guid"].Value),
                            Description = xAction.Attributes["description"].Value,
                            Operation = (Mode)Enum.Parse(typeof(Mode), xAction.Attributes["operation"].Value),
                            Name = xAction.Attributes["name"].Value,
                            UserName = xAction.Attributes["userName"]?.Value ?? string.Empty,
                            Type = xAction.Attributes["typeDescriptor"]?.Value ?? string.Empty
                        };

                        EntityKey key;
                        // A key that does not parse leaves action.Key unset instead of failing the
                        // whole revision.
                        if(EntityKey.TryParse(xAction.Attributes["key"].Value, out key))
                        {
                            action.Key = key;
                        }
                        // Action timestamps use the invariant format but, unlike commitDate, are
                        // not converted from UTC.
                        if (xAction.Attributes["timestamp"] != null)
                        {
                            action.Timestamp = DateTime.Parse(xAction.Attributes["timestamp"].Value, DateTimeFormatInfo.InvariantInfo);
                        }
                        result.Actions.Add(action);
                    }
                    yield return result;
                }
            }
        }

        /// <summary>
        /// Creates a version derived from fromVersion and returns its id through newVersionId, read
        /// from the ServerVersionId the server writes back. Errors here do not go through
        /// ProxyExceptionManager, and the method returns true whenever it does not throw.
        /// </summary>
        public bool NewVersion(TeamDevelopmentData data, int fromVersion, string versionName, string versionDescription, out int newVersionId, bool createProtectedVersion)
        {   
            SimpleTransfer request = new SimpleTransfer();
            Guid  instance = Guid.NewGuid();
            request.Properties = GetProperties(data.Model, instance);
            // With a model, the list already holds the model's version, which fromVersion
            // replaces; without one, the version entry and the KB name are added.
            IntProp version = request.GetInt("ServerVersionId");
            if (version != null)
                version.Value = fromVersion;
            else
                request.AddInt("ServerVersionId", fromVersion);
            
            if (request.GetString("ServerKBName") == null)
                request.AddString("ServerKBName", data.KnowledgeBase);

            request.AddString("ServerNewVersionName", versionName);
            request.AddString("ServerNewVersionDescription", versionDescription);
            request.AddBool("CreateProtectedVersion", createProtectedVersion);
            
            using (SuperProxy proxy = GetProxy(new CommunicationData(data)))
            {
                proxy.Proxy.CreateVersion(ref request.Messages, ref request.Properties);
            }

            newVersionId = request.GetInt("ServerVersionId").Value;

            return true;
        }

        /// <summary>
        /// Deletes a version by overwriting ServerVersionId in the GetProperties list, so
        /// data.Model must be set for that entry to exist. Returns true whenever no exception is
        /// thrown.
        /// </summary>
        public bool DeleteVersion(TeamDevelopmentData data, int versionId)
        {
            SimpleTransfer request = new SimpleTransfer();
            Guid instance = Guid.NewGuid();
            request.Properties = GetProperties(data.Model, instance);
            
            request.GetInt("ServerVersionId").Value = versionId;

            using (SuperProxy proxy = GetProxy(new CommunicationData(data)))
            {
                proxy.Proxy.DeleteVersion(ref request.Messages, ref request.Properties);
            }

            return true;
        }

        /// <summary>
        /// Cached flag for continuous-integration support, refreshed by CheckConnection at the
        /// start of GetPipelines; it stays false until the server info reports support.
        /// </summary>
        bool m_continuousIntegration = false;
        /// <summary>
        /// Reads the server info held by the UI service; when none is available, the previous flag
        /// value is kept.
        /// </summary>
        private void CheckConnection()
        {
            ServerInfo serverInfo = UIServices.TeamDevClient.GetServerInfo() as ServerInfo;
            if (serverInfo != null)
            {
                m_continuousIntegration = serverInfo.SupportContinuousIntegration;
            }
        }

        /// <summary>
        /// Gets the list of pipelines that match the passed parameters.
        /// 
        /// GET /cipipelines?query=list&opt_pipelines=enabled&opt_filter=my&opt_order=date-desc&opt_page=1&opt_statuses=failed&opt_sources=kb&opt_repositories=*&opt_branches=*
        /// # Response
        /// {"Result": {"Status":"success","Message":""},
        ///     "Pipelines" : [
        ///         {
        ///             "Name": "BA2",
        ///             "Description": "Pipeline",
        ///             "Enabled": false,
        ///                 "Status": {
        ///                 "Type": "success"
        ///             },
        ///             "Source":{
        ///                 "Name":"A1",
        ///                 "Type":"kb",
        ///                 "Repository":"",
        ///                 "Branch":"",
        ///                 "Category":"*",
        ///                 "Operation": ""
        ///             },
        ///             "Version": {
        ///                 "Main": true,
        ///                 "Name": "CH01"
        ///             }, "Actions": [
        ///                 {
        ///                     "Name": "Build",
        ///                     "Type": "builder",
        ///                     "Tags": "",
        ///                     "Status": {
        ///                     "Type": "success"
        ///                     },
        ///                     "TimestampLastRun": 1546537030,
        ///                     "Enabled": true
        ///                 }
        ///             ],
        ///             "LastRun": {
        ///                 "ID": 24,
        ///                 "LastModificationTimestamp": "2019-01-03T16:50:30Z",
        ///                 "ModifiedBy": "admin"}
        ///         }
        ///     ], "PageCount":1,"CurrentPage":1}
        /// </summary>
        /// <param name="data"></param>
        /// <param name="queryParms"></param>
        /// <returns></returns>
        public ContinuousIntegrationPipelinesData GetPipelines(TeamDevelopmentData data, List<ContinuousIntegrationProperty> queryParms)
        {
            // Fails with a not-supported exception before any request when the server lacks
            // continuous integration; the exception carries a text read from a user setting.
            CheckConnection();
            if (!m_continuousIntegration)
            {
                ConfigurationHelper.TryGetUserSetting("CiIntegratedToGenexusAndDorvelia", out string errorMessage);
                throw new ContinuousIntegrationNotSupportedException(Messages.ContinuousIntegrationNotSupported, errorMessage);
            }           
            string url = GET_PIPELINES;
            // Each query parameter is added through its ToString, joined with ','.
            url += string.Join(",", queryParms);
            // Item1 of the result is the HTTP status and Item2 the response body.
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Get, data, url));
           
            // Any status other than 200 is reported as not available. A 200 reply with a false
            // Result.Status means not configured, and that exception carries a value read from a
            // user setting.
            if (result.Item1 != HttpStatusCode.OK)
                throw new ContinuousIntegrationNotAvailable(Messages.ContinuousIntegrationNotAvailable);

            var output = JsonConvert.DeserializeObject<ContinuousIntegrationPipelinesData>(result.Item2);
            if (!output.Result.Status)
            {
                ConfigurationHelper.TryGetUserSetting("ConfigureDorveliaAndCi", out string resultUrl);
                throw new ContinuousIntegrationNotConfiguredException(Messages.ContinuousIntegrationNotConfigured, resultUrl);
            }

            return output;
        }

        /// <summary>
        /// Executes a run.
        /// 
        /// POST /runpipeline
        /// {"PipelineName": "BA","Branch": "key1@value1","Repository": "key2@value2"}
        /// # Response
        /// {"Result":{"Status":"success","Message":"Pipeline started."}}
        /// </summary>
        /// <param name="data"></param>
        /// <param name="buildProperties"></param>
        public void RunPipeline(TeamDevelopmentData data, List<ContinuousIntegrationProperty> buildProperties)
        {
            // The build properties are posted as one JSON object of name/value pairs. A non-200
            // status throws with the numeric code, and a false Result.Status throws with the
            // server's message.
            string url = RUN_PIPELINE;

            var body = ContinuousIntegratioPropertiesToJson(buildProperties);
            var httpContent = new StringContent(body, Encoding.UTF8, "application/json");
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Post, data, url, httpContent));
            if (result.Item1 != HttpStatusCode.OK)
                throw new RunPipelineStatusCodeException((int)result.Item1, result.Item1.ToString());
            var output = JsonConvert.DeserializeObject<ContinuousIntegrationBaseData>(result.Item2);
            if (!output.Result.Status)
            {
                throw new RunPipelineException(output.Result.Message);
            }
        }

        /// <summary>
        /// Turns the property list into one JSON object, e.g. PipelineName=P and Branch=b give
        /// {"PipelineName":"P","Branch":"b"}. ToDictionary throws if two properties share a name.
        /// </summary>
        private string ContinuousIntegratioPropertiesToJson(List<ContinuousIntegrationProperty> properties)
        {
            return JsonConvert.SerializeObject(properties.ToDictionary(p => p.name, p => p.value));
        }

        /// <summary>
        /// GET /cipipelineruns?PipelineName=name
        /// # Response
        /// {"Result":{"Status":"success"}, "Runs":[
        /// {"ID":44,
        /// "Run":44,"Branch":"feature1","StartTimestamp":"2020-05-21T15:42:59Z","StatusText":"","Status":{"Type":"internal_error"},
        /// "RepositoryName":"http://127.0.0.1/repos/ramaSecundaria2.git","User":"admin","EndTimestamp":"0001-01-01T00:00:00Z"},
        /// {"ID":43,"Run":43,"Branch":"feature2","StartTimestamp":"2020-05-21T15:42:30Z","StatusText":"","Status":{"Type":"internal_error"},
        /// "RepositoryName":"http://127.0.0.1/repos/repoAmoeba1.git","User":"admin","EndTimestamp":"0001-01-01T00:00:00Z"},
        /// {"ID":42,"Run":42,"Branch":"feature3","StartTimestamp":"2020-05-21T15:27:55Z","StatusText":"","Status":{"Type":"failed"},
        /// "RepositoryName":"http://127.0.0.1/repos/ramaSecundaria.git","User":"admin","EndTimestamp":"2020-05-21T15:27:55Z"}]}
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pipelineName"></param>
        /// <param name="queryParms"></param>
        /// <returns></returns>
        public ContinuousIntegrationPipelineRunsData GetPipelineRuns(TeamDevelopmentData data, string pipelineName, List<ContinuousIntegrationProperty> queryParms)
        {
            // The pipeline name is inserted as given, followed by '&' and the extra parameters'
            // ToString values joined with '&'; with no extra parameters the URL ends in '&'.
            string url = GET_PIPELINE_RUNS;
            url += ($"PipelineName={pipelineName}&");
            url += string.Join("&", queryParms);
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Get, data, url));
            if (result.Item1 != HttpStatusCode.OK)
                throw new GetPipelineRunsStatusCodeException((int)result.Item1, result.Item1.ToString());
            var output = JsonConvert.DeserializeObject<ContinuousIntegrationPipelineRunsData>(result.Item2);
            if (!output.Result.Status)
            {
                throw new GetPipelineRunsException(output.Result.Message);
            }
            return output;
        }

        /// <summary>
        /// GET /cipipelineruninfo?PipelineName=name&Run=44
        /// {"Result": {"Status": "success"}, "Run": {
        /// "ID": 44, "Run": 44, "Branch": "feature1", "StartTimestamp": "2020-05-21T15:42:59Z",
        /// "StatusText": "", "Status": {"Type": "internal_error"}, "RepositoryName": "http://127.0.0.1/repos/ramaSecundaria2.git",
        /// "User": "admin", "EndTimestamp": "0001-01-01T00:00:00Z", "Tags": {"TeamDevClientName": "Không gian"}}}
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pipelineName"></param>
        /// <param name="buildId"></param>
        /// <returns></returns>
        public ContinuousIntegrationPipelineRunInfoData GetPipelineRunInfo(TeamDevelopmentData data, string pipelineName, int buildId)
        {
            // Requests one run, e.g. "/rest/cipipelineruninfo?PipelineName=P1&Run=44".
            string url = GET_PIPELINE_RUN_INFO;
            url += $"PipelineName={pipelineName}&Run={buildId}";
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Get, data, url));
            if (result.Item1 != HttpStatusCode.OK)
                throw new GetPipelineRunInfoStatusCodeException((int)result.Item1, result.Item1.ToString());
            var output = JsonConvert.DeserializeObject<ContinuousIntegrationPipelineRunInfoData>(result.Item2);
            if (!output.Result.Status)
            {
                throw new GetPipelineRunInfoException(output.Result.Message);
            }
            return output;
        }

        /// <summary>
        /// GET /cipipelinerunoutput?PipelineName=name&Run=44
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pipelineName"></param>
        /// <param name="buildId"></param>
        /// <returns></returns>
        public string GetPipelineRunOutput(TeamDevelopmentData data, string pipelineName, int buildId)
        {
            // Only the Output text of the reply is returned; the status checks match the other
            // pipeline calls.
            string url = GET_PIPELINE_RUN_OUTPUT;
            url += $"PipelineName={pipelineName}&Run={buildId}";
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Get, data, url));
            if (result.Item1 != HttpStatusCode.OK)
                throw new GetPipelineRunOutputStatusCodeException((int)result.Item1, result.Item1.ToString());
            var output = JsonConvert.DeserializeObject<ContinuousIntegrationPipelineRunOutput>(result.Item2);
            if (!output.Result.Status)
            {
                throw new GetPipelineRunOutputException(output.Result.Message);
            }
            return output.Output;
        }

        /// <summary>
        /// Edits a pipeline.
        /// 
        /// Send a POST /editpipeline with body:
        /// PipelineName string(Required) The name of the pipeline.
        /// Enabled boolean(Required) True or False.
        /// NotifyStatuses An array with on_success, on_edit and on_failed.
        /// NotifyEmail Comma separated email accounts.
        /// Source Must include the following values:
        /// Type string(Required) It can be “git” or “kb”.
        /// Repository Only requiered when the Type is “git”. Based on the Type Repository can be（git）a Repository or（kb）a KB release)
        /// Branch  Only requiered when the Type is “git”.(the name of the Branch)
        /// Category Only requiered when the Type is “kb”. It can be “commit” or “versioning”.
        /// Operation Only requiered when the Category is “versioning”. It can be “merge”, “edit” or “new_major”
        /// Version Major version value.
        /// Actions List of actions
        /// Type Type of Action to use in the Pipeline. Example: builder, genexus, beltero, notification, publisher, activator, iterator, semaphore or group…
        /// Name Name of the action To be used in the Type (for example in a group it will be the name of the subactions). Default will be the name of the Type.
        /// Tags Will be used or not the tagged builders and servers.
        /// Components List of components.
        /// Repository Path of the repository that is gonna be used for the Source KB.
        /// Branch Repository branch that is gonna be used.Only applied when is a git type KB.
        /// Subactions Comma separated list of actions. Only applied when the action is a group.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pipeline"></param>
        /// <returns></returns>
        public void EditPipeline(TeamDevelopmentData data, ContinuousIntegrationPipelineJson pipeline)
        {
            // The whole pipeline object is serialized by Newtonsoft.Json as the request body.
            string url = EDIT_PIPELINE;

            var body = JsonConvert.SerializeObject(pipeline);
            var httpContent = new StringContent(body, Encoding.UTF8, "application/json");
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Post, data, url, httpContent));
            if (result.Item1 != HttpStatusCode.OK)
                throw new EditPipelineStatusCodeException((int)result.Item1, result.Item1.ToString());
            var output = JsonConvert.DeserializeObject<ContinuousIntegrationBaseData>(result.Item2);
            if (!output.Result.Status)
            {
                throw new EditPipelineException(output.Result.Message);
            }
        }

        /// <summary>
        /// Removes a pipeline.
        /// 
        /// POST /removepipeline
        /// {"PipelineName":"Apple2"}
        /// # Response
        /// {"Result":{"Status":"success","Message":"Pipeline was deleted."}}
        /// </summary>
        /// <param name="data"></param>
        /// <param name="pipelineName"></param>
        /// <returns></returns>
        public void RemovePipeline(TeamDevelopmentData data, string pipelineName)
        {
            string url = DELETE_PPIPELINE;

            // The body is {"PipelineName":"<name>"}, built through the same dictionary conversion
            // as RunPipeline.
            var body = ContinuousIntegratioPropertiesToJson(new List<ContinuousIntegrationProperty> { new ContinuousIntegrationProperty("PipelineName", pipelineName) });
            var httpContent = new StringContent(body, Encoding.UTF8, "application/json");
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Post, data, url, httpContent));
            if (result.Item1 != HttpStatusCode.OK)
                throw new RemovePipelineStatusCodeException((int)result.Item1, result.Item1.ToString());
            var output = JsonConvert.DeserializeObject<ContinuousIntegrationBaseData>(result.Item2);
            if (!output.Result.Status)
            {
                throw new RemovePipelineException(output.Result.Message);
            }
        }

        /// <summary>
        /// Aborts a run.
        /// 
        /// POST /abortrunpipeline
        /// PipelineName string(Required) The name of the pipeline.
        /// Run integer(Required) The identifier of the run.
        /// 
        /// # Response
        /// {"Result":{"Status":"success","Message":"Pipeline run was aborted."}}
        /// </summary>
        /// <param name="data"></param>
        /// <param name="buildProperties"></param>
        public void AbortRunPipeline(TeamDevelopmentData data, List<ContinuousIntegrationProperty> buildProperties)
        {
            // The properties identify the run to abort and are posted as one JSON object.
            string url = ABORT_RUN_PIPELINE;

            var body = ContinuousIntegratioPropertiesToJson(buildProperties);
            var httpContent = new StringContent(body, Encoding.UTF8, "application/json");
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Post, data, url, httpContent));
            if (result.Item1 != HttpStatusCode.OK)
                throw new AbortRunPipelineStatusCodeException((int)result.Item1, result.Item1.ToString());
            var output = JsonConvert.DeserializeObject<ContinuousIntegrationBaseData>(result.Item2);
            if (!output.Result.Status)
            {
                throw new AbortRunPipelineException(output.Result.Message);
            }
        }

        /// <summary>
        /// Pipelines Initialization Parameters
        /// 
        /// GET /cipipelineinitialization?kbname=SuperAPI  
        /// # Response
        /// {"Result":{"Status":"success","Message":""},
        ///  "Validators":
        ///  [{    "Name":"genexus_installation_dir1",
        ///        "Description":"Path where is installed the GeneXus instance used to generate the KB.",
        ///        "ErrorMessage":"Please, select a valid path to GeneXus installation",
        ///        "Required":true,
        ///        "Type":"0",
        ///        "Editable":true,
        ///        "VariableType":"string",
        ///        "MaxLength":256,
        ///        "MinLength":0,
        ///        "Regex":""
        ///        }],
        ///   "Sources":["kb"],
        ///   "Categories":["kb","git"],
        ///   "Operations":["edit","new_major","merge"],
        ///   "Repositories":null
        /// }
        /// </summary>
        public ContinuousIntegrationPipelineInitializationData GetPipelineInitializationParameters(TeamDevelopmentData data, string knowledgebase)
        {
            string url = INITIALIZE_PIPELINE;
            // Adds the KB name as the only query parameter; only the InitializationPipelineSDT
            // part of the reply is returned.
            url += $"kbname={knowledgebase}";
            var result = this.GetTaskResult(() => RestAPIClient.ExecuteRequestAsync(HttpMethod.Get, data, url));
            if (result.Item1 != HttpStatusCode.OK)
                throw new GetPipelineInitializationStatusCodeException((int)result.Item1, result.Item1.ToString());
            var output = JsonConvert.DeserializeObject<ContinuousIntegrationPipelineInitialization>(result.Item2);
            if (!output.Result.Status)
            {
                throw new GetPipelineInitializationException(output.Result.Message);
            }
            return output.InitializationPipelineSDT;
        }

        /// <summary>
        /// Runs an async REST call synchronously. On a background thread it blocks on the task
        /// directly, and GetResult rethrows the original exception. Other threads start the task
        /// through Task.Run, so it begins on the thread pool without the caller's synchronization
        /// context while the caller blocks on Result, which wraps failures in an
        /// AggregateException.
        /// </summary>
        private TResult GetTaskResult<TResult>(Func<System.Threading.Tasks.Task<TResult>> task)
        {
            if (Thread.CurrentThread.IsBackground)
                return task().GetAwaiter().GetResult();
            else
                return System.Threading.Tasks.Task.Run(() => task()).Result;

        }
	}
}
