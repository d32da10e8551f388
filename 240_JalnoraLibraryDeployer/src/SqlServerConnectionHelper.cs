/*
 * Supplies five SQL Server JDBC drivers, with jTDS as default and port 1433, and reports
 * integrated security as supported. BuildJdbcUrl picks the URL format by the driver's position in
 * m_JdbcDrivers, so the order of the Add calls and of the branches must stay in step. A name
 * matching none of them gives null from the base.
 */
namespace Jalnora.LibraryDeployer
{
	using Jalnora.Aldanix.Utils.Resources;

	public class SqlServerConnectionHelper : ConnectionHelper
    {
        public SqlServerConnectionHelper()
        {
            // Index 0 is the entry DefaultJdbcDriver returns.
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("net.sourceforge.jtds.jdbc.Driver", JdbcDriversMessages.Sql_JTDS_Type4));
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.inet.tds.TdsDriver", JdbcDriversMessages.Sql_Una_Type4));
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.microsoft.sqlserver.jdbc.SQLServerDriver", JdbcDriversMessages.Sql_MS_Type4));
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("weblogic.jdbc.mssqlserver4.Driver", JdbcDriversMessages.Sql_Weblogic_Type4));
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.merant.datadirect.jdbc.sqlserver.SQLServerDriver", JdbcDriversMessages.Sql_Merant_Type4));
        }
        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            get { return m_JdbcDrivers[0]; }
        }
        public override int DefaultTcpPort
        {
            get { return 1433; }
        }
        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:jtds:sqlserver://{0}:{1}/{2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            else if (config.JdbcDriver.Equals(m_JdbcDrivers[1].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                // Here the database goes in a ?database= query parameter.
                return string.Format("jdbc:inetdae:{0}:{1}?database={2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            else if (config.JdbcDriver.Equals(m_JdbcDrivers[2].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:sqlserver://{0}:{1};databaseName={2}", config.ServerHost, config.ServerPort, config.DbName);
            }
            else if (config.JdbcDriver.Equals(m_JdbcDrivers[3].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                // The database comes before the host, as in
                // "jdbc:weblogic:mssqlserver4:lib@db1:1433".
                return string.Format("jdbc:weblogic:mssqlserver4:{2}@{0}:{1}", config.ServerHost, config.ServerPort, config.DbName);
            }
            else if (config.JdbcDriver.Equals(m_JdbcDrivers[4].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:sqlserver://{0}:{1};databaseName={2};SelectMethod=cursor", config.ServerHost, config.ServerPort, config.DbName);
            }
            return base.BuildJdbcUrl(config);
        }
        /// <summary>
        /// True here; the attribute string comes from the base GetIntegratedSecurityAttrs.
        /// </summary>
        public override bool SupportsIntegratedSecurity
        {
            get { return true; }
        }
    }
}
