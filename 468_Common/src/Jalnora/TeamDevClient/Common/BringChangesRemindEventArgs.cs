/*
 * Event data that carries one revision Guid, set by the constructor and still settable afterwards.
 */
using System;

namespace Jalnora.TeamDevClient.Common
{
    public class BringChangesRemindEventArgs : EventArgs
    {
        public Guid Revision { get; set; }

        public BringChangesRemindEventArgs(Guid revision)
        {
            this.Revision = revision;
        }
    }

}
