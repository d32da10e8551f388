// Written from its callers (KBInfo and PackageParameters hold lists of it; ExecHelper, 332's
// PackageServices and 413's services read it): no part holds it.
namespace Jalnora.Gam.Helpers
{
	/// <summary>
	/// The settings of one database connection of the knowledge base (one data store): the name that
	/// keys it in the generated configuration files, its DBMS code (DbmsTypes' codes) and how to reach
	/// it, natively or through JDBC.
	/// </summary>
	public class DBConnectionConfig
	{
		/// <summary>
		/// The data store's name, e.g. "Default" or "GAM"; the configuration keys are built from it.
		/// </summary>
		public string Name { get; set; }
		public int DbmsType { get; set; }
		public string DBName { get; set; }
		public string ServerHost { get; set; }
		public string ServerPort { get; set; }
		/// <summary>
		/// Null with a trusted connection (integrated security), as the callers test it.
		/// </summary>
		public string UserId { get; set; }
		/// <summary>
		/// Stored encrypted, as the data store keeps it.
		/// </summary>
		public string UserPassword { get; set; }
		public string AdditionalConnectionAttrs { get; set; }
		public string InformixServerInstance { get; set; }
		public string JdbcDriver { get; set; }
		/// <summary>
		/// With a custom driver the JdbcUrl is used as given; otherwise it is built from the host,
		/// port and database for the driver.
		/// </summary>
		public bool UseCustomJdbcDriver { get; set; }
		public string JdbcUrl { get; set; }
	}
}
