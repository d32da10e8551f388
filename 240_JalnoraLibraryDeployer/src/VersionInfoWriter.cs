/*
 * Typed entry point that writes one VersionInfo through the inherited root write method.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    internal class VersionInfoWriter : VersionInfoSerializer.BaseWriter {
        
        internal void Write(VersionInfo value) {
            this.Write3_VersionInfo(value);
        }
    }
}
#pragma warning restore 1591
