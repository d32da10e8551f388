/*
 * Server message queued under OUTPUTFILES that carries a zipped folder of results.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class OutputFilesMessage : BuildServerMessage
    {
        public const string KEY = "OUTPUTFILES";

        private IOFilesData m_data = new IOFilesData();
        /// <summary>
        /// A null held in the field, such as one assigned through the setter, is replaced on read
        /// with a fresh empty instance, so the getter never returns null.
        /// </summary>
        public IOFilesData Data { get { if (m_data == null) { m_data = new IOFilesData(); } return m_data; } set { m_data = value; } }

        protected override string GetItemKey()
        {
            return KEY;
        }
    }
}
