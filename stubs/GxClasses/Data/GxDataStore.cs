// Stand-in for GeneXus.Data.ADO.GxDataStore of GxClasses.dll, the runtime library of the
// generated programs: a data store whose connection is PostgreSQL through Npgsql, built from
// the program's settings "Connection-<Name>-Datasource", "-Port", "-DB", "-User",
// "-Password" and "-Opts" (appSettings of the file that Config.ConfigFileName names).
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using GeneXus.Configuration;
using Npgsql;

namespace GeneXus.Data.ADO
{
	public class GxDataStore : IGxDataStore
	{
		private NpgsqlConnection connection;

		public GxDataStore(string name)
		{
			Name = name;
		}

		public string Name { get; }

		DbConnection IGxDataStore.Connection
		{
			get
			{
				if (connection == null)
					connection = new NpgsqlConnection(connectionString ?? ConnectionString(Name));
				if (connection.State != ConnectionState.Open)
					connection.Open();
				return connection;
			}
		}

		public void Close()
		{
			if (connection == null)
				return;
			transaction = null;
			connection.Close();
			connection.Dispose();
			connection = null;
		}

		/// <summary>
		/// The connection string of the data store <paramref name="name"/>, from its settings;
		/// a store whose settings give no data source can't be connected.
		/// </summary>
		internal static string ConnectionString(string name)
		{
			string host = Setting(name, "Datasource");
			if (string.IsNullOrEmpty(host))
				throw new ConfigurationErrorsException("No setting Connection-" + name + "-Datasource names the server of data store " + name + ".");
			var builder = new NpgsqlConnectionStringBuilder { Host = host };
			string port = Setting(name, "Port");
			if (!string.IsNullOrEmpty(port))
				builder.Port = int.Parse(port);
			builder.Database = Setting(name, "DB");
			builder.Username = Setting(name, "User");
			builder.Password = Setting(name, "Password");
			string opts = Setting(name, "Opts");
			string cs = builder.ConnectionString;
			return string.IsNullOrEmpty(opts) ? cs : cs + ";" + opts;
		}

		internal static string Setting(string name, string key)
		{
			// A data store's name is the same in any case: the programs ask for "DEFAULT", the settings say "Default".
			KeyValueConfigurationCollection settings = AppSettings();
			string wanted = "Connection-" + name + "-" + key;
			foreach (string setting in settings.AllKeys)
				if (string.Equals(setting, wanted, StringComparison.OrdinalIgnoreCase))
					return settings[setting].Value;
			return null;
		}

		internal static KeyValueConfigurationCollection AppSettings()
		{
			var map = new ExeConfigurationFileMap { ExeConfigFilename = Config.ConfigFileName };
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings;
		}
	
		private DbTransaction transaction;

		public DbTransaction Transaction
		{
			get
			{
				if (transaction == null || transaction.Connection == null)
					transaction = ((IGxDataStore)this).Connection.BeginTransaction();
				return transaction;
			}
		}

		public void Commit()
		{
			if (transaction == null)
				return;
			if (transaction.Connection != null)
				transaction.Commit();
			transaction = null;
		}

		public void Rollback()
		{
			if (transaction == null)
				return;
			if (transaction.Connection != null)
				transaction.Rollback();
			transaction = null;
		}

		/// <summary>A store of the settings' "Default" connection.</summary>
		public GxDataStore() : this("Default")
		{
		}

		public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();

		GxConnection gxConnection;

		/// <summary>The store's connection as a program connects it anew (user, password, data).</summary>
		public GxConnection Connection => gxConnection ?? (gxConnection = new GxConnection(this));

		/// <summary>The store's connection object, as a reorganization's statements name it (issue 14).</summary>
		public GxConnection Db => Connection;

		/// <summary>The store's transaction when one is open, else null (a statement of a
		/// reorganization outside one runs on its own).</summary>
		internal DbTransaction OpenTransaction => transaction != null && transaction.Connection != null ? transaction : null;

		/// <summary>The text of the last connection error ("" after a good connect).</summary>
		public string ErrDescription { get; internal set; } = string.Empty;

		/// <summary>The connection string a FullConnect gave, instead of the settings'.</summary>
		string connectionString;

		/// <summary>Closes the store's connection and opens one on the connection string (the
		/// store stays closed when it can't be opened).</summary>
		internal void Connect(string connectionString)
		{
			Close();
			NpgsqlConnection opened = new NpgsqlConnection(connectionString);
			try
			{
				opened.Open();
			}
			catch
			{
				opened.Dispose();
				throw;
			}
			this.connectionString = connectionString;
			connection = opened;
		}
	}
}
