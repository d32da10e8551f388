/*
 * Reports the index server state for a given KnowledgeBase: queue length and whether it is
 * running, paused or idle.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.WebIdeProxy.Services.Search
{
    public interface IWebIndexServerInfo
    {
        int QueueLength(KnowledgeBase kb);
        bool Running(KnowledgeBase kb);
        bool Paused(KnowledgeBase kb);
        bool Idle(KnowledgeBase kb);
    }
}
