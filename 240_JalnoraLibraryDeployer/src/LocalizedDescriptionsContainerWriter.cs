/*
 * Adds a typed Write that passes a LocalizedDescriptionsContainer to the base writer's
 * Write4_LocalizedDescriptionsContainer, which writes the whole document.
 */
#pragma warning disable 1591

namespace Jalnora.LibraryDeployer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    internal class LocalizedDescriptionsContainerWriter : LocalizedDescriptionsContainerSerializer.BaseWriter {
        
        internal void Write(LocalizedDescriptionsContainer value) {
            this.Write4_LocalizedDescriptionsContainer(value);
        }
    }
}

#pragma warning restore 1591
