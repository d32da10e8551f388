/*
 * Wraps a stencil layout part. It exposes the part itself to internal callers, the part's KB
 * object as a fresh GxKBObject, and the part's variables part without wrapping it.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxStencilLayoutPart : GxKBObjectPart
    {
        StencilLayoutPart m_part;
        GxKBObject m_owner;

        internal GxStencilLayoutPart(StencilLayoutPart part, GxKBObject owner)
            : base(part)
        {
            m_part = part;
            m_owner = owner;
        }

        public GxStencilLayoutPart()
            : base(null)
        {

        }

        internal StencilLayoutPart InnerPart
        {
            get { return m_part; }
        }

        /// <summary>
        /// Builds a new GxKBObject on each read, so two reads return different wrapper instances
        /// over the same object.
        /// </summary>
        public GxKBObject KBO
        {
            get
            {
                return new GxKBObject(m_part.KBObject);
            }
        }

        public VariablesPart Variables
        {
            get
            {
                return m_part.VariablesPart;
            }
        }
    }
    
}
