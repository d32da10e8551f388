/*
 * Adapts the generic connection helper to Dameng databases by registering the DmDriver JDBC
 * driver, defaulting to TCP port 5236, building Dameng-style JDBC URLs and reporting no integrated
 * security.
 */
using System;
using Jalnora.Aldanix.Utils.Resources;

namespace Jalnora.LibraryDeployer
{
    public class DamengConnectionHelper : ConnectionHelper
    {
        public DamengConnectionHelper()
        {
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("dm.jdbc.driver.DmDriver", JdbcDriversMessages.Dameng));
        }

        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            get { return m_JdbcDrivers[1]; }
        }

        public override int DefaultTcpPort
        {
            get { return 5236; }
        }

        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, StringComparison.OrdinalIgnoreCase))
            {
                return string.Format("jdbc:dm://{0}:{1}", config.ServerHost, config.ServerPort);
            }

            return base.BuildJdbcUrl(config);
        }

        public override bool SupportsIntegratedSecurity
        {
            get
            {
                //Dm database doesn't support Integrated Security
                return false;
            }
        }
    }
}
