/*
 * Exposes static, read-only labels for connection settings: server port, JDBC driver, ODBC data
 * source, ODBC driver, mechanism and DBMS. Each label forwards every read to a member of
 * CustomProperties, and some labels carry a different name from the member they read.
 */
namespace Jalnora.ReverseEngineering.Data.Resources
{
    public static class CustomPropertiesLabels
    {
        static public string ServerPort
        {
            get { return CustomProperties.Port; }
        }


        static public string JDBCDriver
        {
            get { return CustomProperties.JDBCDriver; }
        }


        static public string ODBCDatasource
        {
            get { return CustomProperties.Datasource; }
        }


        static public string ODBCDriver
        {
            get { return CustomProperties.ODBCDriver; }
        }

        static public string ODBCMechanism
        {
            get { return CustomProperties.Mechanism; }
        }


        static public string DBMS
        {
            get { return CustomProperties.ConnectionDBMS; }

        }

    }
}
