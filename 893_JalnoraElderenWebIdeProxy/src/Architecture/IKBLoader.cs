/*
 * Contract for resolving KnowledgeBase instances by location string or from a KB wrapper.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.WebIdeProxy.Architecture
{
    interface IKBLoader
    {
        void SetLocation(string location);
        KnowledgeBase GetInnerKB(KB kb);
        KnowledgeBase Get(string location);
    }
}
