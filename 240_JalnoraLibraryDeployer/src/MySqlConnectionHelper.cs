/*
 * Supplies the single MySQL driver, port 3306 and URL format; ConnectionHelperFactory also returns
 * this helper for SQLITE codes.
 */
namespace Jalnora.LibraryDeployer
{
	using Jalnora.Aldanix.Utils.Resources;

	public class MySqlConnectionHelper : ConnectionHelper
    {
        public MySqlConnectionHelper()
        {
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.mysql.jdbc.Driver", JdbcDriversMessages.MySql_Type4));
        }
        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            get { return m_JdbcDrivers[0]; }
        }
        public override int DefaultTcpPort
        {
            get { return 3306; }
        }
        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:mysql://{0}:{1}/{2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            return base.BuildJdbcUrl(config);
        }
    }
}
