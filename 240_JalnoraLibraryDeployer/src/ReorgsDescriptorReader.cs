/*
 * Reads a ReorgsDescriptor from XML through the serializer's base reader, and raises an event each
 * time one of the descriptor's parts has been read. Each override lets the base method build the
 * object, hands that object to its matching event if a handler is subscribed, and returns it
 * unchanged. Read is the entry point. Handlers run synchronously during the read, so they must be
 * attached before Read is called to see any objects.
 */
using System.Xml.Serialization;

namespace Jalnora.LibraryDeployer
{
	internal class ReorgsDescriptorReader : global::Jalnora.LibraryDeployer.ReorgsDescriptorSerializer.BaseReader
    {
        /// <summary>
        /// The nullability and type-check flags are passed to the base method unchanged; this
        /// override adds only the event.
        /// </summary>
        protected override global::Jalnora.LibraryDeployer.ReorgsDescriptor Read9_ReorgsDescriptor(bool isNullable, bool checkType)
        {
            global::Jalnora.LibraryDeployer.ReorgsDescriptor o;
            o = base.Read9_ReorgsDescriptor(isNullable, checkType);
            // Handlers see an object only after the base reader has finished filling it. With no
            // subscriber, the result is returned untouched.
            if (ReorgsDescriptorDeserialized != null) {
                // If the base method returns null, the handler is still called, with null, so
                // handlers must accept a null argument.
                ReorgsDescriptorDeserialized(o);
            }
            return o;
        }
        protected override global::Jalnora.LibraryDeployer.UpgradeReorgInfo Read8_UpgradeReorgInfo(bool isNullable, bool checkType)
        {
            global::Jalnora.LibraryDeployer.UpgradeReorgInfo o;
            o = base.Read8_UpgradeReorgInfo(isNullable, checkType);
            if (UpgradeReorgInfoDeserialized != null) {
                UpgradeReorgInfoDeserialized(o);
            }
            return o;
        }
        protected override global::Jalnora.LibraryDeployer.ProgramInfo Read7_ProgramInfo(bool isNullable, bool checkType)
        {
            global::Jalnora.LibraryDeployer.ProgramInfo o;
            o = base.Read7_ProgramInfo(isNullable, checkType);
            if (ProgramInfoDeserialized != null) {
                ProgramInfoDeserialized(o);
            }
            return o;
        }
        /// <summary>
        /// Unlike the other overrides, this one takes the raw string value instead of the reader
        /// flags. Its event receives the value the base method builds from s.
        /// </summary>
        protected override global::Jalnora.LibraryDeployer.ProgramType Read6_ProgramType(string s)
        {
            global::Jalnora.LibraryDeployer.ProgramType o;
            o = base.Read6_ProgramType(s);
            if (ProgramTypeDeserialized != null) {
                ProgramTypeDeserialized(o);
            }
            return o;
        }
        protected override global::Jalnora.LibraryDeployer.LocalizedDescription Read2_LocalizedDescription(bool isNullable, bool checkType)
        {
            global::Jalnora.LibraryDeployer.LocalizedDescription o;
            o = base.Read2_LocalizedDescription(isNullable, checkType);
            if (LocalizedDescriptionDeserialized != null) {
                LocalizedDescriptionDeserialized(o);
            }
            return o;
        }
        protected override global::Jalnora.LibraryDeployer.VersionInfo Read5_VersionInfo(bool isNullable, bool checkType)
        {
            global::Jalnora.LibraryDeployer.VersionInfo o;
            o = base.Read5_VersionInfo(isNullable, checkType);
            if (VersionInfoDeserialized != null) {
                VersionInfoDeserialized(o);
            }
            return o;
        }
        protected override global::Jalnora.LibraryDeployer.CreateDbInfo Read4_CreateDbInfo(bool isNullable, bool checkType)
        {
            global::Jalnora.LibraryDeployer.CreateDbInfo o;
            o = base.Read4_CreateDbInfo(isNullable, checkType);
            if (CreateDbInfoDeserialized != null) {
                CreateDbInfoDeserialized(o);
            }
            return o;
        }
        /// <summary>
        /// The cast lets a null result through. A top-level object of any other type throws
        /// InvalidCastException.
        /// </summary>
        internal global::Jalnora.LibraryDeployer.ReorgsDescriptor Read()
        {
            return ((global::Jalnora.LibraryDeployer.ReorgsDescriptor)(this.Read10_ReorgsDescriptor()));
        }
        /// <summary>
        /// Each event belongs to one override above and receives the object that override returned.
        /// </summary>
        public event ReorgsDescriptorDeserializedHandler ReorgsDescriptorDeserialized;
        public event UpgradeReorgInfoDeserializedHandler UpgradeReorgInfoDeserialized;
        public event ProgramInfoDeserializedHandler ProgramInfoDeserialized;
        public event ProgramTypeDeserializedHandler ProgramTypeDeserialized;
        public event LocalizedDescriptionDeserializedHandler LocalizedDescriptionDeserialized;
        public event VersionInfoDeserializedHandler VersionInfoDeserialized;
        public event CreateDbInfoDeserializedHandler CreateDbInfoDeserialized;
    }
}
