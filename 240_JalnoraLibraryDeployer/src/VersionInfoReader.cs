/*
 * Lets callers watch each VersionInfo as it is parsed. The override raises VersionInfoDeserialized
 * with the base result, including null, and then returns it; Read casts the root result to
 * VersionInfo.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    internal class VersionInfoReader : VersionInfoSerializer.BaseReader {
        
        public event VersionInfoDeserializedHandler VersionInfoDeserialized;
        
        protected override VersionInfo Read2_VersionInfo(bool isNullable, bool checkType) {
            VersionInfo obj = base.Read2_VersionInfo(isNullable, checkType);
            if ((this.VersionInfoDeserialized != null)) {
                this.VersionInfoDeserialized(obj);
            }
            return obj;
        }
        
        internal VersionInfo Read() {
            return ((VersionInfo)(this.Read3_VersionInfo()));
        }
    }
}
#pragma warning restore 1591
