using System;

namespace Jalnora.Architecture.Common.Services
{
    #region Class:ServerInfo
    /// <summary>
    /// Class that would return Server Information needed throughout the application.
    /// </summary>
    public class ServerInfo
    {
        #region Data members

        /// <summary>
        /// Is Version Check-out?
        /// </summary>
        private bool? allowCheckoutVersion;

        /// <summary>
        /// Supports Continuous Integration.
        /// </summary>
        private bool? supportContinuousIntegration;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets value (if true, versions may be checked out).
        /// </summary>
        public bool AllowCheckoutVersion
        {
            // An unset value reads as true, and the first read stores that default, so HasValue is
            // afterwards true even without a set.
            get
            {
                if (!allowCheckoutVersion.HasValue)
                {
                    allowCheckoutVersion = true;
                }
                return allowCheckoutVersion.Value;
            }
            // An explicit set, false included, replaces the default.
            set { allowCheckoutVersion = value; }
        }

        /// <summary>
        /// Gets or sets value (if true, Continuous Integration is supported).
        /// </summary>
        public bool SupportContinuousIntegration
        {
            // Same lazy default: unset reads as true and is stored on first read.
            get
            {
                if (!supportContinuousIntegration.HasValue)
                {
                    supportContinuousIntegration = true;
                }
                return supportContinuousIntegration.Value;
            }
            set { supportContinuousIntegration = value; }
        }

        #endregion
    }
}
#endregion
