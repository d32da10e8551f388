// Written from its callers: the DBMS helpers of Utils.cs derive from it (m_JdbcDrivers, DefaultJdbcDriver,
// DefaultTcpPort, BuildJdbcUrl), ExecHelper asks it for integrated security, 730's settings pages for the
// predefined drivers and defaults. The same shape as 240's ConnectionHelper, over DBConnectionConfig.
using System;
using System.Collections.Generic;
using Jalnora.LibraryDeployer;

namespace Jalnora.Aldanix.Utils
{
	/// <summary>
	/// Base for each DBMS helper. Subclasses fill m_JdbcDrivers in their constructor.
	/// </summary>
	public abstract class DBConnectionHelper
	{
		protected List<JdbcDriverDescriptor> m_JdbcDrivers = new List<JdbcDriverDescriptor>();

		public IEnumerable<JdbcDriverDescriptor> PredefinedJdbcDrivers
		{
			get { return m_JdbcDrivers; }
		}

		public JdbcDriverDescriptor GetJdbcDriverDescriptor(string name)
		{
			foreach (JdbcDriverDescriptor desc in m_JdbcDrivers)
			{
				if (desc.Name == name)
					return desc;
			}
			return null;
		}

		public abstract JdbcDriverDescriptor DefaultJdbcDriver { get; }

		public abstract int DefaultTcpPort { get; }

		/// <summary>
		/// Returns null when the configured driver is not one the helper knows.
		/// </summary>
		public virtual string BuildJdbcUrl(DBConnectionConfig config)
		{
			return null;
		}

		public virtual string DefaultAdditionalConnectionAttrs
		{
			get { return ""; }
		}

		public virtual bool SupportsIntegratedSecurity
		{
			get { return false; }
		}

		public virtual string GetIntegratedSecurityAttrs(bool useIntegratedSecurity)
		{
			return useIntegratedSecurity ? ";Integrated Security=yes;" : ";Integrated Security=no;";
		}
	}
}
