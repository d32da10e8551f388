/*
 * Answers capability questions about a team server by asking it once through its ServerInfo
 * service and caching the reply per URL. Each capability getter goes through GetState, which
 * returns the cached ServerStateManager. When asked to, GetState instead runs CheckServerInfo,
 * which contacts the server, checks version compatibility, stores a new manager, verifies secure
 * connectivity or a permission, and raises AfterConnectivityCheck. The cache dictionary is the
 * shared state and m_Lock guards it, but the network check runs outside the lock. ExecuteCall
 * wraps single proxy calls and turns timeouts into GxException.
 */
namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
    using Jalnora.Architecture.Common;
    using Jalnora.Architecture.Common.Events;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Common;
    using Jalnora.Common.Diagnostics;
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Tracing;
    using Jalnora.Packages.TeamDevClient.BL.Clients;
    using Jalnora.Packages.TeamDevClient.BL.Data;
    using Jalnora.Packages.TeamDevClient.BL.Resources;
    using Jalnora.Packages.TeamDevClient.BL.Tools;
    using EldeRen.Server.Contracts;
    using GeneXus.TeamDevClient.Architecture.BL;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net;
    using System.Net.Http;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel;
    using System.Threading;

    public class ConnectivityHelper
    {
        /// <summary>
        /// Shared instance; constructing it also installs the certificate validation callback.
        /// </summary>
        public static readonly ConnectivityHelper Instance = new ConnectivityHelper();

        /// <summary>
        /// Minimum server version CheckServerInfo accepts, compared through
        /// ServiceHelper.IsRemoteVersionCompatible.
        /// </summary>
        const string DORVELIA_COMPATIBILITY = "10.1.0.24694";

        /// <summary>
        /// Guards m_Manager and is held only for dictionary reads and writes, never during network
        /// calls.
        /// </summary>
        readonly object m_Lock = new object();
        /// <summary>
        /// Keyed by the exact URL string with the default comparer, so URLs differing in case or a
        /// trailing slash get separate entries.
        /// </summary>
        readonly Dictionary<string, ServerStateManager> m_Manager = new Dictionary<string, ServerStateManager>();

        /// <summary>
        /// Assigns the process-wide ServicePointManager callback, so HTTPS validation through
        /// ServicePointManager uses OnValidationCallback, and each new instance assigns it again.
        /// </summary>
        public ConnectivityHelper()
        {
            ServicePointManager.ServerCertificateValidationCallback = OnValidationCallback;
        }

        /// <summary>
        /// Accepts a certificate only when the SSL policy reported no errors.
        /// </summary>
        static bool OnValidationCallback(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        private ServerStateManager GetState(CommunicationData data, bool checkIfNeeded)
        {
            lock (m_Lock)
            {
                ServerStateManager manager;
                // When checkIfNeeded is false a cache miss returns null, which those callers turn
                // into false with ?. and ??. Callers passing true dereference the result directly.
                if (m_Manager.TryGetValue(data.Url, out manager) || !checkIfNeeded)
                    return manager;
            }

            // The check runs after the lock is released, so two concurrent misses for one URL can
            // both contact the server, and the later store replaces the earlier entry.
            return CheckServerInfo(new ServerInfoHelper()
            {
                Url = data.Url,
                GXSUsername = data.User,
                GXSPassword = data.Password,
                GXSAuthToken = data.AuthenticationToken,
                RememberToken = data.RememberToken
            });
        }

        internal bool UseSecureServices(CommunicationData data)
        {
            // A forced secure service answers true without contacting the server.
            if (data.ForceSecureService)
            {
                return true;
            }
            ServerStateManager manager = GetState(data, true);
            if (!manager.SecureServices.HasValue)
            {
                // Only this re-check is guarded, and any failure here reports non-secure, while a
                // failure inside the first GetState propagates. RememberToken keeps its default
                // here.
                try
                {
                    manager = CheckServerInfo(new ServerInfoHelper()
                    {
                        Url = data.Url,
                        GXSUsername = data.User,
                        GXSPassword = data.Password,
                        GXSAuthToken = data.AuthenticationToken
                    });
                }
                catch
                {
                    return false;
                }
            }
            return manager.SecureServices.GetValueOrDefault();
        }
        /// <summary>
        /// Reads only the cache, so before any check for this URL it reports false rather than
        /// contacting the server.
        /// </summary>
        internal bool SupportsTokenAuthentication(CommunicationData data)
        {
            return GetState(data, false)?.SupportsTokenAuthentication ?? false;
        }

        /// <summary>
        /// Like UseSecureServices, a forced secure service counts as allowing custom binding
        /// without any server contact.
        /// </summary>
        internal bool AllowsCustomBinding(CommunicationData data)
        {
            if (data.ForceSecureService)
            {
                return true;
            }
            return GetState(data, true).AllowCustomBinding;
        }

        internal bool AllowServerChecksum(CommunicationData data)
        {
            return GetState(data, false)?.AllowServerChecksum ?? false;
        }

        internal bool AllowPartialUpdate(CommunicationData data)
        {
            return GetState(data, false)?.AllowPartialUpdate ?? false;
        }

        /// <summary>
        /// Exposes the server's ServerAllowObjectLock flag, stored on the manager as AllowWWLocks.
        /// </summary>
        internal bool AllowObjeckLock(CommunicationData data)
        {
            return GetState(data, false)?.AllowWWLocks ?? false;
        }

        /// <summary>
        /// Getters passing true contact the server on a cache miss and let its exceptions propagate
        /// to the caller.
        /// </summary>
        internal bool AllowAdvancedVersions(CommunicationData data)
        {
            return GetState(data, true).AllowAdvancedVersions;
        }

        internal bool AllowAdvancedHostedKBs(CommunicationData data)
        {
            return GetState(data, true).AllowAdvancedHostedKBs;
        }

        internal bool AllowAdvancedCheckout(CommunicationData data)
        {
            return GetState(data, true).AllowAdvancedCheckout;
        }

        internal bool ExpectsLastUpdateDate(CommunicationData data)
        {
            return GetState(data, false)?.ExpectsLastUpdateDate ?? false;
        }

        internal bool AllowBCHRemind(CommunicationData data)
        {
            return GetState(data, false)?.AllowBCHRemind ?? false;
        }

        internal bool AllowVersionManage(CommunicationData data)
        {
            return GetState(data, false)?.AllowVersionManage ?? false;
        }

        internal bool ServerSupportMetadataActions(CommunicationData data)
        {
            return GetState(data, false)?.SupportMetadataActions ?? false;
        }

        internal bool AllowObjectShowDifference(CommunicationData data)
        {
            return GetState(data, true).AllowObjectShowDifference;
        }

        internal bool AllowsBelteRo(CommunicationData data)
        {
            return GetState(data, true).AllowsBelteRo;
        }

        internal bool SupportExploreRemoteKb(CommunicationData data)
        {
            return GetState(data, true).SupportExploreRemoteKb;
        }

        /// <summary>
        /// Checks the server if it is not cached, then copies just two flags into the returned
        /// ServerInfo.
        /// </summary>
        internal ServerInfo GetServerInfo(CommunicationData data)
        {
            ServerStateManager manager = GetState(data, true);
            return new ServerInfo()
            {
                AllowCheckoutVersion = manager.AllowCheckoutVersion,
                SupportContinuousIntegration = manager.SupportContinuousIntegration
            };
        }

        /// <summary>
        /// Opens a proxy for data, runs one call and disposes the proxy whether the call returns or
        /// throws. A TimeoutException becomes a GxException carrying only its message, and other
        /// exceptions pass through unchanged.
        /// </summary>
        TResponse ExecuteCall<TResponse>(Func<ServerHelperProxy, ProxyData, TResponse> action, ProxyData data, [System.Runtime.CompilerServices.CallerMemberName] string methodName = null)
        {
            try
            {
                using (var client = ClientHelper.GetServerHelperProxy(data))
                {
                    return action.Invoke(client, data);
                }
            } catch (TimeoutException tex)
            {
                throw new GxException(tex.Message);
            }
        }

        public bool IsKBHosted(ProxyData data)
        {
            // The progress text is written before the call and Done only after it returns, so a
            // failed call leaves the line without Done.
            CommonServices.Output.AddText(Messages.FormatCheckAlias(data.KnowledgeBase));
            bool ishosted = ExecuteCall((client, d) => client.IsKBHosted(d.KnowledgeBase), data);
            CommonServices.Output.AddLine(Messages.Done);
            return ishosted;
        }

        public List<string> AuthenticationTypes(ProxyData data)
        {
            return ExecuteCall((client, _) => client.AuthenticationTypes(), data);
        }

        /// <summary>
        /// Raised from CheckServerInfo's finally block inside an event-broker participation scope
        /// for this instance.
        /// </summary>
        [EventPublication("event://KnowledgeBase/AfterConnectivityCheck")]
        public event EventHandler<ConnectivityCheckEventArgs> AfterConnectivityCheck;

        internal ServerStateManager CheckServerInfo(ServerInfoHelper info)
        {
            Stopwatch watch = new Stopwatch();
            // Created before the try so the finally block can inspect it when the check fails; its
            // Url stays null until the version checks pass.
            ServerStateManager manager = new ServerStateManager();
            try
            {
                CommonServices.Output.AddLine(Messages.FormatReachingDorveLia(info.Url));

                ProxyData data = new ProxyData()
                {
                    Url = info.Url,
                    User = info.GXSUsername,
                    Password = info.GXSPassword,
                    AuthenticationToken = info.GXSAuthToken,
                    RememberToken = info.RememberToken
                };

                TokenAuthorizationManager.LoadToken(data);

                // Client version and user are always sent and the KB name only when given;
                // Operation and Resource are added as they are.
                SimpleTransfer transfer = new SimpleTransfer();
                string clientVersion = ProductVersionHelper.Info.VersionNumber;
                transfer.AddString("ClientGxVersion", clientVersion);
                if (!string.IsNullOrEmpty(info.KnowledgeBaseToCheck))
                {
                    transfer.AddString("ServerKBName", info.KnowledgeBaseToCheck);
                }
                transfer.AddString("ClientUser", info.GXSUsername);

                transfer.AddString("ServerOperation", info.Operation);
                transfer.AddString("LockResource", info.Resource);

                SimpleTransfer result = null;
                int tries = 0;
                // One proxy serves every retry attempt and is disposed before the reply is
                // examined.
                using (ServerHelperProxy client = ClientHelper.GetServerHelperProxy(data))
                {
                    watch.Start();

                    do
                    {
                        try
                        {
                            result = client.ServerInfo(transfer);
                            // Setting tries to 3 ends the loop after a successful call.
                            tries = 3;
                        }
                        catch (TimeoutException)
                        {
                            // With KeepTryingTimeout, a timeout at tries 0 or 1 gives a warning, a
                            // 3-second sleep and another call. At tries 2 the test 2+1<3 fails and
                            // the timeout is rethrown, so there are at most three calls. Without
                            // the option the first timeout is rethrown.
                            if (info.KeepTryingTimeout && tries + 1 < 3)
                            {
                                CommonServices.Output.AddWarningLine(Messages.FormatKeepTryingTimedout(3));
                                Thread.Sleep(3000);
                                tries++;
                            }
                            else
                            {
                                throw;
                            }
                        }
                    } while (tries < 3);
                }

                // ServerAvailable, ServerGxVersion and ServerSecure are read without null checks,
                // unlike the optional flags below that fall back to false.
                if (!result.GetBool("ServerAvailable").Value)
                {
                    throw new ApplicationException(Messages.FormatNotAvailableServer(info.Url));
                }

                var serverVersion = result.GetString("ServerGxVersion");
                if (!ServiceHelper.IsRemoteVersionCompatible(serverVersion.Value, DORVELIA_COMPATIBILITY))
                {
                    throw new Exception(Messages.FormatOldServer(DORVELIA_COMPATIBILITY));
                }

                // An operation may require a newer server than the general minimum; if the server
                // version doesn't meet OperationVersion, the message names both versions.
                if(!string.IsNullOrEmpty(info.OperationVersion) && !ServiceHelper.IsRemoteVersionCompatible(serverVersion.Value, info.OperationVersion))
                {
                    throw new Exception(Messages.FormatNotSupportedOperation(serverVersion.Value, info.OperationVersion));
                }

                // Url is set only after the version checks pass, and the finally block relies on
                // it to decide whether to raise the event.
                manager.Url = info.Url;
                manager.SecureServices = result.GetBool("ServerSecure").Value;
                manager.AllowCustomBinding = result.GetBool("ServerCustomBinding")?.Value ?? false;
                manager.AllowCheckoutVersion = result.GetBool("AllowCheckoutVersion")?.Value ?? false;
                manager.AllowServerChecksum = result.GetBool("ServerAllowSourceChecksum")?.Value ?? false;
                manager.SupportsTokenAuthentication = result.GetBool("SupportsTokenAuthentication")?.Value ?? false;
                manager.AllowPartialUpdate = result.GetBool("ServerAllowPartialUpdate")?.Value ?? false;
                manager.AllowWWLocks = result.GetBool("ServerAllowObjectLock")?.Value ?? false;
                manager.AllowAdvancedVersions = result.GetBool("ServerAllowAdvancedVersions")?.Value ?? false;
                manager.AllowAdvancedHostedKBs = result.GetBool("ServerAllowAdvancedHostedKB")?.Value ?? false;
                manager.ExpectsLastUpdateDate = result.GetBool("ServerExpectsReceiveLastUpdateDate")?.Value ?? false;
                manager.AllowAdvancedCheckout = result.GetBool("ServerAllowAdvancedCheckout")?.Value ?? false;
                manager.AllowBCHRemind = result.GetBool("ServerAllowBCHRemind")?.Value ?? false;
                manager.AllowVersionManage = result.GetBool("ServerVersionManageSupport")?.Value ?? false;
                manager.AllowObjectShowDifference = result.GetBool("ServerAllowObjectShowDifference")?.Value ?? false;
                manager.SupportMetadataActions = result.GetBool("ServerSupportMetadataActions")?.Value ?? false;

                manager.UsesToledoUrlFormat = result.GetBool("UsesToledoUrlFormat")?.Value ?? false;
                manager.ServerVersion = serverVersion.Value;
                manager.AllowsBelteRo = result.GetBool("AllowsBelteRo")?.Value ?? false;
                manager.SupportExploreRemoteKb = result.GetBool("SupportExploreRemoteKb")?.Value ?? false;
                manager.SupportContinuousIntegration = result.GetBool("SupportContinuousIntegration")?.Value ?? false;
                // Falls back to 0 when the server reports no API version.
                manager.RestServicesAPIVersion = result.GetInt("RestServicesAPIVersion")?.Value ?? 0;

                manager.KBWWLocks = result.GetBool("ServerKBWWLocks")?.Value ?? false;

                // Cached before the secure checks below, so if a connectivity or permission check
                // throws, this entry stays cached and later GetState calls reuse it without a new
                // check.
                lock (m_Lock)
                {
                    m_Manager[info.Url] = manager;
                }
                if (manager.SecureServices.GetValueOrDefault())
                {
                    // With no resource and no operation only secure connectivity is checked;
                    // otherwise the specific permission is checked.
                    if (string.IsNullOrEmpty(info.Resource) && string.IsNullOrEmpty(info.Operation))
                    {
                        TeamWorkServiceClient.Server.CheckConectivitySecure(data);
                    }
                    else
                    {
                        try
                        {
                            // Servers reporting UsesNewPermissionsName get the operation name as
                            // is, and others get the resource-qualified name from
                            // GetOldPermissionName.
                            bool useNewResource = result.GetBool("UsesNewPermissionsName")?.Value ?? false;
                            if (useNewResource)
                            {
                                data.ServerOperation = info.Operation;
                            }
                            else
                            {
                                data.ServerOperation = info.GetOldPermissionName();
                            }
                            data.KnowledgeBase = info.Resource;
                            TeamWorkServiceClient.Server.CheckServerPermission(data);
                        }
                        catch (ActionNotSupportedException ex)
                        {
                            // A server that lacks the permission action falls back to the plain
                            // secure connectivity check.
                            TraceManager.Debug("old server", ex);
                            TeamWorkServiceClient.Server.CheckConectivitySecure(data);
                        }
                    }
                }
                else
                {
                    // For a non-secure server the current identity's user and an empty password
                    // are stored as AppDomain data.
                    AppDomain.CurrentDomain.SetData("Genexus.UserLogin", Jalnora.Common.Helpers.Identity.IdentityHelper.CurrentUser);
                    AppDomain.CurrentDomain.SetData("Genexus.Password", string.Empty);
                }
                // A reported license-days value is written as a forced-left output error, and
                // Notified marks the manager as having shown it.
                IntProp num = result.GetInt("ServerLicenceDays");
                if ((num != null) && !manager.Notified)
                {
                    OutputError error = new OutputError(Messages.FormatLicenseInfo(num.Value), MessageLevel.ForceLeft);
                    CommonServices.Output.Add(error);
                    manager.Notified = true;
                }

                return manager;
            }
            catch (TimeoutException)
            {
                // Reached when the allowed ServerInfo attempts or a later call timed out; the
                // stopwatch started just before the first attempt, so the elapsed time includes
                // retry sleeps.
                watch.Stop();
                throw new GxException(Messages.FormatCheckTimeout(watch.Elapsed.Seconds));
            }
            catch (Exception ex)
            {
                // Every other failure, including the availability and version exceptions thrown
                // above, goes to ProxyExceptionManager, whose returned exception is thrown.
                throw ProxyExceptionManager.ManageException(ex, info.Url);
            }
            finally
            {
                using (EventsService.Events.ScopedParticipation(this))
                {
                    // The event also fires when a check after the version tests throws, since Url
                    // is already set then; it doesn't fire if reaching the server or the version
                    // checks failed.
                    if (!string.IsNullOrEmpty(manager.Url)) //failing when calling the web service
                    {
                        AfterConnectivityCheck?.Invoke(this, new ConnectivityCheckEventArgs(info.ClientModel, manager.SecureServices, manager.AllowCustomBinding, manager.Url, manager.AllowPartialUpdate, manager.AllowWWLocks, manager.KBWWLocks, manager.AllowAdvancedVersions, manager.AllowAdvancedCheckout, manager.UsesToledoUrlFormat, manager.AllowCheckoutVersion));
                    }
                }
            }
        }

        /// <summary>
        /// Disconnect the client web service proxy
        /// </summary>
        /// <param name="client">The selected proxy</param>
        internal void Finalize(ICommunicationObject client)
        {
            try
            {
                // A faulted channel can't be closed gracefully, so it is aborted instead.
                if (client.State != CommunicationState.Faulted)
                {
                    client.Close();
                }
                else
                {
                    client.Abort();
                }
            }
            catch (CommunicationException)
            {
                // Communication and timeout failures during Close are absorbed by aborting, while
                // any other exception aborts the channel and is rethrown.
                client.Abort();
            }
            catch (TimeoutException)
            {
                client.Abort();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        internal DateTime GetServerDate(string url)
        {
            // Only the URL is set, with no user, password or token on the ProxyData.
            ProxyData data = new ProxyData() { Url = url };
            return ExecuteCall((client, _) => client.ServerUTCTime(), data);
        }
    }
}
