/*
 * Event data for a connectivity check on a model. The constructor copies the server URL and the
 * capability flags into settable properties, so handlers can change them. The model is fixed at
 * construction and exposed read-only. Two of the flags are nullable, so each can hold an unset
 * state besides true and false.
 */
using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.TeamDevClient.Common
{
    public class ConnectivityCheckEventArgs : EventArgs
    {
        private readonly KBModel m_KBModel;
        public ConnectivityCheckEventArgs(KBModel kbModel, bool? useSecureServices, bool allowCustombBinding, string serverUri, bool allowPartialUpdate, bool allowWWLocks, bool? kbWWLocks, bool allowAdvancedVersions, bool allowAdvancedCheckout, bool usesToledoUrlFormat)
        {
            // Every instance starts with a 15-second timeout (0 hours, 0 minutes, 15 seconds), and
            // handlers may replace it through the setter.
            Timeout = new TimeSpan(0,0,15);
            m_KBModel = kbModel;
            SercureServices = useSecureServices;
            AllowCustomBinding = allowCustombBinding;
            Url = serverUri;
            AllowPartialUpdate = allowPartialUpdate;
            AllowWWLocks = allowWWLocks;
            KBWWLocks = kbWWLocks;
            AllowAdvancedVersions = allowAdvancedVersions;
            AllowAdvancedCheckout = allowAdvancedCheckout;
            UsesToledoUrlFormat = usesToledoUrlFormat;
        }

        public KBModel KBModel
        {
            get { return m_KBModel; }
        }

        public TimeSpan Timeout { get; set; }
        /// <summary>
        /// Holds the useSecureServices value exactly as passed, including null.
        /// </summary>
        public bool? SercureServices { get; set; }
        public bool AllowCustomBinding { get; set; }
        public string Url { get; set; }
        public bool AllowPartialUpdate { get; set; }
        public bool AllowWWLocks { get; set; }
        public bool? KBWWLocks { get; set; }
        public bool AllowAdvancedVersions { get; set; }
        public bool AllowAdvancedCheckout { get; set; }
        public bool UsesToledoUrlFormat { get; set; }
    }
}
