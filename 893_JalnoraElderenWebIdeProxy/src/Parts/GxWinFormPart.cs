/*
 * Wraps a WinForm part together with the object that owns it, and gives other code in this
 * assembly the typed WinFormPart through InnerPart.
 */
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxWinFormPart : GxKBObjectPart
    {
        WinFormPart m_part;

        GxKBObject m_owner;

        internal GxWinFormPart(WinFormPart part, GxKBObject owner)
            : base(part)
        {
            m_part = part;
            m_owner = owner;
        }

        public GxWinFormPart()
            : base(null)
        {
        }

        internal WinFormPart InnerPart
        {
            get { return m_part; }
        }
    }
}
