/*
 * Knowledge-base event arguments that carry a settable array of blame colors.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Events
{
    public class BlameColorRequestArgs : KBEventArgs
    {
        public BlameColorRequestArgs(KnowledgeBase kb) : base(kb)
        {
        }

        /// <summary>
        /// Stays null until a handler assigns it.
        /// </summary>
        public Color[] BlameColors { get; set; }
    }
}
