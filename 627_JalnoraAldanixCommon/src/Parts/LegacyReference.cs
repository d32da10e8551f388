/*
 * Records a reference that was dropped from a diagram element or held by a deprecated property. It
 * keeps the element's id, Guid, type, name and property name, the diagram version, and the time
 * the reference was recorded.
 */
namespace Jalnora.Aldanix.Common.Parts {
    using System;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Udm.Framework;

    public class LegacyReference {
        public static string REF_INFO = "LegacyWFRef";

        public KBObjectReference Reference { get; set; }

        public int DiagramVersion { get; set; }

        public DateTime DeletionDate { get; set; }

        
        public int ElementId { get; set; }

        public Guid ElementGuid { get; set; }

        public string ElementName { get; set; }

        public string ElementType { get; set; }

        public string PropertyName { get; set; }

        public bool Deprecated { get; set; }


        /// <summary>
        /// Equality depends only on ElementGuid, so a list checked with Contains keeps at most one
        /// reference per element.
        /// </summary>
        public override bool Equals(object obj) {
            LegacyReference other = obj as LegacyReference;
            if (other == null) {
                return false;
            }
            return other.ElementGuid == ElementGuid;
        }

        public override int GetHashCode() {

            return ElementId ^ ElementGuid.GetHashCode();
        }
    }
}
