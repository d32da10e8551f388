/*
 * Supplies three DB2 JDBC drivers with port 50000, the first being the default, and formats a URL
 * for each.
 */
namespace Jalnora.LibraryDeployer
{
	public class Db2UdbConnectionHelper : ConnectionHelper
    {
        public Db2UdbConnectionHelper()
        {
            // BuildJdbcUrl and DefaultJdbcDriver address these entries by index, so keep this
            // order.
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.ibm.db2.jcc.DB2Driver", "IBM DB2 Driver (Type 4)"));
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("intersolv.jdbc.sequelink.SequeLinkDriver", "Merant SequeLink (Type 3)"));
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.merant.datadirect.jdbc.db2.DB2Driver", "Merant JDBC Connect (Type 4)"));
        }
        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            get { return m_JdbcDrivers[0]; }
        }
        public override int DefaultTcpPort
        {
            get
            {
                return 50000;
            }
        }
        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:db2://{0}:{1}/{2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            else if (config.JdbcDriver.Equals(m_JdbcDrivers[1].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                // Unlike the other two formats, this one carries the database as a database=
                // attribute after a bracketed service name.
                return string.Format("jdbc:sequelink://{0}:{1}/[DB2 on NT]database={2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            else if (config.JdbcDriver.Equals(m_JdbcDrivers[2].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:db2://{0}:{1};databaseName={2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            // Unknown driver names get null from the base.
            return base.BuildJdbcUrl(config);
        }
    }
}
