/*
 * Immutable pair of a part type Guid and a hide flag, both set once by the constructor.
 */
using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public class UIComparePartOptions
    {
        public Guid PartType { get; }

        public bool Hide { get; }

        public UIComparePartOptions(Guid partType, bool hide)
        {
            PartType = partType;
            Hide = hide;
        }
    }
}
