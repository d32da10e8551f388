/*
 * Client message queued under INPUTFILES that carries a zipped folder. Data starts as an empty
 * IOFilesData whose byte array is null.
 */
using System;

namespace BuildServer.Data
{
    [Serializable()]
    public class InputFilesMessage : BuildClientMessage
    {
        public const string KEY = "INPUTFILES";

        private IOFilesData m_data = new IOFilesData();
        public IOFilesData Data { get { return m_data; } set { m_data = value; } }

        protected override string GetItemKey()
        {
            return KEY;
        }
    }
}
