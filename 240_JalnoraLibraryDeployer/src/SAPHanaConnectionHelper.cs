/*
 * Supplies the SAP HANA JDBC driver and port 30015. It builds a URL that turns autocommit off and
 * names a schema when one is set.
 */
namespace Jalnora.LibraryDeployer
{
	using Jalnora.Aldanix.Utils.Resources;

	public class SAPHanaConnectionHelper : ConnectionHelper
    {
		public SAPHanaConnectionHelper()
        {
			m_JdbcDrivers.Add(new JdbcDriverDescriptor("com.sap.db.jdbc.Driver", JdbcDriversMessages.Sap_Hana_Jdbc));
        }
        public override JdbcDriverDescriptor DefaultJdbcDriver
        {
            get { return m_JdbcDrivers[0]; }
        }
        public override int DefaultTcpPort
        {
            get
            {
                return 30015;
            }
        }
        public override string BuildJdbcUrl(DeployConfig config)
        {
            if (config.JdbcDriver.Equals(m_JdbcDrivers[0].Name, System.StringComparison.OrdinalIgnoreCase))
            {
				// The URL uses HanaDatabaseSchema instead of DbName, and a null or empty schema
				// leaves out currentschema. HanaDatabaseSchema is a property, so
				// DeployConfig.SaveState does not persist it.
				if (!string.IsNullOrEmpty(config.HanaDatabaseSchema))
				{
					return string.Format("jdbc:sap://{0}:{1}/?autocommit=false&currentschema={2}", config.ServerHost, config.ServerPort, config.HanaDatabaseSchema);
				}
				return string.Format("jdbc:sap://{0}:{1}/?autocommit=false", config.ServerHost, config.ServerPort);
			}
			return base.BuildJdbcUrl(config);
        }
    }
}
