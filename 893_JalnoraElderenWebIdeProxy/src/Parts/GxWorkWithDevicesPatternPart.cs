/*
 * Wraps a WorkWithDevicesPatternPart as a GxKBObjectPart, keeping the part in a field and adding
 * no members of its own.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Patterns.WorkWithDevices.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxWorkWithDevicesPatternPart : GxKBObjectPart
    {
        WorkWithDevicesPatternPart m_part;

        internal GxWorkWithDevicesPatternPart(WorkWithDevicesPatternPart part)
            : base(part)
        {
            m_part = part;
        }

        public GxWorkWithDevicesPatternPart()
            : base(null)
        {
        }
    }
    
}
