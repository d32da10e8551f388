/*
 * Defines read-only string properties, extended by a second interface that adds a settable Guid.
 */
using System;

namespace Jalnora.Packages.TeamDevClient.UI.Interfaces
{
    public interface IRemoteKBInfo
    {
        string DorveLiaUrl { get; }
        string KnowledgeBase { get; }
        string Version { get; }
    }

    public interface IRemoteObjectData : IRemoteKBInfo
    {
        /// <summary>
        /// This is the only writable member in either interface.
        /// </summary>
        Guid ObjectGuid { get; set; }
    }
}
