/*
 * Supplies two Informix JDBC drivers and defaults to the second one. It builds URLs that need the
 * server instance as well as host, port and database.
 */
namespace Jalnora.LibraryDeployer
{
	using Jalnora.Aldanix.Utils.Resources;

	public class InformixConnectionHelper : ConnectionHelper
    {
        public InformixConnectionHelper()
        {
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("weblogic.jdbc.informix4.Driver", JdbcDriversMessages.Informix_Weblogic_Type4));
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.informix.jdbc.IfxDriver", JdbcDriversMessages.Informix_Thin_Type4));
        }
        public override int DefaultTcpPort
        {
            get { return 1526; }
        }
        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            // Index 1 is the IfxDriver entry, not the first one added.
            get { return m_JdbcDrivers[1]; }
        }
        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                // This format puts the database before the host, e.g.
                // "jdbc:weblogic:informix4:stores@db1:1526".
                return string.Format("jdbc:weblogic:informix4:{2}@{0}:{1}", config.ServerHost, config.ServerPort, config.DbName);
            }
            else if (config.JdbcDriver.Equals(m_JdbcDrivers[1].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                // InformixServerInstance is inserted as is; when it is null, the URL ends with
                // "informixserver=".
                return string.Format("jdbc:informix-sqli://{0}:{1}/{2}:informixserver={3}", config.ServerHost, config.ServerPort, config.DbName, config.InformixServerInstance);
            }
            return base.BuildJdbcUrl(config);
        }
    }
}
