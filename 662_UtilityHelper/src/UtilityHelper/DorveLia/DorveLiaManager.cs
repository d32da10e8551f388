/*
 * Prepares a deployed site folder for a SQL Server database: it replaces web.config with
 * web.secure.config, writes connection details into knowledgebases.config, rewrites connection
 * keys in four application config files, creates the database when it cannot be opened and then
 * registers a SQL user. Each step is reported through a Writer section that is closed with a
 * success flag, and every file path is built from the folder given to the constructor.
 * StorageConfig drives UpdateConfigFile for each config file and then CreateDB, so the database it
 * creates is the one named in the connection string written to the files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml;
using GeneXus.Encryption;
using System.Data.SqlClient;
using UtilityHelper.Common;
using UtilityHelper.SQL;

namespace UtilityHelper.DorveLia
{
	public class DorveLiaManager
	{
		private UtilityHelper.Common.OutputWriter Writer
		{
			get;
			set;
		}
		
		/// <summary>
		/// Root folder of the deployment; every path in this class is combined with it, and
		/// MoveWebConfig throws DirectoryNotFoundException when it does not exist.
		/// </summary>
		private string DorveLia
		{
			get;
			set;
		}

		public DorveLiaManager(OutputWriter writer, string dorveLiaPath)
		{
			this.Writer = writer;
			this.DorveLia = dorveLiaPath;
		}

		/// <summary>
		/// Keeps the current web.config as web.base.config and then copies web.secure.config over
		/// web.config; both are overwriting copies, so the source files stay on disk. The order
		/// matters, since copying the secure file first would overwrite the original before it is
		/// saved. If any step throws, the finally block closes the section with false and the
		/// exception propagates.
		/// </summary>
		public void MoveWebConfig()
		{
			bool res = false;
			Writer.StartSection("MoveWebConfig");
			try
			{
				DirectoryInfo Dir = new DirectoryInfo(this.DorveLia);
				if (!Dir.Exists)
				{
					throw new DirectoryNotFoundException(DorveLia);
				}

				FileInfo webFile = new FileInfo(Path.Combine(Dir.FullName, "web.config"));
				FileInfo webOldFile = new FileInfo(Path.Combine(Dir.FullName, "web.base.config"));
				FileInfo webSecFile = new FileInfo(Path.Combine(Dir.FullName, "web.secure.config"));

				Writer.AddLine(string.Format("Moving '{0}' to '{1}'", webFile, webOldFile));
				webFile.CopyTo(webOldFile.FullName, true);
				Writer.AddLine(string.Format("Moving '{0}' to '{1}'", webSecFile, webFile));
				webSecFile.CopyTo(webFile.FullName, true);
				res = true;
			}
			finally
			{
				Writer.EndSection("MoveWebConfig", res);
			}
		}

		/// <summary>
		/// Fills the connection nodes of knowledgebases.config from the connection string and
		/// points its Directory node at catalogLocation.
		/// </summary>
		public void DorveLiaSettings(string catalogLocation, string connectionString)
		{
			Writer.StartSection("DorveLiaSettings");
			bool res = false; 
			try
			{
				XmlDocument configDoc = new XmlDocument();

				configDoc.Load(Path.Combine(DorveLia, "knowledgebases.config"));

				// When connectionString is null or empty these stay empty, so the four connection
				// nodes are overwritten with empty text while Directory is still set.
				string integrated = string.Empty;
				string user = string.Empty;
				string pass = string.Empty;
				string datasource = string.Empty;

				// Opening and closing a connection checks the string against the server first; a
				// failure throws before the file is touched, so nothing is saved.
				if (!string.IsNullOrEmpty(connectionString))
				{
					SqlConnection conn = new SqlConnection(connectionString);
					conn.Open();
					conn.Close();

					SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(connectionString);
					// Gives the text True or False.
					integrated = csb.IntegratedSecurity.ToString();
					user = csb.UserID;
					pass = csb.Password;
					datasource = csb.DataSource;
				}


				// Only direct children of the root element are matched, by exact case-sensitive
				// name; other nodes keep their text.
				foreach (XmlNode node in configDoc.DocumentElement.ChildNodes)
				{
					switch (node.Name)
					{
						case "IntegratedSecurity":
							node.InnerText = integrated;
							break;
						case "UserId":
							node.InnerText = user;
							break;
						case "Password":
							node.InnerText = pass;
							break;
						case "ServerInstance":
							node.InnerText = datasource;
							break;
						case "Directory":
							node.InnerText = catalogLocation;
							break;
					}
				}

				configDoc.Save(Path.Combine(DorveLia, "knowledgebases.config"));
				res = true;
			}
			finally
			{
				Writer.EndSection("DorveLiaSettings", res);
			}
		}

		/// <summary>
		/// Names and values used to find and rewrite the Entity Framework entry in a config's
		/// connectionStrings section.
		/// </summary>
		const string NAME = "name";
		const string NAME_VALUE = "DorveLiaStorageEntities";
		const string CONNECTION_STRINGS = "connectionStrings";
		const string CONNECTION_STRING = "connectionString";
		const string PROVIDER_NAME = "providerName";
		const string PROVIDER_VALUE = "System.Data.EntityClient";
		/// <summary>
		/// Placeholders 0 to 4 take data source, catalog, integrated security, user and password;
		/// srv, Shop, False, app, pw gives Data Source=srv;Initial Catalog=Shop;Integrated
		/// Security=False;User Id=app;Password=pw inside the provider connection string.
		/// </summary>
		string EF_TEMPLATE = @"metadata=res://NormeTra.EFDataLayer/Model.csdl|res://NormeTra.EFDataLayer/Model.ssdl|res://NormeTra.EFDataLayer/Model.msl;provider=System.Data.SqlClient;provider connection string=""Data Source={0};Initial Catalog={1};Integrated Security={2};User Id={3};Password={4};Application Name=valsavia;MultipleActiveResultSets=True""";

		/// <summary>
		/// UpdateConfigFile catches its own errors, so a missing or broken file is reported as
		/// false and the next file is still processed. Only after all four files are handled does
		/// it ensure the database exists and pass the connection string to
		/// AspNetManager.AddSQLUser.
		/// </summary>
		public void StorageConfig(string connectionString)
		{
			string configPath;
			bool res;

			string webConfigPath = Path.Combine(DorveLia, "web.config"); 
			configPath = Path.Combine(DorveLia, "web.secure.config");
			string valsaviaConfigPath = Path.Combine(DorveLia, "Bin\\valsavia.exe.config");
			string BinclienConfigPath = Path.Combine(DorveLia, "Bin\\client.exe.config");

			Writer.StartSection("UpdateWebConfig");
			res = UpdateConfigFile(webConfigPath, connectionString);
			Writer.EndSection("UpdateWebConfig", res);

			Writer.StartSection("UpdateWebSecureConfig");
			res = UpdateConfigFile(configPath, connectionString);
			Writer.EndSection("UpdateWebSecureConfig", res);

			Writer.StartSection("UpdateValsaviaConfig");
			res = UpdateConfigFile(valsaviaConfigPath, connectionString);
			Writer.EndSection("UpdateValsaviaConfig", res);

			Writer.StartSection("UpdateBinClientConfig");
			res = UpdateConfigFile(BinclienConfigPath, connectionString);
			Writer.EndSection("UpdateBinClientConfig", res);

			CreateDB(connectionString);

			
			AspNetManager aspNetManager = new AspNetManager(Writer);
			aspNetManager.AddSQLUser(connectionString, true);
		}

		/// <summary>
		/// Treats any SqlException on opening the target catalog as a missing database, then
		/// connects to master with the same credentials and issues CREATE DATABASE. Exceptions from
		/// the create step are not caught here; the finally block logs the section as failed and
		/// they propagate to StorageConfig.
		/// </summary>
		private void CreateDB(string connectionString) 
		{
			SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
			string db = sqlConnectionStringBuilder.InitialCatalog;
			try
			{
				sqlConnectionStringBuilder.ApplicationName = "SetupUtility";

				using (SqlConnection conn = new SqlConnection(sqlConnectionStringBuilder.ConnectionString))
				{
					conn.Open();
				}

				Writer.AddLine( string.Format("Database {0} already exists", db));
			}
			catch (SqlException e)
			{
				// database doesn't exist
				Writer.AddLine(string.Format("Open Connection failed with error {0}: {1}", e.Number, e.Message));
				Writer.AddLine(string.Format("Database {0} does not exist", db));

				// Closing brackets are doubled so the name stays inside the bracketed identifier,
				// e.g. Sales]X becomes [Sales]]X].
				string str = "CREATE DATABASE [" + db.Replace("]", "]]") + "]";
				
				// The target catalog is missing, so the create command has to run against master.
				sqlConnectionStringBuilder.InitialCatalog = "master";
				sqlConnectionStringBuilder.ApplicationName = "SetupUtility";

				bool res = false;
				Writer.StartSection(string.Format("Creating database '{0}'", db));
				SqlConnection ms_conn = new SqlConnection(sqlConnectionStringBuilder.ConnectionString);
				try
				{
					SqlCommand myCommand = new SqlCommand(str, ms_conn);

					ms_conn.Open();

					myCommand.ExecuteNonQuery();
					res = true;
				}
				finally
				{
					if (ms_conn != null)
					{
						ms_conn.Close();						
					}
					Writer.EndSection(string.Format("Creating database '{0}'", db), res);
				}
			}
		}

		/// <summary>
		/// Returns whether any matching section or entry was found. Keys under appSettings and
		/// datastores are matched on the value of an element's first attribute and written into its
		/// last attribute, which fits the key/value order of add elements. The file is saved only
		/// when res is true; any exception is logged as an error and the current res is returned
		/// instead of thrown.
		/// </summary>
		private bool UpdateConfigFile(string filePath, string connectionString)
		{
			bool res = false;
			try
			{
				// File Loading
				if (!File.Exists(filePath))
				{
					throw new FileNotFoundException(string.Format("Could not find config file @ {0}", filePath), filePath);
				}
				XDocument doc = XDocument.Load(filePath);

				//Connection String
				SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(connectionString);

				//char checksum
				string password = Crypto.CheckSum(sqlConnectionStringBuilder.Password, 6);
				// The result of Crypto.CheckSum is appended to the plain password before it is
				// encrypted with the server key; the user name below goes through the same steps.
				string passwordEncrypted = Crypto.Encrypt64(sqlConnectionStringBuilder.Password + password, Crypto.GetServerKey());

				string user = Crypto.CheckSum(sqlConnectionStringBuilder.UserID, 6);
				string userEncrypted = Crypto.Encrypt64(sqlConnectionStringBuilder.UserID + user, Crypto.GetServerKey());

				foreach (string rootKey in new string[] { "appSettings", "datastores" })
				{
					if (doc.Root.Element(rootKey) != null)
					{
						foreach (XElement element in doc.Root.Element(rootKey).Elements())
						{
							if (element.FirstAttribute.Value.Equals("Connection-Default-Datasource")
								|| element.FirstAttribute.Value.Equals("Connection-GXSVer2-Datasource"))
							{
								element.LastAttribute.Value = sqlConnectionStringBuilder.DataSource;
							}

							if (element.FirstAttribute.Value.Equals("Connection-Default-User")
								|| element.FirstAttribute.Value.Equals("Connection-GXSVer2-User"))
							{
								element.LastAttribute.Value = userEncrypted;
							}

							if (element.FirstAttribute.Value.Equals("Connection-Default-Password")
								|| element.FirstAttribute.Value.Equals("Connection-GXSVer2-Password"))
							{
								element.LastAttribute.Value = passwordEncrypted;
							}

							if (element.FirstAttribute.Value.Equals("Connection-Default-DB")
								|| element.FirstAttribute.Value.Equals("Connection-GXSVer2-DB"))
							{
								element.LastAttribute.Value = sqlConnectionStringBuilder.InitialCatalog;
							}

							if (element.FirstAttribute.Value.Equals("Connection-Default-Opts")
								|| element.FirstAttribute.Value.Equals("Connection-GXSVer2-Opts"))
							{
								// The Opts keys receive only the integrated security flag, e.g.
								// Integrated Security=no for a SQL login.
								element.LastAttribute.Value = sqlConnectionStringBuilder.IntegratedSecurity ? "Integrated Security=yes" : "Integrated Security=no";
							}
						}
						// Set as soon as either section exists, even when none of its keys
						// matched.
						res = true;
					}
				}//foreach rootELement

				// the result of Entity Fw, find the element and just update the value of this attribute.
				if (doc.Root.Element(CONNECTION_STRINGS) != null)
				{
					foreach (XElement connectionStringEF in doc.Root.Element(CONNECTION_STRINGS).Elements())
					{
						// Only the entry whose name equals NAME_VALUE is rewritten; its connection
						// string and provider are both overwritten, and the old values are only
						// reported as warnings.
						if (connectionStringEF.Attribute(NAME) != null && connectionStringEF.Attribute(NAME).Value == NAME_VALUE)
						{
							if (connectionStringEF.Attribute(CONNECTION_STRING) != null && connectionStringEF.Attribute(CONNECTION_STRING).Value != null)
							{
								Writer.AddWarningLine(string.Format("Previous {0} will be replaced", CONNECTION_STRING));
							}
							if (connectionStringEF.Attribute(PROVIDER_NAME) != null && connectionStringEF.Attribute(PROVIDER_NAME).Value != null)
							{
								Writer.AddWarningLine(string.Format("Previous {0} was:'{1}'", PROVIDER_NAME, connectionStringEF.Attribute(PROVIDER_NAME).Value));
							}
							SqlConnectionStringBuilder connString = new SqlConnectionStringBuilder(connectionString); 

							string newConnectionString = string.Format(EF_TEMPLATE,
								connString.DataSource,
								connString.InitialCatalog,
								connString.IntegratedSecurity, 
								connString.UserID,
								connString.Password);

							connectionStringEF.SetAttributeValue(CONNECTION_STRING, newConnectionString);
							connectionStringEF.SetAttributeValue(PROVIDER_NAME, PROVIDER_VALUE);

							res = true;
						}
					}
				}// End Connection String for Entity Fw.

				if (res == true)
				{
					doc.Save(filePath);
				}
				else
				{
					Writer.AddWarningLine(string.Format("ConnectionString at '{0}' not found", filePath));
				}
				return res;
			}
			catch (Exception e)
			{
				Writer.AddErrorLine(string.Format("Error while updating: {0}", filePath), e);
				return res;
			}
		}
	}
}
