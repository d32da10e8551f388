/*
 * Carries a piece of text as event data for handlers matching the OutputHandler delegate.
 */
using System;

namespace Jalnora.LibraryDeployer
{
    public class DataEventArgs : EventArgs
    {
        private readonly string m_Data;
        /// <summary>
        /// Leaves Data null when no text is given.
        /// </summary>
        public DataEventArgs() { }

        public DataEventArgs(string data)
        {
            m_Data = data;
        }

        public string Data
        {
            get { return m_Data; }
        }
    }

    public delegate void OutputHandler(object sender, DataEventArgs data);
}
