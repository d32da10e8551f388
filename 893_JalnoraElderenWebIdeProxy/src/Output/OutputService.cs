/*
 * OutputService keeps no state of its own: each public method forwards to the
 * InternalOutputService singleton. That covers starting and ending sections, adding plain, warning
 * and error lines, clearing, showing and popping a session's messages. The nested
 * OutputMessageList is a list of OutputMessage values in which every read and write is done under
 * m_syncRoot. Add, Insert and the indexer setter also hand the message to Logger.Instance. Add
 * filters by type: non-Log messages are stored as they are, and Log messages are stored only when
 * the configuration's LogToOutputWindow is on. PopMessages takes a snapshot and empties the list
 * in one step, so a popped message is not returned again by a later pop.
 */
using Jalnora.Elderen.WebIdeProxy.IDE_Configuration;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Output
{
    public class OutputService
    {

        public class OutputMessageList
        {
            /// <summary>
            /// The lock object is internal, so other code in this assembly can take the same lock
            /// as the list's own members.
            /// </summary>
            internal readonly object m_syncRoot = new object();
            private readonly List<OutputMessage> m_list = new List<OutputMessage>();

            public int IndexOf(OutputMessage item)
            {
                lock (m_syncRoot)
                {
                    return m_list.IndexOf(item);
                }
            }

            public void Insert(int index, OutputMessage item)
            {
                // Logging runs before the lock and before the insert, so a message is logged even
                // when an out-of-range index then makes Insert throw.
                Logger.Instance.Log(item);
                lock (m_syncRoot)
                {
                    m_list.Insert(index, item);
                }

            }

            public void RemoveAt(int index)
            {
                lock (m_syncRoot)
                {
                    m_list.RemoveAt(index);
                }

            }

            internal OutputMessage this[int index]
            {
                get
                {
                    lock (m_syncRoot)
                    {
                        return m_list[index];
                    }
                }
                set
                {
                    lock (m_syncRoot)
                    {
                        m_list[index] = value;
                    }
                    // Here the store comes first, so a bad index throws before anything is logged.
                    Logger.Instance.Log(value);
                }
            }

            internal List<OutputMessage> PopMessages()
            {
                lock (m_syncRoot)
                {
                    // Copying and clearing under a single lock means a message added by another
                    // thread lands either in this batch or in the next pop, never in both and
                    // never lost between the two steps.
                    List<OutputMessage> toReturn = new List<OutputMessage>(m_list);
                    m_list.Clear();
                    return toReturn;
                }
            }

            public void Add(OutputMessage item)
            {

                Logger.Instance.Log(item);

                // Every item is logged above whatever its type; the branches below only decide
                // whether and how it is kept for the output window.
                if (item.Type != OutputMessage.OutputMessageType.Log)
                {
                    lock (m_syncRoot)
                        m_list.Add(item);
                }
                else if (WebIdeConfiguration.Instance.LogToOutputWindow)
                {
                    // A Log entry is stored as a new Message with the same text, so Add itself
                    // never keeps a Log-type entry; Insert and the indexer do no such filtering.
                    lock (m_syncRoot)
                        m_list.Add(new OutputMessage(OutputMessage.OutputMessageType.Message, item.Message));
                }
            }

            public void Clear()
            {
                lock (m_syncRoot)
                    m_list.Clear();
            }

            public bool Contains(OutputMessage item)
            {
                lock (m_syncRoot)
                    return m_list.Contains(item);
            }

            public int Count
            {
                get
                {
                    lock (m_syncRoot)
                        return m_list.Count;
                }
            }

            public bool Remove(OutputMessage item)
            {
                lock (m_syncRoot)
                    return m_list.Remove(item);
            }
        }

        /// <summary>
        /// The singleton is fetched on each access rather than cached in a field.
        /// </summary>
        private InternalOutputService Output
        {
            get
            {
                return InternalOutputService.Instance;
            }
        }


        public List<OutputMessage> PopMessageForSession(string sessionId)
        {
            return Output.PopMessageForSession(sessionId);
        }

        public OutputMessageList GetCurrentMessages()
        {
            return Output.GetCurrentMessages();
        }

        public OutputMessageList GetMessages(string id)
        {
            return Output.GetMessages(id);
        }

        public void StartSection(string name)
        {
            Output.StartSection(name);
        }

        public void StartSection(string name, bool reuseSection)
        {
            Output.StartSection(name, reuseSection);
        }

        public void EndSection(string name, bool success)
        {
            Output.EndSection(name, success);
        }

        public void Clear()
        {
            Output.Clear();
        }

        public void AddText(string value)
        {
            Output.AddText(value);
        }

        public void AddLine(string value)
        {
            Output.AddLine(value);
        }

        public void AddWarningLine(string value)
        {
            Output.AddWarningLine(value);
        }

        public void AddErrorLine(string value)
        {
            Output.AddErrorLine(value);
        }

        public void Show()
        {
            Output.Show();
        }

        public void StartSection(string sectionId, string sectionName)
        {
            Output.StartSection(sectionId, sectionName);
        }

        public void StartSection(string sectionId, string sectionName, bool reuseSection)
        {
            Output.StartSection(sectionId, sectionName, reuseSection);
        }

        public void EndSection(string sectionId, string sectionName, bool success)
        {
            Output.EndSection(sectionId, sectionName, success);
        }
    }
}
