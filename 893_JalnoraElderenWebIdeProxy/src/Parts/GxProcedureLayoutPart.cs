/*
 * Wraps a procedure's layout part for the web IDE, keeping the typed LayoutPart in m_layout
 * alongside the untyped part handed to the base class.
 */
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxProcedureLayoutPart : GxKBObjectPart
    {
        internal LayoutPart m_layout;

        internal GxProcedureLayoutPart(LayoutPart part)
            : base(part)
        {
            m_layout = part;
        }

        public GxProcedureLayoutPart()
            : base(null)
        {
        }

        public override GxEntityKey OwnerKey
        {
            get
            {
                return base.OwnerKey;
            }
        }
    }
}
