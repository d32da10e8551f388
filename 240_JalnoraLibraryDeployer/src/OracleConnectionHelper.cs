/*
 * Supplies two Oracle JDBC drivers, with the thin driver as default and port 1521. It builds
 * colon-separated URLs that end with DbName and reports integrated security as supported.
 */
namespace Jalnora.LibraryDeployer
{
	using Jalnora.Aldanix.Utils.Resources;

	public class OracleConnectionHelper : ConnectionHelper
    {
        public OracleConnectionHelper()
        {
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.inet.ora.OraDriver", JdbcDriversMessages.Ora_Auguro_Type4));
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("oracle.jdbc.driver.OracleDriver", JdbcDriversMessages.Ora_Thin_Type4));
        }
        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            // The default is index 1, the thin driver, not the first entry added.
            get { return m_JdbcDrivers[1]; }
        }
        public override int DefaultTcpPort
        {
            get
            {
                return 1521;
            }
        }
        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:inetora:{0}:{1}:{2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            else if (config.JdbcDriver.Equals(m_JdbcDrivers[1].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                // E.g. host "db1", port "1521" and DbName "ORCL" give
                // "jdbc:oracle:thin:@db1:1521:ORCL".
                return string.Format("jdbc:oracle:thin:@{0}:{1}:{2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            return base.BuildJdbcUrl(config);
        }
        /// <summary>
        /// Reports true; the attribute string itself still comes from the base
        /// GetIntegratedSecurityAttrs.
        /// </summary>
        public override bool SupportsIntegratedSecurity
        {
            get { return true; }
        }
    }
}
