/*
 * Pairs a metadata with an optional display name. ToString returns FakeName when it is set, and
 * otherwise the metadata's own Name.
 */
using Jalnora.GXquery.API;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
    public class GXqueryMetadataCachedInfo
    {
        #region Constructors

        public GXqueryMetadataCachedInfo(GXqueryMetadata metadata) {
            Metadata = metadata;
        }

        #endregion

        #region Properties

        public string FakeName { get; set; }
        public GXqueryMetadata Metadata { get; private set; }

        #endregion

        #region Methods

        public override string ToString() {
            return FakeName ?? Metadata.Name;
        }

        #endregion
    }
}
