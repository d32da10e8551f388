/*
 * Wraps a UserControlPropertiesPart. Source reads and writes go directly to the wrapped part.
 * References is filled on first access by PartHelper.GetSourceReferences and reused afterwards, so
 * it keeps the references found at that first read even if Source is later replaced.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxUserControlPropertiesPart : GxKBObjectPart, IPridaNiaPart
    {
        UserControlPropertiesPart m_part;
        private List<SourceReference> m_references;

        internal GxUserControlPropertiesPart(UserControlPropertiesPart part)
            : base(part)
        {
            m_part = part;
        }

        /// <summary>
        /// Sends null to the base and leaves m_part unset, so Source and References only work on
        /// instances built by the internal constructor.
        /// </summary>
        public GxUserControlPropertiesPart()
            : base(null)
        {
        }

        public String Source
        {
            get { return m_part.Source; }
            set { m_part.Source = value; }
        }

        public List<SourceReference> References
        {
            get
            {
                if (m_references == null)
                {
                    m_references = PartHelper.GetSourceReferences(m_part);
                }
                return m_references;
            }
        }

        public override GxEntityKey OwnerKey
        {
            get { return base.OwnerKey; }
        }

        /// <summary>
        /// Each call returns a new PridaNiaPart wrapping this instance.
        /// </summary>
        public PridaNiaPart AsSourcePart()
        {
            return new PridaNiaPart(this);
        }
    }
}
