/*
 * Supplies the single AS400JDBCDriver entry used for both iSeries DBMS codes, with "Naming=System"
 * as the default extra connection attributes.
 */
namespace Jalnora.LibraryDeployer
{
	using Jalnora.Aldanix.Utils.Resources;

	public class ISeriesConnectionHelper : ConnectionHelper
    {
        public ISeriesConnectionHelper()
        {
            m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.ibm.as400.access.AS400JDBCDriver", JdbcDriversMessages.iSeries_Toolbox_Type4));
        }
        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            get { return m_JdbcDrivers[0]; }
        }
        public override int DefaultTcpPort
        {
            // Returns -1 rather than a port number; the URL below is built from the host alone.
            get { return -1; }
        }
        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, System.StringComparison.OrdinalIgnoreCase))
            {
                // ServerPort and DbName are not part of this URL.
                return string.Format("jdbc:as400://{0}", config.ServerHost);
            }
            return base.BuildJdbcUrl(config);
        }
        public override string DefaultAdditionalConnectionAttrs
        {
            get
            {
                return "Naming=System";
            }
        }
    }
}
