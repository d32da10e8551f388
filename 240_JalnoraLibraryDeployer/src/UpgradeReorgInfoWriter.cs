/*
 * Typed entry point that writes one UpgradeReorgInfo as a whole document, through the inherited
 * root write method.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    internal class UpgradeReorgInfoWriter : UpgradeReorgInfoSerializer.BaseWriter {
        
        internal void Write(UpgradeReorgInfo value) {
            this.Write7_UpgradeReorgInfo(value);
        }
    }
}
#pragma warning restore 1591
