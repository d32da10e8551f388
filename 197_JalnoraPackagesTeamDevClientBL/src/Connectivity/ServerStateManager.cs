/*
 * Holds what one server reported through its ServerInfo service;
 * ConnectivityHelper.CheckServerInfo fills a new one per check and caches it by URL for the
 * capability getters.
 */
using System;

namespace Jalnora.Packages.TeamDevClient.BL.Connectivity
{
    public class ServerStateManager
    {
        /// <summary>
        /// Defaults to 15 seconds; get and set lock the instance, while the other properties have
        /// no locking.
        /// </summary>
        private TimeSpan m_Timeout = new TimeSpan(0, 0, 15);

        public TimeSpan Timeout
        {
            get { lock (this) { return m_Timeout; } }
            set { lock (this) { m_Timeout = value; } }
        }
        /// <summary>
        /// Nullable; every manager CheckServerInfo caches has it set, and UseSecureServices treats
        /// null as unknown and re-checks.
        /// </summary>
        public bool? SecureServices { get; set; }
        public bool AllowCustomBinding { get; set; }
        public bool AllowCheckoutVersion { get; set; }
        public bool AllowServerChecksum { get; set; }
        public bool SupportsTokenAuthentication { get; set; }

        public string Url { get; set; }
        /// <summary>
        /// Set once the license-days message has been written for this manager.
        /// </summary>
        public bool Notified { get; set; }

        public bool AllowPartialUpdate { get; set; }
        public bool AllowWWLocks { get; set; }
        /// <summary>
        /// Nullable, but CheckServerInfo stores false when the server doesn't report it.
        /// </summary>
        public bool? KBWWLocks { get; set; }
        public bool AllowAdvancedVersions { get; set; }
        public bool AllowAdvancedHostedKBs { get; set; }
        public bool AllowAdvancedCheckout { get; set; }
        public bool ExpectsLastUpdateDate { get; set; }
        public bool AllowBCHRemind { get; set; }
        public bool AllowVersionManage { get; set; }
        public bool SupportMetadataActions { get; set; }
        public bool AllowObjectShowDifference { get; set; }
        public bool UsesToledoUrlFormat { get; set; }
        public string ServerVersion { get; set; }
        public bool AllowsBelteRo { get; set; }
        public bool SupportExploreRemoteKb { get; set; }
        public bool SupportContinuousIntegration { get; set; }
        /// <summary>
        /// 0 when the server reports no REST API version.
        /// </summary>
        public int RestServicesAPIVersion { get; set; }
    }
}
