/*
 * Writes a ReorgsDescriptor to XML by forwarding it to the serializer's base writer.
 */
using System.Xml.Serialization;

namespace Jalnora.LibraryDeployer
{
    internal class ReorgsDescriptorWriter : global::Jalnora.LibraryDeployer.ReorgsDescriptorSerializer.BaseWriter
    {
        /// <summary>
        /// Entry point for serializing a whole descriptor.
        /// </summary>
        internal void Write(global::Jalnora.LibraryDeployer.ReorgsDescriptor value)
        {
            this.Write10_ReorgsDescriptor(value);
        }
    }
}
