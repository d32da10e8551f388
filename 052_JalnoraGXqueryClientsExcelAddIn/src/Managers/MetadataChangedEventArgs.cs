/*
 * Carries to CurrentMetadataChanged handlers the metadata that SessionManager has just made
 * current, or null when it clears the current one.
 */
using System;

using Jalnora.GXquery.API;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
    internal class MetadataChangedEventArgs : EventArgs
    {
        #region Constructors

        public MetadataChangedEventArgs(GXqueryMetadata metadata) {
            CurrentMetadata = metadata;
        }

        #endregion

        #region Properties

        public GXqueryMetadata CurrentMetadata { get; set; }

        #endregion
    }
}
