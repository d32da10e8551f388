/*
 * Reports the state of the index server for a knowledge base: each static query resolves the
 * location to a KnowledgeBase through KBManager and asks the current IWebIndexServerInfo provider.
 * Until SetServerInfo installs a provider, the private null provider answers with a queue length
 * of zero and false for running, paused and idle.
 */
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Elderen.WebIdeProxy.Output;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.WebIdeProxy.Services.Search
{
    public class IndexService
    {
        private class NullServerInfo : IWebIndexServerInfo
        {
            int IWebIndexServerInfo.QueueLength(KnowledgeBase kb)
            {
                return 0;
            }

            bool IWebIndexServerInfo.Running(KnowledgeBase kb)
            {
                return false;
            }

            bool IWebIndexServerInfo.Paused(KnowledgeBase kb)
            {
                return false;
            }

            bool IWebIndexServerInfo.Idle(KnowledgeBase kb)
            {
                return false;
            }
        }

        static private IWebIndexServerInfo m_info = new NullServerInfo();

        /// <summary>
        /// The provider is process-wide; every later status call, from any caller, goes to it.
        /// </summary>
        public static void SetServerInfo(IWebIndexServerInfo provider)
        {
            m_info = provider;
        }

        public static int QueueLength(string kblocation)
        {
            return m_info.QueueLength(KBManager.Instance.Get(kblocation));
        }

        public static bool Running(string kblocation)
        {
            return m_info.Running(KBManager.Instance.Get(kblocation));
        }

        public static bool Paused(string kblocation)
        {
            return m_info.Paused(KBManager.Instance.Get(kblocation));
        }

        public static bool Idle(string kblocation)
        {
            return m_info.Idle(KBManager.Instance.Get(kblocation));
        }
    }
}
