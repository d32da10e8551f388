// Stand-in for the connection object of a GeneXus.Data.ADO.GxDataStore (GxClasses.dll, the
// runtime library of the generated programs): the values a program sets to connect its data store
// anew (user, password, connection data) and the calls that drop and remake the connection.
using System;
using System.Data.Common;
using Npgsql;

namespace GeneXus.Data.ADO
{
	public class GxConnection
	{
		readonly GxDataStore store;

		internal GxConnection(GxDataStore store)
		{
			this.store = store;
		}

		/// <summary>Whether to ask the user for the connection's values before connecting (2:
		/// never); kept as set: this stand-in never asks.</summary>
		public int ShowPrompt { get; set; }
		public string UserId { get; set; } = string.Empty;
		public string UserPassword { get; set; } = string.Empty;
		/// <summary>The connection's keywords and values ("Server=…;Database=…;"), used by the next
		/// FullConnect instead of the settings'.</summary>
		public string Data { get; set; } = string.Empty;

		string database;

		/// <summary>The database the next FullConnect opens: the one set here, else the connection
		/// data's, else the store's setting (-DB). Set to "" the next FullConnect reaches the server
		/// alone (PostgreSQL's maintenance database "postgres", as a connection must name one).</summary>
		public string Database
		{
			get
			{
				if (database != null)
					return database;
				DbConnectionStringBuilder data = new DbConnectionStringBuilder { ConnectionString = Data };
				foreach (string key in new[] { "database", "initial catalog" })
					if (data.ContainsKey(key))
						return Convert.ToString(data[key]);
				return GxDataStore.Setting(store.Name, "DB") ?? string.Empty;
			}
			set { database = value; }
		}

		static string ServerDatabase(string name)
		{
			return string.IsNullOrEmpty(name) ? "postgres" : name;
		}

		/// <summary>Closes the store's connection; 0 when done, else 1 with the store's
		/// ErrDescription.</summary>
		public short Disconnect()
		{
			try
			{
				store.Close();
				return 0;
			}
			catch (DbException e)
			{
				store.ErrDescription = e.Message;
				return 1;
			}
		}

		/// <summary>Connects the store (PostgreSQL) with the connection data, user and password;
		/// 0 when connected, else 1 with the store's ErrDescription. Boolean values written yes/no,
		/// as ADO.NET allows, are read as true/false; SQL Server's Data Source gives the host and port.
		/// With no connection data and no user set, the store's settings are used.</summary>
		public short FullConnect()
		{
			try
			{
				if (string.IsNullOrEmpty(Data) && string.IsNullOrEmpty(UserId))
				{
					// Nothing set anew: the store's own settings, on the database Database names.
					NpgsqlConnectionStringBuilder settings = new NpgsqlConnectionStringBuilder(GxDataStore.ConnectionString(store.Name));
					if (database != null)
						settings.Database = ServerDatabase(database);
					store.Connect(settings.ConnectionString);
					store.ErrDescription = string.Empty;
					return 0;
				}
				DbConnectionStringBuilder data = new DbConnectionStringBuilder { ConnectionString = Data };
				NpgsqlConnectionStringBuilder builder = new NpgsqlConnectionStringBuilder();
				foreach (string key in data.Keys)
				{
					string value = Convert.ToString(data[key]);
					if (string.Equals(key, "data source", StringComparison.OrdinalIgnoreCase))
					{
						// SQL Server's "Data Source=host,port" names PostgreSQL's host and port.
						string[] server = value.Split(',');
						builder.Host = server[0];
						if (server.Length > 1)
							builder.Port = int.Parse(server[1]);
						continue;
					}
					builder[key] = string.Equals(value, "yes", StringComparison.OrdinalIgnoreCase) ? "true" : string.Equals(value, "no", StringComparison.OrdinalIgnoreCase) ? "false" : value;
				}
				builder.Username = UserId;
				builder.Password = UserPassword;
				if (database != null)
					builder.Database = ServerDatabase(database);
				store.Connect(builder.ConnectionString);
				store.ErrDescription = string.Empty;
				return 0;
			}
			catch (Exception e) when (e is DbException || e is ArgumentException || e is FormatException || e is InvalidOperationException || e is System.Net.Sockets.SocketException)
			{
				store.ErrDescription = e.Message;
				return 1;
			}
		}
	}
}
