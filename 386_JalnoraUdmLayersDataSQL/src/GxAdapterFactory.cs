/*
 * Picks a bulk-insert adapter by database kind: SqlServer yields a SqlGxDataAdapter for the given
 * table, while MySql or any other value yields null.
 */
namespace Jalnora.Udm.Layers.Data.SQL
{
    internal class GxAdapterFactory
    {
        internal enum DBMS { SqlServer, MySql };
        DBMS m_dbms;   
        internal GxAdapterFactory(DBMS dbms)
        {
            m_dbms = dbms;
        }
        internal IGxDataAdapter GetAdapter(string tableName)
        {
            if (m_dbms == DBMS.SqlServer)
            {
                return new SqlGxDataAdapter { TableName = tableName };
            }
            else
                return null;
        }
    }
}
