using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Collections
{
    /// <summary>
    /// The event argument passed to events raised about an obejct part
    /// </summary>
    public class KBObjectPartEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes an instance of
        /// </summary>
        /// <param name="part"></param>
        public KBObjectPartEventArgs(KBObjectPart part)
        {
            // The part is stored as given; null is not checked.
            Part = part;
        }

        /// <summary>
        /// The part that the event is raised about
        /// </summary>
        public KBObjectPart Part { get; }
    }
}
