/*
 * Holds one process-wide ICTreeConnection in a static property, which callers assign once and then
 * read back.
 */
using Jalnora.Udm.Architecture.Layers;

namespace Jalnora.Udm.Architecture.Data
{
	public class DataCTree
	{
        private static ICTreeConnection m_Connection;
        public static ICTreeConnection Connection
        {
            get { return m_Connection; } 
            set { m_Connection = value; }
        }
    }
}
