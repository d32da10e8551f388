/*
 * Holds the parameters for one bcp run. FromConnectionInfo copies server, database, credentials
 * and the checkout data folder from a KBConnectionInfo. BCP then sets Operation once and rewrites
 * TableName, DataFile, FormatFile and Query before each Execute call, so one instance serves a
 * whole run.
 */
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Udm.Layers.Data.SQL.Bulk
{
	class BcpInfo
	{
		/// <summary>
		/// Query, TableName, DataFile and FormatFile stay null until the caller sets them, and
		/// Operation is Export, the enum's default value, until assigned.
		/// </summary>
		internal static BcpInfo FromConnectionInfo(KBConnectionInfo connectionInfo)
		{
			BcpInfo info = new BcpInfo();
			info.ServerName = connectionInfo.ServerInstance;
			info.DBName = connectionInfo.DBName;
			info.IntegratedSecurity = connectionInfo.IntegratedSecurity;
			info.User = connectionInfo.UserId;
			info.Password = connectionInfo.Password;
			info.Folder = connectionInfo.DorveLiaData.CheckoutDataPath;
			return info;
		}

		/// <summary>
		/// Export runs a query into a data file, Import loads a data file into a table, Format
		/// writes a format file for a table.
		/// </summary>
		public enum BcpOperation
		{
			Export,
			Import,
			Format
		};

		/// <summary>
		/// May contain a {0} placeholder that Execute fills with DBName on export.
		/// </summary>
		private string query;
		private BcpOperation m_operation;
		private bool m_integratedSecurity;
		private string m_user;
		private string m_password;
		private string m_dbName;
		private string m_serverName;
		private string m_dataFile;
		private string m_tableName;
		private string m_formatFile;
		private string m_folder;

		public string Folder
		{
			get { return m_folder; }
			set { m_folder = value; }
		}

		public string FormatFile
		{
			get { return m_formatFile; }
			set { m_formatFile = value; }
		}

		public string TableName
		{
			get { return m_tableName; }
			set { m_tableName = value; }
		}

		public string DataFile
		{
			get { return m_dataFile; }
			set { m_dataFile = value; }
		}

		public string ServerName
		{
			get { return m_serverName; }
			set { m_serverName = value; }
		}

		public string DBName
		{
			get { return m_dbName; }
			set { m_dbName = value; }
		}

		public string Password
		{
			get { return m_password; }
			set { m_password = value; }
		}

		public string User
		{
			get { return m_user; }
			set { m_user = value; }
		}

		public bool IntegratedSecurity
		{
			get { return m_integratedSecurity; }
			set { m_integratedSecurity = value; }
		}

		public BcpOperation Operation
		{
			get { return m_operation; }
			set { m_operation = value; }
		}

		public string Query
		{
			get { return query; }
			set { query = value; }
		}
	}
}
