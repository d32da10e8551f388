/*
 * Writes an XML description of a database schema, or hands that job to an external Java or Ruby
 * process. For most connection types, WriteMetadata takes a schema DataSet, either passed to a
 * constructor or loaded from a fresh connection in batch mode. It then calls
 * WriteConnectionInformation, WriteTables and WriteViews in that order. For each table,
 * WriteAttributes, WriteForeignKeys and WriteIndexes run in turn, all through the shared writer
 * field. For JDBC and RUBY connections, CallJava or CallRuby builds a quoted command line from the
 * connection settings and waits for the process to exit. CheckForAnyError then treats a leftover
 * result file as failure and forwards its text to DBEventsHandler.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Xml;

using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Data.Database;
using Jalnora.ReverseEngineering.Data.Xml;
using Jalnora.ReverseEngineering.Data.QueryProviders;
using Jalnora.ReverseEngineering.Data.Runtime;

namespace Jalnora.ReverseEngineering.Data
{	
	/// <summary>
	/// Holds one connection's settings, the schema rows and the output writer. The writer is closed
	/// at the end of a run, so a further WriteMetadata call needs a new writer or a file path.
	/// </summary>
	public class MetadataWriter
	{
		/// <summary>
		/// Relative file name, so it resolves against the current working directory. It is deleted
		/// before each Java call and read afterwards by CheckForAnyError.
		/// </summary>
		private const string jdbcErrorFileName = "result.jdbc";
		/// <summary>
		/// Relative file name that the Ruby script may leave with error text. It is deleted before
		/// each Ruby call and checked afterwards.
		/// </summary>
		private const string rubyErrorFileName = "result.ruby";

		//Assemblies Info
		private static string AssemblyFullName=System.Reflection.Assembly.GetExecutingAssembly().FullName;

        /// <summary>
        /// Schema rows read by every Write method, through tables named "Tables", "Views",
        /// "Attributes", "PrimaryKeys", "ForeignKeys", "Indexes" and "IndexColumns".
        /// </summary>
        private Jalnora.ReverseEngineering.Data.Database.DataSet ds;
		private ConnectionInfo connInfo;
		/// <summary>
		/// Chosen by ProviderFactory from the connection settings. It decides which object names
		/// are skipped and which tables are synonyms.
		/// </summary>
		private QueryProvider queryProvider;
		private Data.MetadataWriterHelper  helper;
		/// <summary>
		/// Stays null unless a constructor or WriteMetadata(string) supplies it. In that case
		/// WriteMetadata opens a file writer itself.
		/// </summary>
		private DVGXmlWriter writer;
		/// <summary>
		/// When true, WriteMetadata opens its own connection and replaces ds. Only the DataSet
		/// constructor sets it to false.
		/// </summary>
		private bool batchMode;
        /// <summary>
        /// Folder expected to hold DBJDBC.zip, which CallJava puts first on the Java classpath.
        /// </summary>
        private string m_javafilespath;
		/// <summary>
		/// Create a Metadata Writer
		/// </summary>
		/// <param name="connInf">Connection information used to generate metadata file.</param>
		public MetadataWriter(ConnectionInfo connInf)
		{						
			this.connInfo = connInf;
			this.writer = null;
			// Every other constructor chains here, so helper and queryProvider are always set
			// whatever overload is used.
			this.helper = new MetadataWriterHelper(connInfo);
			this.queryProvider = ProviderFactory.GetQueryProvider(connInfo);
			this.batchMode = true;
            m_javafilespath = Application.StartupPath;
		}

		/// <summary>
		/// Create a Metadata Writer
		/// </summary>
		/// <param name="connInf">Connection information used to generate metadata file.</param>
		/// <param name="javafilespath">Path to JAVA files used to retrieve metadata information.</param>
        public MetadataWriter(ConnectionInfo connInf, string javafilespath)
            : this(connInf)
		{
			// A blank or whitespace-only path falls back to the application's startup folder.
			if (javafilespath.Trim()=="")
			{
				this.m_javafilespath=Application.StartupPath;
			}
			else
			{
				this.m_javafilespath=javafilespath;
			}
		}

		/// <summary>
		/// Create a Metadata Writer
		/// </summary>
		/// <param name="dSet">Loaded database information. Used to Generate metadata if schema is already loaded.</param>
		/// <param name="connInf">Connection information used to generate metadata file.</param>
        public MetadataWriter(Jalnora.ReverseEngineering.Data.Database.DataSet dSet, ConnectionInfo connInf)
            : this(connInf)
		{            
            // Uses the preloaded schema as is. With batchMode false, WriteMetadata skips the
            // connect-and-load step.
            this.ds = dSet;
			this.batchMode = false;
            this.m_javafilespath = Application.StartupPath;
		}

		/// <summary>
		/// Create a Metadata Writer
		/// </summary>
		/// <param name="connInf">Connection information used to generate metadata file.</param>
		/// <param name="writer">XMLTextWriter where data will be written.</param>
        public MetadataWriter(ConnectionInfo connInf, XmlTextWriter writer)
            : this(connInf)
		{	
			// Wraps the caller's XmlTextWriter. WriteMetadata flushes and closes this wrapper when
			// it finishes or fails.
			this.writer = new DVGXmlWriter(writer);
			this.batchMode = true;
            this.m_javafilespath = Application.StartupPath;
		}

		/// <summary>
		/// Create a Metadata Writer
		/// </summary>
		/// <param name="connInf">Connection information used to generate metadata file.</param>
		/// <param name="writer">XMLTextWriter where data will be written.</param>
		/// <param name="javafilespath">Path to JAVA files used to retrieve metadata information.</param>
        public MetadataWriter(ConnectionInfo connInf, XmlTextWriter writer, string javafilespath)
            : this(connInf, javafilespath)
		{
			// Chains through the path constructor, so the given Java files path is kept rather
			// than reset to the startup folder.
			this.writer = new DVGXmlWriter(writer);
			this.batchMode = true;
		}

		/// <summary>
		/// Return full version number (Major.Minor.Build.Revision)
		/// </summary>
		public static string FullAssemblyVersion
		{
			get 
			{ 
				int indiceS, indiceE;
				indiceS = AssemblyFullName.IndexOf("Version=")+8;
				indiceE = AssemblyFullName.IndexOf(",",indiceS);
				return AssemblyFullName.Substring(indiceS,indiceE-indiceS); 
			}
		}	

		/// <summary>
		/// Write the metadata file according to DTD.
		/// </summary>
		public void WriteMetadata() 
		{				
			int totalObjects;
			int totalTables;
			int totalViews;

			// Only connection types other than JDBC and RUBY are written in-process. Both JDBC and
			// RUBY reach the Java writer in the else branch.
			if (! this.connInfo.ConnectionType.Equals("JDBC") && ! this.connInfo.ConnectionType.Equals("RUBY") ) 
			{				
				try
				{		
					// Batch mode always reloads the schema over a new connection and discards any
					// earlier ds.
					if (this.batchMode) 
					{
						DBConnection conn = new DBConnection(this.connInfo);
						conn.Connect();
						this.ds = conn.GetDBInformation();								
						conn.Disconnect();
					}
					
					if (this.writer == null) 
					{
						string metadataPath = this.connInfo.MetadataPath;

						// An empty or blank MetadataPath sends output to DBRETMetadata.xml in the
						// user's temp folder.
						if (metadataPath.Trim().Equals(""))
						{
							metadataPath = Path.GetTempPath()+"DBRETMetadata.xml";							
						}
						
						this.writer = new DVGXmlWriter(metadataPath, Encoding.GetEncoding("UTF-8")) ;
						this.writer.Formatting = Formatting.Indented;	
					}
					
					if (Log.IsDebugEnabled) 
					{	
						Log.Debug("Starting to write metadata file");
					}
			
					// Listeners start before the object count is sent so that progress
					// notifications reach them. They are stopped only on the success path.
					DBEventsHandler.Instance.StartListeners();			
					// These lookups index the tables directly, so a DataSet without "Tables" or
					// "Views" fails here and ends in the catch block.
					totalTables = this.ds.Tables["Tables"].Rows.Count;
					totalViews = this.ds.Tables["Views"].Rows.Count;
					totalObjects = totalTables + totalViews;

					// Announces how many objects will be reported. For example, 10 tables and 3
					// views give 13; objects skipped as exception names are still counted.
					DBEventsHandler.Instance.NotifyObjectsQuantity(totalObjects);		
			
					this.writer.WriteStartDocument();
					this.writer.WriteComment("Database Schema File - Generated by Database Reverse Engineering Tool - " + MetadataWriter.FullAssemblyVersion);			
				
					// The root element holds Info, then Tables, then Views, in the order the
					// writer methods are called.
					this.writer.WriteStartElement("Metadata");
						this.WriteConnectionInformation();
						this.WriteTables();
						this.WriteViews();			
					this.writer.WriteEndElement();						
					this.writer.Flush();				
					this.writer.Close();
					DBEventsHandler.Instance.StopListeners();
				}
				catch (Exception ex)
				{
					// The partial document is flushed and closed before the error is reported.
					// StopListeners is not called on this path.
					this.writer.Flush();				
					this.writer.Close();
					DBEventsHandler.Instance.SendError("Error writing metadata file",ex);														
				}
			}
			else 
			{
				WriteMetadataUsingJDBC();
			}
		}

		/// <summary>
		/// Write the metadata file according to DTD.
		/// </summary>
		public void WriteMetadata(string filePath) 
		{					
			if (! this.connInfo.ConnectionType.Equals("JDBC") && ! this.connInfo.ConnectionType.Equals("RUBY") ) 
			{
				// A writer on the given path replaces any writer set earlier and overrides
				// MetadataPath for this run.
				this.writer = new DVGXmlWriter(filePath, Encoding.GetEncoding("UTF-8")) ;
				this.writer.Formatting = Formatting.Indented;			
				this.WriteMetadata();
			}
			else 
			{
                // For RUBY connections this overload writes nothing; only JDBC starts the Java
                // writer.
                if (!this.connInfo.ConnectionType.Equals("RUBY"))
                {
				    WriteMetadataUsingJDBC();
                }
			}
		}

		//método para comprobar la conexión
		public bool ConnectUsingJDBC() 
		{	
			// Runs the Java connection test with the same arguments as the metadata run. True
			// means no result.jdbc file was left behind.
			return CallJava("com.reverseengineering.queryproviders.DBConnectionProvider", "Error opening connection");				
		}

		//Used to get the content using a query
		public bool ExecuteQueryUsingJDBC() 
		{
			// Passes the connection's Query, when set, as the -query argument for the Java
			// provider.
			return CallJava("com.reverseengineering.queryproviders.DBExecuteQueryProvider", "Error opening connection");
		}

		/// <summary>
		/// Runs a script from the gxruby folder. True means no result.ruby file was left behind.
		/// </summary>
		public bool ConnectUsingRUBY() 
		{	
			//test_conection.rb
			return CallRuby("test_conection.rb", "Error opening connection");				
		}

        
		private void WriteMetadataUsingJDBC()
		{
			// The Java process writes the metadata file itself to the -mdata path. Failures reach
			// callers only through DBEventsHandler, since the result is dropped.
			CallJava("com.reverseengineering.MetadataWriter", "Error writing metadata file with JDBC");
		}

		/// <summary>
		/// Escapes a value so that it stays a single quoted command line argument value.
		/// </summary>
		private static string EscapeArgument(string value)
		{
			// Null and empty values are returned unchanged.
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}

			StringBuilder sb = new StringBuilder();
			// Backslashes are counted instead of copied, because their meaning depends on what
			// follows. Under Windows command-line parsing, backslashes before a quote escape,
			// while others are literal.
			int backslashes = 0;

			foreach (char ch in value)
			{
				if (ch == '\\')
				{
					backslashes++;
					continue;
				}

				if (ch == '"')
				{
					// Backslashes before a quote are doubled, and one more escapes the quote
					// itself. For example, a\"b becomes a\\\"b, which parses back to a\"b.
					sb.Append('\\', backslashes * 2 + 1);
				}
				else
				{
					// Backslashes not followed by a quote stay literal, so they are copied
					// unchanged.
					sb.Append('\\', backslashes);
				}

				sb.Append(ch);
				backslashes = 0;
			}

			// Trailing backslashes are doubled because callers append a closing quote. For
			// example, C:\dir\ becomes C:\dir\\, which parses back to C:\dir\ instead of escaping
			// the quote.
			sb.Append('\\', backslashes * 2);
			return sb.ToString();
		}

		private bool CallJava(string className, string errorMsg)
		{		
			string javaHome = Environment.GetEnvironmentVariable("JAVA_HOME");
			string javaw = "javaw.exe";

			try
			{
				string command;
				string path = string.Empty;
				// A result file left by an earlier run is removed, so that run's error is not
				// reported again.
				if (File.Exists(jdbcErrorFileName)) 
				{
					File.Delete(jdbcErrorFileName);
				}
				
				if (javaHome != null)
				{
					if (Log.IsDebugEnabled) 
					{
						Log.Debug("JAVA_HOME = " + javaHome);
					}

					// Try to find javaw.exe in the "bin" directory
					command = Path.Combine(Path.Combine(javaHome, "bin"), javaw);
					// Looks for javaw.exe first in JAVA_HOME\bin, then in JAVA_HOME. If neither
					// exists, the bare name is left for the system to resolve.
					if (File.Exists(command))
					{
						javaw = command;
					}
					else
					{
						// Try to find javaw.exe in the "JAVA_HOME" directory
						command = Path.Combine(javaHome, javaw);
						if (File.Exists(command))
						{
							javaw = command;
						}
					}
				}
				else
				{
					if (Log.IsDebugEnabled) 
					{
						Log.Debug("WARNING: JAVA_HOME Environment Variable not found");
					}
				}
				
				Process proceso = new Process();
				ProcessStartInfo infoProceso = proceso.StartInfo;
				infoProceso.ErrorDialog = true;
				infoProceso.UseShellExecute = false;
				infoProceso.WindowStyle = ProcessWindowStyle.Hidden;
				infoProceso.FileName = javaw;

				// DBJDBC.zip in the configured Java files folder comes first on the classpath,
				// ahead of the connection's own entries.
				path = Path.Combine(m_javafilespath,"DBJDBC.zip");	

				// parametrosLog mirrors parametros for debug output. It omits -pass and is built
				// without escaping.
				string parametrosLog="-dbms:\""+this.connInfo.ConnectionDBMS+"\" -user:\"" + connInfo.Username + "\"";
				string parametros="-dbms:\""+EscapeArgument(this.connInfo.ConnectionDBMS)+"\" -user:\"" + EscapeArgument(connInfo.Username) + "\" -pass:\"" + EscapeArgument(connInfo.Password) + "\"" ;
				parametros+= @" -mdata:""" + EscapeArgument(this.connInfo.MetadataPath) + @""" -driver:""" + EscapeArgument(this.connInfo.JDBCDriver) + @""" -db:""" + EscapeArgument(this.connInfo.Database) + @"""" ;
				parametrosLog+=@" -mdata:""" + this.connInfo.MetadataPath + @""" -driver:""" + this.connInfo.JDBCDriver + @""" -db:""" + this.connInfo.Database + @"""" ;
                if (connInfo.UseSynonyms)
                {
                    parametros += " -usesynonyms";
                    parametrosLog += " -usesynonyms";
                }
                if (connInfo.IncludeLogical)
                {
                    parametros += " -includelogical";
                    parametrosLog += " -includelogical";
                }
				if ((this.connInfo.Query != null)&&(this.connInfo.Query != ""))
				{
					parametros += @" -query:""" + EscapeArgument(this.connInfo.Query) + @""" ";
					parametrosLog += @" -query:""" + this.connInfo.Query + @""" ";
				}

				// Named drivers take port and server. "Custom Driver" passes a full JDBC URL and
				// driver class instead.
				if (! this.connInfo.JDBCDriver.Equals("Custom Driver"))
				{
					parametros += @" -port:""" + this.connInfo.Port.ToString() + @""" -server:""" + EscapeArgument(this.connInfo.Server) + @"""" ;
					parametrosLog += @" -port:""" + this.connInfo.Port.ToString() + @""" -server:""" + this.connInfo.Server + @"""" ;
				}
				else
				{
					parametros += @" -jdbcurl:""" + EscapeArgument(this.connInfo.JDBCURL) + @""" -jdbcclass:""" + EscapeArgument(this.connInfo.JDBCDriverClass) + @"""" ;
					parametrosLog += @" -jdbcurl:""" + this.connInfo.JDBCURL + @""" -jdbcclass:""" + this.connInfo.JDBCDriverClass + @"""" ;
				}
				// Joins the zip and the user classpath with ';' and escapes them as one quoted
				// value. For example, C:\app\DBJDBC.zip and lib\x.jar give -cp
				// "C:\app\DBJDBC.zip;lib\x.jar". The Java heap is capped at 512 MB.
				command = "-Xmx512m -cp \"" + EscapeArgument(path + ";" + this.connInfo.JavaClasspath) + "\" " + className + " " + parametros;
				string commandLog = "-Xmx512m -cp \"" + path + ";" + this.connInfo.JavaClasspath + "\" " + className + " " + parametrosLog;

				if (Log.IsDebugEnabled) 
				{
					Log.Debug("Calling java....");
					Log.Debug("Call arguments: " + parametrosLog);
					Log.Debug("Process arguments: " + commandLog);
				}

				infoProceso.Arguments=command;

				if (Log.IsDebugEnabled) 
				{
					Log.Debug("Call java arguments: " + commandLog);
				}

				proceso.Start();
				// Blocks until Java exits. Success is judged only by the result file, not by the
				// exit code.
				proceso.WaitForExit();

				return CheckForAnyError(jdbcErrorFileName);
			}
			catch (System.ComponentModel.Win32Exception ex1) 
			{
				DBEventsHandler.Instance.SendError(errorMsg + " " +  ex1.Message + ":" + javaw);
				return false;
			}
			catch (Exception ex) 
			{
				DBEventsHandler.Instance.SendError(errorMsg, ex);
				return false;
			}
		}

		/// <summary>
		/// Call a Ruby Script
		/// </summary>
		private bool CallRuby(string className, string errorMsg)
		{		
			try
			{
				if (File.Exists(rubyErrorFileName)) 
				{
					File.Delete(rubyErrorFileName);
				}
				
				string command;
				string path = string.Empty;

				// Try to find ruby executable in the current directory
				string ruby = Path.Combine(Application.StartupPath, @"gxruby\win\ruby\bin\ruby.exe");
				if (!File.Exists(ruby))
				{
					ruby = "ruby";
				}				

				// setup ruby script path
				path = Path.Combine(Path.Combine(Application.StartupPath, "gxruby"), className);
                
				// Create process
				Process proceso = new Process();
				ProcessStartInfo infoProceso = proceso.StartInfo;
				infoProceso.ErrorDialog = true;
				infoProceso.WindowStyle = ProcessWindowStyle.Hidden;
				infoProceso.FileName = ruby;
				
				
				// Clean up connection strings with username and password if trusted connection was selected
                string user = (connInfo.TrustedConnection) ? string.Empty : connInfo.Username;
                string pwd =  (connInfo.TrustedConnection) ? string.Empty : connInfo.Password;

				string parametrosLog="--dbms \"" + this.connInfo.ConnectionDBMS + "\" --user \"" + user + "\"";
				// Spaces are removed from the DBMS name for the script, so "SQL Server" is sent as
				// "SQLServer". The log shows the original name.
				string parametros="--dbms \"" + EscapeArgument(this.connInfo.ConnectionDBMS.Replace(" ","")) + "\" --user \"" + EscapeArgument(user) + "\" --pass \"" + EscapeArgument(pwd) + "\"" ;
                parametros += @" --driver """ + EscapeArgument(this.connInfo.JDBCDriver) + @""" --db """ + EscapeArgument(this.connInfo.Database) + @"""";
				parametrosLog+=@" --driver """ + this.connInfo.JDBCDriver + @""" --db """ + this.connInfo.Database + @"""";
				if ((this.connInfo.Query != null)&&(this.connInfo.Query != ""))
				{
					parametros += @" --query """ + EscapeArgument(this.connInfo.Query) + @""" ";
					parametrosLog += @" --query """ + this.connInfo.Query + @""" ";
				}

				// Port and server are always sent here; unlike CallJava, there is no custom-driver
				// branch.
				parametros += @" --port """ + this.connInfo.Port.ToString() + @""" --server """ + EscapeArgument(this.connInfo.Server) + @"""";
				parametrosLog += @" --port """ + this.connInfo.Port.ToString() + @""" --server """ + this.connInfo.Server + @"""";
	  				
				if (Log.IsDebugEnabled) 
				{
					Log.Debug("Calling ruby....");
					Log.Debug("Call arguments: " + parametrosLog);
				}

				// The script path is quoted but not escaped; every value after it is escaped.
				command = " \"" + path + "\" " + parametros;
				infoProceso.Arguments = command;
				
				//Start the script
				proceso.Start();

				//wait for script to terminate
				proceso.WaitForExit();

				//look for output file with error
				return CheckForAnyError(rubyErrorFileName);
			}
			catch (Exception ex) 
			{
				DBEventsHandler.Instance.SendError(errorMsg, ex);
				return false;
			} 
		}
		
		/// <summary>
		/// Returns true if error file does not exist or it is empty... 
		/// otherwise returns false... but the error is written to the DBEventHandler
		/// </summary>
		/// <param name="fileName">Output file generated by called script</param>
		/// <returns></returns>
		private bool CheckForAnyError(string fileName)
		{			
			try
			{
				if (File.Exists(fileName)) 
				{
					StreamReader sr = File.OpenText(fileName);	
					string error = sr.ReadToEnd();
					sr.Close();
					File.Delete(fileName);
					DBEventsHandler.Instance.SendError(error);
					return false;
				}
			}
			catch
			{}

			return true;
		}

		/// <summary>
		/// Lets code elsewhere in the assembly check result.jdbc after a Java run it started
		/// itself.
		/// </summary>
		internal bool CheckForAnyJDBCError()
		{			
			return CheckForAnyError(jdbcErrorFileName);
		}

		/// <summary>
		/// Writes the Info element. ODBCDatasource appears only for ODBC connections using the
		/// "Datasource" mechanism.
		/// </summary>
		private void WriteConnectionInformation() 
		{					
			if (Log.IsDebugEnabled) 
			{	
				Log.Debug("Writing connection Information");
			}

			this.writer.WriteStartElement("Info");
				this.writer.WriteElementString("DBMS", this.connInfo.ConnectionDBMS);
				this.writer.WriteElementString("Mechanism", this.connInfo.ConnectionType);

                if(connInfo.ConnectionType.Equals("ODBC") && connInfo.ODBCMechanism.Equals("Datasource"))
                {
                    this.writer.WriteElementString("ODBCDatasource", this.connInfo.Datasource);
                }

				this.writer.WriteElementString("Server", this.connInfo.Server);
				this.writer.WriteElementString("Database", this.connInfo.Database);
				this.writer.WriteElementString("Username", this.connInfo.Username);
				// The date and time use the local clock and the current culture's short formats.
				this.writer.WriteElementString("Date", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
			this.writer.WriteEndElement();				
			this.writer.Flush();				
		}	

		private void WriteTables() 
		{						
			this.writer.WriteStartElement("Tables");

			// A missing "Tables" table still produces an empty Tables element.
			DataTable tables = this.ds.Tables["Tables"];

			if (tables != null)
			{
				string tableName;
				string recFormat;
				string schema;
				string description;
				
				this.writer.WriteComment("Number of Tables = " + tables.Rows.Count.ToString()); 
			
				System.Collections.IEnumerator enu = tables.Rows.GetEnumerator() ;
				DataRow row;

				while (enu.MoveNext()) 
				{
					row = (DataRow)enu.Current;	
					
					try
					{
						tableName = row["TBLNAME"].ToString();

						// Names the provider treats as exceptions produce no element and no
						// progress notice.
						if (! this.queryProvider.IsExceptionName(tableName)) 
						{
							if (Log.IsDebugEnabled) 
							{
								Log.Debug("Writing table: " + tableName);
							}
							DBEventsHandler.Instance.NotifyAboutObject("Reading table: "+tableName);

							this.writer.WriteStartElement("Table");		
							schema = row["TBLSCHEMA"].ToString();
							description = row["TBLDSC"].ToString();
							
							this.writer.WriteElementString("Name", tableName.Trim());
							this.writer.WriteElementString("Schema", schema.Trim());

							if (description != null && description.Length > 0)
							{
								this.writer.WriteElementString("Description", description.Trim());
							}

							// Only "iSeries Native" rows carry TBLRCDFMT, so RecordFormat is
							// written for that DBMS alone.
							if (this.connInfo.ConnectionDBMS.Equals("iSeries Native")) 
							{
								recFormat = row["TBLRCDFMT"].ToString().Trim();
								this.writer.WriteElementString("RecordFormat", recFormat);		
							}

							// When the provider confirms a synonym, SynonymOf is written, and
							// columns, foreign keys and indexes are read from the referenced
							// table. For example, synonym S.SYN over R.BASE keeps Name SYN but
							// looks up attributes under R and BASE.
							if(this.queryProvider.LoadSynonyms)
							{
                                string referenceTableSchema = row["REFTBLSCHEMA"].ToString().Trim();
                                string referenceTableName = row["REFTBLNAME"].ToString().Trim();

                                if (this.queryProvider.IsSynonym(schema, referenceTableSchema, tableName, referenceTableName))
                                {
                                    this.writer.WriteElementString("SynonymOf", referenceTableSchema + "." + referenceTableName);
                                    tableName = referenceTableName;
                                    schema = referenceTableSchema;
                                }
							}

							this.WriteAttributes(schema, tableName, true);									
							this.WriteForeignKeys(schema, tableName);
							this.WriteIndexes(schema, tableName);

							this.writer.WriteEndElement();
							this.writer.Flush();	
						}
					}				
					catch (Exception ex) 
					{
						if (Log.IsDebugEnabled) 
						{						
							Log.Error("Error writing table information", ex);
						}
					}
				}
			}

			this.writer.WriteEndElement(); 
		}	

		private void WriteViews() 
		{						
			this.writer.WriteStartElement("Views");

			// Views get only Name, Schema, an optional RecordFormat and Attributes. They have no
			// keys or indexes, and isTable false suppresses IsPrimaryKey.
			DataTable views = this.ds.Tables["Views"];

			if (views != null)
			{					
				string viewName;
				string recFormat;
				string schema;
			
				this.writer.WriteComment("Number of Views = " + views.Rows.Count.ToString()); 
			
				System.Collections.IEnumerator enu = views.Rows.GetEnumerator() ;
				DataRow row;

				while (enu.MoveNext()) 
				{
					row = (DataRow)enu.Current;	
					
					try
					{
						viewName = row["VIEWNAME"].ToString();
						
						if (! this.queryProvider.IsExceptionName(viewName)) 
						{
							if (Log.IsDebugEnabled) 
							{
								Log.Debug("Writing view: " + viewName);
							}

							DBEventsHandler.Instance.NotifyAboutObject("Writing view: "+viewName);

							this.writer.WriteStartElement("View");		
							schema = row["VIEWSCHEMA"].ToString();
							this.writer.WriteElementString("Name", viewName.Trim());
							this.writer.WriteElementString("Schema", schema.Trim());

							if (this.connInfo.ConnectionDBMS.Equals("iSeries Native")) 
							{
								recFormat = row["VIWRCDFMT"].ToString().Trim();
								this.writer.WriteElementString("RecordFormat", recFormat);		
							}

							this.WriteAttributes(schema, viewName, false);															
							this.writer.WriteEndElement();
							this.writer.Flush();	
						}
					}				
					catch (Exception ex) 
					{
						if (Log.IsDebugEnabled) 
						{						
							Log.Error("Error writing view information", ex);
						}
					}					
				}
			}

			this.writer.WriteEndElement(); 
		}	

		/// <summary>
		/// Looks up column rows by the concatenated schema and name when rows are cached, and
		/// otherwise through a filter string. The normalized length, decimals, autonumber and
		/// nullability are then written per column.
		/// </summary>
		private void WriteAttributes(string objSchema, string objName, bool isTable)
		{ 
			this.writer.WriteStartElement("Attributes");																

			DataRowCollection attributes = null;
			DataRowCollection pks = null;

			DataTable attTable = this.ds.Tables["Attributes"];

			if (attTable.RowsAreCached)
			{
				attributes = attTable.GetRowsByPK(objSchema+objName);
			}
			else
			{
				attributes = attTable.GetRowsByFilter("OBJSCHEMA=" + objSchema + ";OBJNAME=" + objName);
			}															
						
			ArrayList writtenAttributes = new ArrayList();

			foreach (DataRow attribute in attributes)
			{
				try
				{
					// Rows are kept only when OBJNAME matches exactly. The schema is not rechecked
					// here.
					if (attribute["OBJNAME"].ToString().Equals(objName))
					{
						int pkAtts = 0;
						string[] enumValues = null;
						string name;
						name=attribute["ATTNAME"].ToString();

						// A repeated ATTNAME for the same object is skipped, and it is logged only
						// in debug mode.
						if (! writtenAttributes.Contains(name))
						{
							writtenAttributes.Add(name);

							if (Log.IsDebugEnabled) 
							{
								Log.Debug("Writing attribute: " + name + " from " + objName);
							}
						
							this.writer.WriteStartElement("Attribute");		
						
							string colHdg;
							string colTxt;
							string ddsType;
							string description = "";

							description = attribute["ATTDSC"].ToString();

							string type; 
							if (!this.connInfo.ConnectionDBMS.Equals("Informix"))
								type = attribute["ATTTYPE"].ToString();
							else
							{
								// Informix stores a numeric type code, which the helper maps to a
								// type name. A non-numeric code throws, and the outer catch then
								// skips the column.
								type = this.helper.GetInformixAttributeType(short.Parse(attribute["ATTTYPE"].Trim()));
							}
							string length = "0";				
							string decimals = "0";				
							length = attribute["ATTLENGTH"].ToString(); //cantidad de caracteres							
					
							//Get precision and scale for MySQL or PostgreSQL
							if (this.connInfo.ConnectionDBMS.Equals("MySQL") && length.IndexOf(",") != -1 )
							{
								char[] separator={','};
								string[] decimalAndLength=length.Split(separator);

								if (decimalAndLength.Length==2)
								{
									length=decimalAndLength[0];
									decimals=decimalAndLength[1];
								}
							}

							if  (this.connInfo.ConnectionDBMS.Equals("PostgreSQL"))
							{
								// PostgreSQL lengths like "numeric(10,2)" give 10 and 2, and
								// "varchar(30)" gives 30. Without parentheses, int2, int4, int8
								// and timestamp get fixed sizes, and everything else gets 0.
								if ((length.IndexOf("(") != -1)&&(length.IndexOf(")") != -1)&&(length.IndexOf("(") < length.IndexOf(")")))
								{
									int i = length.IndexOf("(")+1;
									string lengthValue = length.Substring(i,length.IndexOf(")")-i);
									string[] decimalAndLength=lengthValue.Split(new char[]{','});

									if (decimalAndLength.Length==2)
									{
										length=decimalAndLength[0];
										decimals=decimalAndLength[1];
									}
                                    else
                                    {
                                        length = lengthValue;
                                    }
								}
								else
								{
									length="0";

									if (type.Trim().Equals("int2"))
									{
										length="2";
									}

									if (type.Trim().Equals("int4"))
									{
										length="4";
									}

									if (type.Trim().Equals("int8"))
									{
										length="8";
									}

									if (type.Trim().Equals("timestamp"))
									{
										length="8";
									}
								}
							}

							//Get the precision and scale
							if ((this.connInfo.ConnectionDBMS.Equals("Oracle")) && (!length.Equals("")) && (type.Equals("NUMBER")))
							{
								try 
								{
									int len = int.Parse(length); //convert length from string to int

									if (len == 22) 
									{
										string precision = attribute["ATTPREC"].ToString();
										string scale = attribute["ATTSCALE"].ToString();

										len = int.Parse(precision);

										if (int.Parse(scale) > 0)
										{
											len++; // Dot included
											decimals = scale;
										}

										length = len.ToString();
									}
								}
								catch (Exception ex)
								{
									if (Log.IsDebugEnabled) 
									{						
										Log.Error("Error reading attribute length and decimals from Oracle", ex);
									}
								}
							}

							colHdg = "";
							colTxt = "";
							ddsType = "";													

							string pos="";
							// For SQL Server, ATTPOS becomes the Position element, and date
							// columns get length 8.
							if (this.connInfo.ConnectionDBMS.Equals("SQL Server"))
							{
								pos=attribute["ATTPOS"].ToString();
							
								if  (type.Trim().Equals("date"))
								{
									length = "8";
								}

								// For numeric SQL Server types, an empty length takes the
								// precision; otherwise the larger of the two wins. For example,
								// length 9 with precision 18 gives 18. A non-blank scale becomes
								// the decimals.
								if (type.Equals("decimal") ||type.Equals("money") ||type.Equals("smallmoney") ||type.Equals("float") || type.Equals("real")||type.Equals("numeric"))
								{
									string precision = attribute["ATTPREC"].ToString();
									string scale = attribute["ATTSCALE"].ToString();
									
									if (length.Equals(""))
									{
										length = precision;
									} 
									else 
									{
										if (! precision.Trim().Equals("") ) 
										{
											try 
											{
												int len = int.Parse(length);
												int precisionLen=int.Parse(precision);	
											
												if (precisionLen > len) 
												{
													length = precisionLen.ToString();
												}																										
											}
											catch (Exception ex)
											{
												if (Log.IsDebugEnabled) 
												{						
													Log.Error("Error reading attribute length and decimals from SQLServer", ex);
												}
											}
										}
									}
									if (! scale.Trim().Equals(""))
									{
										decimals = scale;
									}
								}
							}

							//IsIdentity or IsAutoIncrement 							
							string autoNumber;  //Identity in Sql Server  

							// PostgreSQL and Informix rows are not read for ATTAUTONUM. The
							// trimmed type text goes to the helper instead.
							if ((! this.connInfo.ConnectionDBMS.Equals("PostgreSQL")) && (! this.connInfo.ConnectionDBMS.Equals("Informix")))
							autoNumber = attribute["ATTAUTONUM"].ToString();
							else
							autoNumber=type.Trim();
						
							autoNumber = this.helper.GetAttributeAutonumber(autoNumber);
						
							// An empty helper result is written as "False", so Autonumber is never
							// an empty element.
							if (autoNumber.Equals("")) 
							{
								autoNumber = "False";
							}					

							//AllowNulls							
							string nullable = attribute["ATTNULL"];
							nullable = this.helper.GetAttributeNull(nullable);
																					
							// For DB2 Universal Database, decimals come from ATTDECIMALS and
							// override any value derived earlier.
							if (this.connInfo.ConnectionDBMS.Equals("DB2 Universal Database")) 
							{
								decimals = attribute["ATTDECIMALS"].ToString().Trim();
							}

							// iSeries variants add column heading, column text and DDS type.
							// Column text fills in the description when the description is blank.
							if (this.connInfo.ConnectionDBMS.Equals("DB2 UDB for iSeries") ||   this.connInfo.ConnectionDBMS.Equals("iSeries Native"))
							{
								colHdg = attribute["ATTCOLHDG"].ToString().Trim();
								colTxt = attribute["ATTCOLTXT"].ToString().Trim();
								decimals = attribute["ATTDECIMALS"].ToString().Trim();

								//Bug 17366
								if (description.Trim().Equals("") && colTxt.Length > 0)
								{
									description = colTxt;
								}

								ddsType = attribute["DDSTYPE"].ToString().Trim();
							}	
								
							this.writer.WriteElementString("Name", name);
							
							if (! description.Trim().Equals(""))
							{
								this.writer.WriteElementString("Description", description);
							}

							if (! ddsType.Equals(""))
							{
								this.writer.WriteElementString("DdsType", ddsType);
							}
						
							// A negative length is written as 0. On SQL Server without a
							// sysproperties table, nvarchar and varchar are renamed to nvarcharmax
							// and varcharmax with length 2048. The cast requires a
							// SqlServerQueryProvider.
							if (length.Trim().StartsWith("-"))
							{
								length = "0";

								if (this.connInfo.ConnectionDBMS.Equals("SQL Server"))
								{
									//We suppose that the SQL User need enough privileges to read _sysproperties table
									if ( ! ((SqlServerQueryProvider)queryProvider).HasSyspropertiesTable() )
									{
										if (type.Trim().Equals("nvarchar")) 
										{
											type = "nvarcharmax";
											length = "2048";
										}
										if (type.Trim().Equals("varchar"))
										{
											type = "varcharmax";
											length = "2048";
										}
									}							
								}
							}

							// Blank decimals are written as "0", so the Decimals element always
							// holds a value.
							if (decimals.Trim().Equals("")) 
							{
								decimals = "0";
							}

							if (this.connInfo.ConnectionDBMS.Equals("MySQL"))
							{
								// MySQL enum definitions are split on commas into separate values.
								string propEnumValue=attribute["ENUMVALUES"];
								if (propEnumValue!=null)
								{
									char[] separator={','};
									enumValues=propEnumValue.Split(separator);
								}
							}
                            
							this.writer.WriteElementString("Type", type.Trim());
							int maxLength=-1; 

							// Surrounding quotes are stripped from each value, and Length becomes
							// the longest value. For example, 'a','bcd' gives values a and bcd
							// with length 3. The EnumValues element sits between Type and Length.
							if (enumValues!=null && enumValues.Length>0 && !enumValues[0].Equals(""))
							{
								this.writer.WriteStartElement("EnumValues");
								for (int i = 0; i < enumValues.Length; i++)	
								{
									string value=enumValues[i];
									int valueLength=value.Length;

									if (value.StartsWith("'")) 
									{
										value = value.Substring(1, valueLength-2);
										valueLength = valueLength-2;
									}								

									if (valueLength > maxLength)
									{
										maxLength = valueLength;
									}

									this.writer.WriteElementString("Value", value);
								}

								this.writer.WriteEndElement();
								length=maxLength.ToString();

							}

							this.writer.WriteElementString("Length", length.Trim());
							this.writer.WriteElementString("Decimals", decimals.Trim());
							this.writer.WriteElementString("AllowNulls", nullable);
							this.writer.WriteElementString("Autonumber", autoNumber);
							if (! colHdg.Trim().Equals(""))
							{
								this.writer.WriteElementString("ColumnHeading", colHdg);
							}
							if (! colTxt.Trim().Equals(""))
							{
								this.writer.WriteElementString("ColumnText", colTxt);
							}
							if (! pos.Trim().Equals(""))
							{
								this.writer.WriteElementString("Position", pos.Trim());
							}

							// Only tables get IsPrimaryKey. It is True when any key row for this
							// schema, table and column has a matching TBLNAME.
							if (isTable)
							{
								DataTable pksTable = this.ds.Tables["PrimaryKeys"];
								DataTable fksTable = this.ds.Tables["ForeignKeys"];

								if (pksTable != null)
								{								
									if(pksTable.RowsAreCached)
									{
										pks = pksTable.GetRowsByPK(objSchema+objName+name);
									}
									else
									{
										pks = pksTable.GetRowsByFilter("TBLSCHEMA=" + objSchema + ";TBLNAME=" + objName + ";ATTNAME=" + name);
									}
									pkAtts = 0;						
									foreach (DataRow pkRow in pks) 
									{
										if (pkRow["TBLNAME"].ToString().Equals(objName)) 
										{
											pkAtts++;
										}
									}
								}
													
								if (pkAtts != 0) 
								{
									this.writer.WriteElementString("IsPrimaryKey", "True");
								} 
								else 
								{
									this.writer.WriteElementString("IsPrimaryKey", "False");
								}							
							}
						
							// Closes the Attribute element and flushes each column as it is
							// written.
							this.writer.WriteEndElement(); 
							this.writer.Flush();										
						}
						else if (Log.IsDebugEnabled) 
						{					
							Log.Error("Duplicated attribute " + name + " in " + objName);
						}
					}
				}							
				catch (Exception ex) 
				{
					if (Log.IsDebugEnabled) 
					{						
						Log.Error("Error writing attribute information", ex);
					}
				}
			}

			this.writer.WriteEndElement();
		}

		/// <summary>
		/// Groups foreign-key rows by FKID into a table keyed by id, holding the remote table and a
		/// list of local and remote column pairs. For example, rows FK1 A→X and FK1 B→Y give one
		/// ForeignKey with two Relations.
		/// </summary>
		private void WriteForeignKeys(string tableSchema, string tableName)
		{
			DataTable fks = this.ds.Tables["ForeignKeys"];

			if (fks != null)
			{
				DataRowCollection attributesInFK = null;			
				
				if (fks.RowsAreCached)
				{
					attributesInFK = fks.GetRowsByPK(tableSchema+tableName);
				} 
				else
				{
					attributesInFK = fks.GetRowsByFilter("TBLSCHEMA=" + tableSchema + ";TBLNAME=" + tableName);
				}
				
				
				// No ForeignKeys element is written when the table has no key rows.
				if (attributesInFK.Count > 0) 
				{
					Hashtable fkList = new Hashtable();

					foreach (DataRow attributesInFKRow in attributesInFK)
					{							
						string fkId = attributesInFKRow["FKID"].ToString().Trim();
						string localAttrName = attributesInFKRow["ATTNAME"].ToString().Trim();
						string remoteAttrName = attributesInFKRow["FKATTNAME"].ToString().Trim();
						string remoteTable = attributesInFKRow["FKTBLNAME"].ToString().Trim();

						object[] existingFkList = (object[]) fkList[fkId];								
						ArrayList attrList = (existingFkList==null?null:(ArrayList) existingFkList[1]);
						
						if (existingFkList == null) 
						{
							attrList = new ArrayList();							
							// The remote table name comes from the first row seen for each FKID.
							fkList[fkId] = new object[] {remoteTable, attrList};
						}
						
						attrList.Add(new string[] {localAttrName, remoteAttrName});							
					}

					this.writer.WriteStartElement("ForeignKeys");

					// Hashtable key order is unspecified, so ForeignKey elements may not follow
					// row order.
					foreach (string fkId in fkList.Keys)
					{
						object[] fkInfo = (object[]) fkList[fkId];		
						this.writer.WriteStartElement("ForeignKey");
						this.writer.WriteElementString("FKId", fkId);
						this.writer.WriteElementString("FKTable", fkInfo[0].ToString());

						this.writer.WriteStartElement("Relations");

						foreach (string[] relation in (ArrayList) fkInfo[1])
						{
							this.writer.WriteStartElement("Relation");
							this.writer.WriteElementString("Attribute", relation[0]);
							this.writer.WriteElementString("FKAttribute", relation[1]);
							this.writer.WriteEndElement();
						}
					
						this.writer.WriteEndElement();
					
						this.writer.WriteEndElement();
					}

					this.writer.WriteEndElement();
				}
			}
		}

		/// <summary>
		/// Writes the Indexes element for one table. "DB2 UDB for iSeries" first adds indexes from
		/// OtherAS400Indexes, each marked unique with ascending columns. indexNames prevents the
		/// regular Indexes table from writing them again.
		/// </summary>
		private void WriteIndexes(string tblSchema, string tblName)
		{ 
			this.writer.WriteStartElement("Indexes");
			
			DataRowCollection rows = null;
			
			DataTable indexes1;
			string name;
			DataRowCollection indexColumns1 = null;	

			ArrayList indexNames = new ArrayList();

			if (this.connInfo.ConnectionDBMS.Equals("DB2 UDB for iSeries"))
			{
				indexes1 = this.ds.Tables["OtherAS400Indexes"];

				if (indexes1 != null)
				{
					rows = indexes1.GetRowsByFilter("TBLSCHEMA=" + tblSchema + ";TBLNAME=" + tblName);					

					foreach (DataRow row in rows)
					{
						try
						{	
							name = row["IDXNAME"];

							if (! indexNames.Contains(name)) 
							{
								indexNames.Add(name);

								this.writer.WriteStartElement("Index"); 
								this.writer.WriteElementString("Name", name.Trim());
								this.writer.WriteElementString("Unique", "True");

								this.writer.WriteStartElement("Attributes");

								DataTable indexColumnsTable = this.ds.Tables["OtherAS400IndexColumns"];

								if (indexColumnsTable != null)
								{
									ArrayList attributeNames = new ArrayList();

									// Columns for these indexes are filtered by schema, table and
									// index name, and a repeated column name is skipped.
									indexColumns1 = indexColumnsTable.GetRowsByFilter("TBLSCHEMA=" + tblSchema + ";TBLNAME=" + tblName + ";IDXNAME=" + name);

									foreach (DataRow attribute in indexColumns1)
									{
										try
										{
											string attName = attribute["ATTNAME"];

											if (! attributeNames.Contains(attName)) 
											{					
												attributeNames.Add(attName);

												this.writer.WriteStartElement("Attribute"); 
												this.writer.WriteElementString("Name", attName.Trim());						
												this.writer.WriteElementString("Order", "Ascending");
												this.writer.WriteEndElement();
											}
											else if (Log.IsDebugEnabled) 
											{					
												Log.Error("Duplicated attribute " + attName + " in index " + name);
											}
										}
										catch (Exception ex) 
										{
											if (Log.IsDebugEnabled) 
											{						
												Log.Error("Error writing index attribute information", ex);
											}
										}
									}
								}

								this.writer.WriteEndElement(); //attributes

								this.writer.WriteEndElement(); //index
							}
							else if (Log.IsDebugEnabled) 
							{					
								Log.Error("Duplicated index " + name + " in " + tblName);
							}
						}
						catch (Exception ex) 
						{
							if (Log.IsDebugEnabled) 
							{						
								Log.Error("Error writing index information", ex);
							}								
						}
					}
				}
			}

			// Regular index rows are fetched by the concatenated schema and table name when
			// cached, and otherwise by a filter. A missing "Indexes" table leaves only the iSeries
			// entries.
			DataTable indexes = this.ds.Tables["Indexes"];

			if (indexes != null)
			{
				DataRowCollection indexColumns = null;

				if (indexes.RowsAreCached)
				{
					rows = indexes.GetRowsByPK(tblSchema+tblName);
				}
				else
				{
					rows = indexes.GetRowsByFilter("TBLSCHEMA=" + tblSchema + ";TBLNAME=" + tblName);
				}
			
				foreach (DataRow indexRow in rows)
				{
					try
					{
						if (indexRow["TBLNAME"].ToString().Equals(tblName))
						{
							string indexName = indexRow["IDXNAME"].ToString();

							// Index names flagged as exceptions by the provider are skipped
							// without logging.
							if (! this.queryProvider.IsExceptionName(indexName)) 
							{
								if (! indexNames.Contains(indexName)) 
								{
									indexNames.Add(indexName);

									if (Log.IsDebugEnabled) 
									{
										Log.Debug("Writing index: " + indexName + " from " + tblName);
									}

									this.writer.WriteStartElement("Index"); 
									string isUnique = indexRow["IDXUNIQUE"].ToString();
									// The raw IDXUNIQUE value is normalized by the helper before
									// it is written.
									isUnique = this.helper.GetIndexUnique(isUnique);

									this.writer.WriteElementString("Name", indexName.Trim());
									this.writer.WriteElementString("Unique", isUnique);			
									if (this.connInfo.ConnectionDBMS.Equals("iSeries Native")) 
									{
										string recFormat = indexRow["IDXRCDFMT"].ToString().Trim();
										this.writer.WriteElementString("RecordFormat", recFormat);
									}

									DataTable indexColumnsTable = this.ds.Tables["IndexColumns"];

									ArrayList attributesNames = new ArrayList();
									// Columns are collected first and sorted by position in
									// WriteIndexAttributes, so output order follows ATTPOS, not
									// row order.
									IndexAttributeStructCollection indexAttributes = new IndexAttributeStructCollection();

									if (indexColumnsTable.RowsAreCached)
									{
										indexColumns = indexColumnsTable.GetRowsByPK(tblSchema+tblName+indexName);
									}
									else
									{
										indexColumns = indexColumnsTable.GetRowsByFilter("TBLSCHEMA=" + tblSchema + ";TBLNAME=" + tblName + ";IDXNAME=" + indexName);
									}

									foreach (DataRow attribute in indexColumns)
									{
										try
										{
											if (indexRow["TBLNAME"].ToString().Equals(tblName))
											{
												string attName = attribute["ATTNAME"].ToString();

												if (! attributesNames.Contains(attName)) 
												{
													attributesNames.Add(attName);

													if (Log.IsDebugEnabled) 
													{
														Log.Debug("Writing index attribute: " + attName + " from index " + indexName);
													}

													string attOrder = "";

													// Informix order comes from the helper reading the
													// whole row. PostgreSQL passes an empty string to
													// the helper, and the others pass ATTORDER.
													if (! this.connInfo.ConnectionDBMS.Equals("Informix"))
													{
														if (!this.connInfo.ConnectionDBMS.Equals("PostgreSQL"))
														{
															attOrder = attribute["ATTORDER"].ToString();
														}

														attOrder = this.helper.GetIndexAttributeOrder(attOrder);
													}
														else
													{
														attOrder = this.helper.GetInformixAttributeOrder(attribute);
													}

													// An unreadable ATTPOS becomes 0, which places that
													// column ahead of any column with a positive
													// position.
													int position = 0;
													try
													{
														position = int.Parse(attribute["ATTPOS"].ToString().Trim());							
													} 
													catch {}

													indexAttributes.Add(new IndexAttributeStruct(position, attName.Trim(), attOrder.Trim()));											
												}
												else if (Log.IsDebugEnabled) 
												{					
													Log.Error("Duplicated attribute " + attName + " in index " + indexName);
												}
											}
										}
										catch (Exception ex) 
										{
											if (Log.IsDebugEnabled) 
											{						
												Log.Error("Error writing index attribute information", ex);
											}
										}
									}

									this.WriteIndexAttributes(indexAttributes);

									this.writer.WriteEndElement(); //index
									this.writer.Flush();
								}
								else if (Log.IsDebugEnabled) 
								{					
									Log.Error("Duplicated index " + indexName + " in " + tblName);
								}
							}
						}	
					}
					catch (Exception ex) 
					{
						if (Log.IsDebugEnabled) 
						{						
							Log.Error("Error writing index information", ex);
						}
					}
				}
			}

			this.writer.WriteEndElement(); //indexes
		}

		private void WriteIndexAttributes(IndexAttributeStructCollection attributes)
		{
			// Sorts the collected columns in place before writing them. Only IndexAttributeStruct
			// items are written; any other objects in the collection are skipped.
			SortIndexAttributes(attributes);

			this.writer.WriteStartElement("Attributes");

			foreach(object attribute in attributes)
			{
				if (attribute.GetType().Equals(typeof(IndexAttributeStruct)))
				{
					this.writer.WriteStartElement("Attribute");  
					this.writer.WriteElementString("Name", ((IndexAttributeStruct)attribute).AttributeName);
					this.writer.WriteElementString("Order", ((IndexAttributeStruct)attribute).AttributeOrder);
					this.writer.WriteEndElement();
				}
			}

			this.writer.WriteEndElement();
		}

		private void SortIndexAttributes(IndexAttributeStructCollection attributes)
		{
			// A copy is taken because the collection is reset by Initialize and then rebuilt in
			// place.
			IndexAttributeStructCollection newIAttributes = new IndexAttributeStructCollection();

			newIAttributes.AddRange(attributes);

			attributes.Initialize(newIAttributes.Count);

			// Each entry is inserted before the first entry with a greater position, or before the
			// first entry that is not an IndexAttributeStruct. For example, positions 3, 1, 2 come
			// out as 1, 2, 3, and equal positions keep their original order.
			foreach (IndexAttributeStruct isOld in newIAttributes)
			{
				int i = 0;
				
				foreach (object isNewObject in attributes)
				{
					if (isNewObject.GetType().Equals(typeof(IndexAttributeStruct)))
					{
						IndexAttributeStruct isNew = (IndexAttributeStruct)isNewObject;

						if (isNew.AttributePosition > isOld.AttributePosition)
						{
							// Breaking right after the insert keeps the enumeration from
							// continuing over the collection it has just changed.
							attributes.Insert(i,isOld);
							break;
						}
					}
					else
					{
						attributes.Insert(i,isOld);
						break;
					}

					i = i + 1; //increment counter
				}
			}
		}
    }
}
