/*
 * Extends the UpgradeReorgInfo reader so callers can watch each object as it is built. Each
 * overridden Read method lets the base parse the element, raises the matching event with the
 * result, then hands the same object back to the parse that called it. Nested reads go through
 * these virtual overrides, so the ProgramInfo and LocalizedDescription events fire before the
 * UpgradeReorgInfo event that contains them.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    internal class UpgradeReorgInfoReader : UpgradeReorgInfoSerializer.BaseReader {
        
        public event UpgradeReorgInfoDeserializedHandler UpgradeReorgInfoDeserialized;
        
        public event ProgramInfoDeserializedHandler ProgramInfoDeserialized;
        
        public event ProgramTypeDeserializedHandler ProgramTypeDeserialized;
        
        public event LocalizedDescriptionDeserializedHandler LocalizedDescriptionDeserialized;
        
        protected override UpgradeReorgInfo Read6_UpgradeReorgInfo(bool isNullable, bool checkType) {
            UpgradeReorgInfo obj = base.Read6_UpgradeReorgInfo(isNullable, checkType);
            // The event is raised even when the base returns null for an xsi:nil element, so
            // handlers must accept null.
            if ((this.UpgradeReorgInfoDeserialized != null)) {
                this.UpgradeReorgInfoDeserialized(obj);
            }
            return obj;
        }
        
        protected override ProgramInfo Read5_ProgramInfo(bool isNullable, bool checkType) {
            ProgramInfo obj = base.Read5_ProgramInfo(isNullable, checkType);
            if ((this.ProgramInfoDeserialized != null)) {
                this.ProgramInfoDeserialized(obj);
            }
            return obj;
        }
        
        protected override ProgramType Read4_ProgramType(string s) {
            ProgramType obj = base.Read4_ProgramType(s);
            if ((this.ProgramTypeDeserialized != null)) {
                this.ProgramTypeDeserialized(obj);
            }
            return obj;
        }
        
        protected override LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType) {
            LocalizedDescription obj = base.Read2_LocalizedDescription(isNullable, checkType);
            if ((this.LocalizedDescriptionDeserialized != null)) {
                this.LocalizedDescriptionDeserialized(obj);
            }
            return obj;
        }
        
        /// <summary>
        /// Typed entry point for a caller that drives this reader directly; the result is null when
        /// the root is nil or no root element is found.
        /// </summary>
        internal UpgradeReorgInfo Read() {
            return ((UpgradeReorgInfo)(this.Read7_UpgradeReorgInfo()));
        }
    }
}
#pragma warning restore 1591
