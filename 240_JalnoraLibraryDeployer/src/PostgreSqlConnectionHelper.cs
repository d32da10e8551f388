/*
 * Supplies the single PostgreSQL driver, port 5432 and a host:port/database URL, falling back to
 * null for other driver names.
 */
namespace Jalnora.LibraryDeployer
{
	using Jalnora.Aldanix.Utils.Resources;

	public class PostgreSqlConnectionHelper : ConnectionHelper
    {
        public PostgreSqlConnectionHelper()
        {
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("org.postgresql.Driver", JdbcDriversMessages.PostgreSql_Type4));
        }
        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            get { return m_JdbcDrivers[0]; }
        }
        public override int DefaultTcpPort
        {
            get { return 5432; }
        }
        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:postgresql://{0}:{1}/{2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            return base.BuildJdbcUrl(config);
        }
    }
}
