/*
 * Runs a console test that reads connection and test options and writes a database's schema to an
 * XML metadata file. Unless told otherwise, it then loads that schema, selects objects, analyzes
 * and converts them, writes an XPZ file, consolidates it into a knowledge base, writes the KB's
 * schema to a second file and compares the two table by table. Main builds a Tester,
 * ValidateArguments fills the option fields, and Execute runs the stages in order. After each
 * stage Execute checks the shared anyError flag, which the HandleError callbacks set. With
 * -compare, the pipeline is skipped and only the two schema files already on disk are compared.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Jalnora.ReverseEngineering.Data;
using Jalnora.ReverseEngineering.Data.Exceptions;
using Jalnora.ReverseEngineering.Data.Runtime;
using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.KBase;
using Jalnora.ReverseEngineering.KBase.KBException;
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Core.Helpers;
using Jalnora.ReverseEngineering.Core.Util;
using Jalnora.ReverseEngineering.Core.Util.Types;

namespace ReverseEngineeringTest
{
	/// <summary>
	/// Acts as listener for database, runtime and KB error events, registered in the constructor.
	/// The database and runtime callbacks have empty bodies; only the two HandleError methods do
	/// anything, and they set anyError, which Execute checks after each stage.
	/// </summary>
	internal class Tester : IKBErrorListener, IDBListener, IRuntimeListener
	{
		/// <summary>
		/// Every path is the startup folder joined with a backslash and a file name, so all inputs
		/// and outputs sit beside the executable. This file receives the schema read from the live
		/// database and is the left side of every comparison.
		/// </summary>
		public static string DB_SCHEMA_FILE =  Application.StartupPath + @"\dbret_db_schema.xml"; 
		/// <summary>
		/// Written by GenerateXPZ and then, when the KB is used, passed to ConsolidateXPZ.
		/// </summary>
		public static string XPZ_FILE =  Application.StartupPath + @"\dbret_test.xpz";
		/// <summary>
		/// Written from the opened KB, then reloaded into a separate collection as the right side
		/// of the comparison; a -compare run only reads it.
		/// </summary>
		public static string KB_SCHEMA_FILE =  Application.StartupPath + @"\dbret_kb_schema.xml";
		/// <summary>
		/// Optional: when it exists, DoObjectsSelection selects only the object names it lists
		/// instead of every table.
		/// </summary>
		public static string SELECTION_FILE =  Application.StartupPath + @"\selection.xml";
		/// <summary>
		/// Passed as the argument to notepad at the end of a successful Execute when callNotepad is
		/// true.
		/// </summary>
		public static string TEST_RESULT_FILE =  Application.StartupPath + @"\dbret_test_result.log";

		//Arguments
		private const string _DBMS = "-dbms=";
		/// <summary>
		/// Each valued option is matched by prefix in ValidateArguments, and the text after the "="
		/// is trimmed and stored.
		/// </summary>
		private const string _USER = "-user=";
		private const string _PASS = "-pass=";
		private const string _DB = "-db=";
		private const string _SRV = "-srv=";
		private const string _KB = "-kb=";
		private const string _ODBC_MEC = "-odbc_mec=";
		private const string _ODBC_DRV = "-odbc_drv=";
		private const string _ODBC_DS = "-odbc_ds=";
		private const string _IFX_HOST = "-ifx_host=";
		private const string _IFX_SERVICE = "-ifx_service=";
		private const string _JDBC_DRV = "-jdbc_drv=";
		private const string _JDBC_PORT = "-jdbc_port=";
		private const string _JDBC_CLSPATH = "-jdbc_clspath=";
		/// <summary>
		/// Flag options carry no value and are matched by prefix too.
		/// </summary>
		private const string _ONLY_CONN = "-only_connection";
		/// <summary>
		/// This value is also a prefix of _NO_KB_XML, so ValidateArguments accepts -no_kb only when
		/// the argument does not start with -no_kb_xml.
		/// </summary>
		private const string _NO_KB = "-no_kb";
		private const string _NO_KB_XML = "-no_kb_xml";
		private const string _LOG_TIME = "-log_time";
		private const string _NO_NOTEPAD = "-no_notepad";
		private const string _COMPARE = "-compare";
		private const string _H = "-h";
		//--------------------------

		private string connectionType;
		/// <summary>
		/// Holds the display name chosen by SetDBMS. Empty means no -dbms was given or the code was
		/// unknown, and validation then fails with "Missing DBMS".
		/// </summary>
		private string DBMS;
		private string username;
		private string password;
		private string database;
		private string server;
		private string metadataPath;
		private string kbPath;
		/// <summary>
		/// Kept as text and only parsed to int in GetConnectionInfoObj.
		/// </summary>
		private string jdbcPort;
		/// <summary>
		/// Holds the numeric code from -jdbc_drv until SetJDBCDriver replaces it with a driver name
		/// for the chosen DBMS. Empty means JDBC is not used.
		/// </summary>
		private string jdbcDriver;
		private string jdbcClasspath;
		private string odbcDriver;
		private string datasource;
		/// <summary>
		/// Either "Driver", "Datasource" or empty; empty means ODBC is not used.
		/// </summary>
		private string odbcMechanism;
		private string informixHost;
		private string informixService;
		private bool showUsage;
		private bool onlyConnection;
		private bool useKB;
		/// <summary>
		/// Only matters when useKB is true; false stops Execute after consolidation, before any KB
		/// schema is written or compared.
		/// </summary>
		private bool generateKBXml;
		private bool callNotepad;
		private bool justCompare;
		private bool logTime;
		/// <summary>
		/// Reset at the start of Execute and set by either HandleError overload; every stage in
		/// Execute is followed by a check of this flag.
		/// </summary>
		private bool anyError;

		/// <summary>
		/// Runs the entry thread in a single-threaded apartment, as code using Windows Forms types
		/// expects.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{	
			Tester tester = new Tester();	

			// On success the whole test runs; on failure nothing is executed.
			if(tester.ValidateArguments(args))
				tester.Execute();
			else
			{
				// With -h, ValidateArguments has already printed the usage and waited, so it is
				// not printed a second time here.
				if(!tester.ShowUsage)
				{
					Console.WriteLine(tester.Usage());

					tester.WaitForUser();
				}
			}
		}

		/// <summary>
		/// Registration happens once per instance with the shared handler singletons, so library
		/// errors raised during Execute reach this instance's HandleError.
		/// </summary>
		public Tester() 
		{
			this.InitializeValues();

			DBEventsHandler.Instance.AddListener(this);
			KBErrorHandler.Instance.AddListener(this);
		}

		public bool ShowUsage
		{
			get{return this.showUsage;}
		}

		/// <summary>
		/// Sets every option to its default. The three bool flags that default to true can only be
		/// switched off by command-line flags.
		/// </summary>
		private void InitializeValues()
		{
			this.connectionType = "";
			this.DBMS = "";
			this.username = "";
			this.password = "";
			this.database = "";
			this.server = "";
			this.metadataPath = "";
			this.kbPath = "";
			// Default port text used unless -jdbc_port is given. The "Missing jdbc port" check can
			// therefore only fail when an empty value is passed, as in "-jdbc_port=".
			this.jdbcPort = "1433";
			this.jdbcDriver = "";
			this.jdbcClasspath = "";
			this.odbcDriver = "";
			this.datasource = "";
			this.odbcMechanism = "";
			this.informixHost = "";
			this.informixService = "";

			showUsage = false;
			this.onlyConnection = false;
			this.useKB = true;
			this.generateKBXml = true;
			this.callNotepad = true;
			this.justCompare = false;
			this.logTime = false;

		}

		/// <summary>
		/// Starts from the defaults so a repeated call does not keep values from an earlier
		/// argument list. Returns true only when the options are complete enough for Execute.
		/// </summary>
		public bool ValidateArguments(String[] args)
		{
			this.InitializeValues();

			String str = "";

			for(int i = 0; i < args.Length; i++)
			{
				str = args[i];

				// Null entries are skipped rather than failing StartsWith.
				if (str == null)
					continue;

				// Each argument goes to the first prefix it matches, and unrecognized arguments
				// are ignored without a message. For example, "-dbms=2" passes "2" to SetDBMS,
				// which stores "Oracle"; "-user= sa " stores "sa" after Trim.
				if(str.StartsWith(_DBMS))
					this.SetDBMS(str.Substring(_DBMS.Length).Trim());
				else if(str.StartsWith(_USER))
					this.username = str.Substring(_USER.Length).Trim();
				else if(str.StartsWith(_PASS))
					this.password = str.Substring(_PASS.Length).Trim();
				else if(str.StartsWith(_DB))
					this.database = str.Substring(_DB.Length).Trim();
				else if(str.StartsWith(_SRV))
					this.server = str.Substring(_SRV.Length).Trim();
				else if(str.StartsWith(_KB))
					this.kbPath = str.Substring(_KB.Length).Trim();
				else if(str.StartsWith(_JDBC_PORT))
					this.jdbcPort = str.Substring(_JDBC_PORT.Length).Trim();
				else if(str.StartsWith(_JDBC_DRV))
					this.jdbcDriver = str.Substring(_JDBC_DRV.Length).Trim();
				else if(str.StartsWith(_JDBC_CLSPATH))
					this.jdbcClasspath = str.Substring(_JDBC_CLSPATH.Length).Trim();
				else if(str.StartsWith(_ODBC_MEC))
					this.SetODBCMechanism(str.Substring(_ODBC_MEC.Length).Trim());
				else if(str.StartsWith(_ODBC_DRV))
					this.odbcDriver = str.Substring(_ODBC_DRV.Length).Trim();
				else if(str.StartsWith(_IFX_HOST))
					this.informixHost = str.Substring(_IFX_HOST.Length).Trim();
				else if(str.StartsWith(_IFX_SERVICE))
					this.informixService = str.Substring(_IFX_SERVICE.Length).Trim();
				else if(str.StartsWith(_ODBC_DS))
					this.datasource = str.Substring(_ODBC_DS.Length).Trim();
				else if(str.StartsWith(_H))
					this.showUsage = true;
				else if(str.StartsWith(_ONLY_CONN))
					this.onlyConnection = true;
				else if(str.StartsWith(_NO_KB) && !str.StartsWith(_NO_KB_XML))
					this.useKB = false;
				else if(str.StartsWith(_NO_KB_XML))
					this.generateKBXml = false;
				else if(str.StartsWith(_NO_NOTEPAD))
					this.callNotepad = false;
				else if(str.StartsWith(_COMPARE))
					this.justCompare = true;
				else if(str.StartsWith(_LOG_TIME))
					this.logTime = true;
			}

			// A compare-only run makes no connection, so the driver and parameter checks are
			// skipped entirely.
			if(justCompare)
				return true;

			// Must run after the loop because the driver code is mapped per DBMS, and -dbms may
			// appear after -jdbc_drv on the command line.
			if(!this.SetJDBCDriver(this.jdbcDriver))
			{
				Console.WriteLine(this.Usage());
				this.WaitForUser();
				return false;
			}	

			// No argument sets the metadata path; it is always the fixed schema file beside the
			// executable.
			this.metadataPath = Tester.DB_SCHEMA_FILE;

			// The -h check comes after the driver check, so a bad driver code prints its own error
			// before the usage text.
			if(this.showUsage)
			{
				Console.WriteLine(this.Usage());
				this.WaitForUser();
				return false;
			}

			return this.NeededParametersSetted();
		}


		/// <summary>
		/// Runs the checks in a fixed order and stops at the first failure, printing one message.
		/// For example, "-dbms=1 -srv=host -kb=path" passes as an ADO .NET connection. "-dbms=5
		/// -srv=host" fails with "Not supported DBMS for ADO .NET" because neither an ODBC
		/// mechanism nor a JDBC driver was given.
		/// </summary>
		private bool NeededParametersSetted()
		{	
			if(this.DBMS.Trim().Equals(""))
			{
				this.ArgsError("Missing DBMS");
				return false;
			}		
			
			// ODBC and JDBC are mutually exclusive; this guarantees SetConnectionType sees at most
			// one of them set.
			if(!this.odbcMechanism.Trim().Equals("") && !this.jdbcDriver.Trim().Equals(""))
			{
				this.ArgsError("Can't specify ODBC Mechanism and JDBC Driver at the same time");
				return false;
			}
			
			// The ODBC "Driver" mechanism needs both a database and a server name.
			if(!this.odbcMechanism.Trim().Equals("") && this.odbcMechanism.Equals("Driver"))
			{
				if(this.database.Trim().Equals(""))
				{
					this.ArgsError("Missing Database");
					return false;
				}
				if(this.server.Trim().Equals(""))
				{
					this.ArgsError("Missing Server");
					return false;
				}
			}
			
			// A JDBC connection needs a classpath and cannot target Access. It also needs a port
			// unless the DBMS is one of the two iSeries options.
			if(!this.jdbcDriver.Trim().Equals(""))
			{
				if(this.jdbcClasspath.Trim().Equals(""))
				{
					this.ArgsError("Missing jdbc classpath");
					return false;
				}
				if(this.DBMS.Trim().Equals("Access"))
				{
					this.ArgsError("Cannot connect to Access via jdbc");
					return false;
				}
				if(!this.DBMS.Trim().Equals("DB2 UDB for iSeries") && !this.DBMS.Trim().Equals("iSeries Native"))
				{
					if(this.jdbcPort.Trim().Equals(""))
					{
						this.ArgsError("Missing jdbc port");
						return false;
					}
				}
			}
			
			// With neither ODBC nor JDBC given, the connection is ADO .NET, which this check does
			// not accept for PostgreSQL.
			if(this.jdbcDriver.Trim().Equals("") && this.odbcMechanism.Trim().Equals("") && this.DBMS.Trim().Equals("PostgreSQL"))
			{
				this.ArgsError("Not supported DBMS for ADO .NET");
				return false;
			}
			
			// Every DBMS except Access requires a server.
			if(!this.DBMS.Trim().Equals("Access"))
			{
				if(this.server.Trim().Equals(""))
				{
					this.ArgsError("Missing Server");
					return false;
				}
			}
			
			if(!this.DBMS.Trim().Equals("Oracle"))
			{
				if(!this.odbcMechanism.Trim().Equals("") && this.odbcMechanism.Equals("Driver"))
				{
					if(this.database.Trim().Equals(""))
					{
						this.ArgsError("Missing Database");
						return false;
					}
				}
			}
			
			// A connection-only test stops after writing metadata, so it never needs a KB path.
			if(this.onlyConnection)
				return true;

			// The KB path is required only when the XPZ is going to be consolidated.
			if(this.useKB && this.kbPath.Trim().Equals(""))
			{
				this.ArgsError("Missing KB Path");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Writes only to the console; validation runs before Execute starts the Log.
		/// </summary>
		private void ArgsError(String msg)
		{
			Console.WriteLine("***** ERROR: " + msg + " *****\n");
		}

		/// <summary>
		/// The numeric codes listed here are the same ones SetDBMS and SetODBCMechanism map to
		/// names.
		/// </summary>
		public String Usage()
		{
			String usage = "";

			usage += "  Database Reverse Engineering Test - Usage Help\n";
			usage += "\n";
			usage += "  ReverseEngineeringTest.exe <args>\n";
			usage += "\n";
			usage += "  <args> = List with the following elements:\n";
			usage += "\n";
			usage += "  -dbms=<dbms> 1=SQL Server, 2=Oracle, 3=Access, 4=MySQL\n";
			usage += "               5=PostgreSQL, 6=Informix, 7=DB2 Universal Database\n";
			usage += "               8=DB2 UDB for iSeries, 9=iSeries Native\n";
			usage += "  -user=<username>\n";
			usage += "  -pass=<password>\n";
			usage += "  -db=<database>\n";
			usage += "  -srv=<server>\n";
			usage += "  -kb=<kb path>\n";
			usage += "\n";
			usage += "  Optional ODBC Arguments:\n";
			usage += "  -odbc_mec=<odbc mechanism> 1=Driver, 2=Datasource\n";
			usage += "  -odbc_drv=<odbc driver>\n";
			usage += "           OR\n";
			usage += "  -odbc_ds=<odbc datasource>\n";
			usage += "\n";
			usage += "  Optional Informix Arguments:\n";
			usage += "  -ifx_host=<Informix Host>  Informix Host Name\n";
			usage += "  -ifx_service=<Informix Service>  Informix Service Name\n";
			usage += "\n";
			usage += "  Optional JDBC Arguments:\n";
			usage += "  -jdbc_port=<jdbc port>  Server tcp port\n";
			usage += "  -jdbc_drv=<jdbc driver>  See jdbc_drivers.txt for help\n";
			usage += "  -jdbc_clspath=<jdbc classpath>\n";
			usage += "\n";
			usage += "  Optional Test Arguments:\n";
			usage += "  -only_connection Do only a connection test\n";
			usage += "  -no_kb Generate xpz, but do not consolidate it (the kb path can be omited)\n";
			usage += "  -no_kb_xml Generate xpz, consolidate it, but do not generate KB schema\n";
			usage += "  -log_time Log events with Date and Time\n";
			usage += "  -no_notepad Do not call notepad after test\n";
			usage += "  -compare Just compare the two schema files\n";
			usage += "\n";
			usage += "  -h for this help\n";

			return usage;
		}

		/// <summary>
		/// Console.Read blocks until input arrives, which keeps the console window open so messages
		/// can be read.
		/// </summary>
		public void WaitForUser()
		{
			Console.WriteLine("Press any key to continue...");
			Console.Read();
		}	
	
		/// <summary>
		/// Maps codes 1 to 9 to DBMS names, and any other number to empty. Non-numeric text makes
		/// int.Parse throw; the exception is swallowed and DBMS keeps its current value. For
		/// example, "3" gives "Access", "12" gives "", and "abc" leaves the default "".
		/// </summary>
		private void SetDBMS(String dbmsCode)
		{
			try
			{
				int code = int.Parse(dbmsCode);

				switch(code)
				{
					case 1: this.DBMS = "SQL Server"; break;
					case 2: this.DBMS = "Oracle"; break;
					case 3: this.DBMS = "Access"; break;
					case 4: this.DBMS = "MySQL"; break;
					case 5: this.DBMS = "PostgreSQL"; break;
					case 6: this.DBMS = "Informix"; break;
					case 7: this.DBMS = "DB2 Universal Database"; break;
					case 8: this.DBMS = "DB2 UDB for iSeries"; break;
					case 9: this.DBMS = "iSeries Native"; break;
					default: this.DBMS = ""; break;
				}
			}
			catch(Exception){}
		}

		/// <summary>
		/// Maps 1 to "Driver", 2 to "Datasource" and other numbers to empty. Non-numeric text
		/// leaves the field unchanged because the parse exception is swallowed.
		/// </summary>
		private void SetODBCMechanism(String mechCode)
		{
			try
			{
				int code = int.Parse(mechCode);

				switch(code)
				{
					case 1: this.odbcMechanism = "Driver"; break;
					case 2: this.odbcMechanism = "Datasource"; break;
					default: this.odbcMechanism = ""; break;
				}
			}
			catch(Exception){}
		}
	
		/// <summary>
		/// Called with the current jdbcDriver field, which at this point still holds the code text.
		/// Within each DBMS branch a valid code replaces it with a driver name, and an out-of-range
		/// code prints an error and returns false. For example, DBMS "Informix" with code "2" takes
		/// the second Informix entry, while code "3" returns false. Non-numeric text, or a DBMS
		/// with no branch, leaves the text as given and returns true.
		/// </summary>
		private bool SetJDBCDriver(String jdbcDrvCode)
		{
			int code;
			
			// No -jdbc_drv means no JDBC connection, so there is nothing to map.
			if(!this.jdbcDriver.Trim().Equals(""))
			{
				try
				{
					code = int.Parse(jdbcDrvCode);
					
					if(this.DBMS.Equals("SQL Server"))
					{
						switch(code)
						{
							case 1: {this.jdbcDriver = "I-Net Una/Sprinta (Type 4)"; break;}
							case 2: {this.jdbcDriver = "Merant JDBC Connect (Type 4)"; break;}
							case 3: {this.jdbcDriver = "Microsoft JDBC Driver (Type 4)"; break;}
							case 4: {this.jdbcDriver = "PostgreSQL JDBC Driver (Type 4)"; break;}
							case 5: {this.jdbcDriver = "WebLogic jDriver (Type 4)"; break;}
							default: 
							{
								this.ArgsError("Wrong JDBC Driver for SQL Server");
								return false;
							}
						}
					}
					else if(this.DBMS.Equals("Oracle"))
					{	
						switch(code)
						{
							case 1: {this.jdbcDriver = "Oracle Thin (Type 4)"; break;}
							case 2: {this.jdbcDriver = "I-Net Auguro (Type 4)"; break;}
							case 3: {this.jdbcDriver = "Merant SequeLink (Type 3)"; break;}
							case 4: {this.jdbcDriver = "PostgreSQL JDBC Driver (Type 4)"; break;}
							default: 
							{
								this.ArgsError("Wrong JDBC Driver for Oracle");
								return false;
							}
						}
					}
					else if(this.DBMS.Equals("DB2 Universal Database"))
					{
						switch(code)
						{
							case 1: {this.jdbcDriver = "IBM DB2 Driver (Type 4)"; break;}
							case 2: {this.jdbcDriver = "Merant JDBC Connect (Type 4)"; break;}
							case 3: {this.jdbcDriver = "Merant SequeLink (Type 3)"; break;}
							default: 
							{
								this.ArgsError("Wrong JDBC Driver for DB2 UDB");
								return false;
							}
						}
					}
					else if(this.DBMS.Equals("DB2 UDB for iSeries") || this.DBMS.Equals("iSeries Native"))
					{	
						switch(code)
						{
							case 1: {this.jdbcDriver = "iSeries Toolbox (Type 4)"; break;}								
							default: 
							{
								this.ArgsError("Wrong JDBC Driver for DB2 for iSeries");
								return false;
							}
						}
					}
					else if(this.DBMS.Equals("Informix"))
					{
						switch(code)
						{
							case 1: {this.jdbcDriver = "Informix Thin (Type 4)"; break;}
							case 2: {this.jdbcDriver = "WebLogic jDriver (Type 4)"; break;}
							default: 
							{
								this.ArgsError("Wrong JDBC Driver for Informix");
								return false;
							}
						}
					}
					else if(this.DBMS.Equals("PostgreSQL"))
					{
						switch(code)
						{
							case 1: {this.jdbcDriver = "PostgreSQL JDBC Driver (Type 4)"; break;}
							default: 
							{
								this.ArgsError("Wrong JDBC Driver for PostgreSQL");
								return false;
							}
						}
					}
					else if(this.DBMS.Equals("MySQL"))
					{
						switch(code)
						{
							case 1: {this.jdbcDriver = "mySQL JDBC Driver (Type 4)"; break;}
							default: 
							{
								this.ArgsError("Wrong JDBC Driver for MySQL");
								return false;
							}
						}
					}
				}
				catch(Exception){}
			}
			return true;
		}

		/// <summary>
		/// Derives the connection kind from which options are set: neither gives "ADO .NET", only a
		/// JDBC driver gives "JDBC", and only an ODBC mechanism gives "ODBC".
		/// </summary>
		private void SetConnectionType()
		{
			if(this.odbcMechanism.Trim().Equals("") && this.jdbcDriver.Trim().Equals(""))
				this.connectionType = "ADO .NET";
			else if(this.odbcMechanism.Trim().Equals(""))
				this.connectionType = "JDBC";
			else if(this.jdbcDriver.Trim().Equals(""))
				this.connectionType = "ODBC";
		}

		/// <summary>
		/// Copies every option into a new ConnectionInfo and logs the ones that describe the
		/// connection. The password is copied but never logged.
		/// </summary>
		private ConnectionInfo GetConnectionInfoObj()
		{
			ConnectionInfo connInfo = new ConnectionInfo();

			connInfo.ConnectionDBMS = this.DBMS;
			Log.WriteInfo("DBMS:\t\t\t\t\t\t\t" + this.DBMS);
			
			connInfo.ConnectionType = this.connectionType;
			Log.WriteInfo("CONNECTION TYPE:\t" + this.connectionType);
			
			connInfo.Database = this.database;
			if(!this.database.Trim().Equals(""))
				Log.WriteInfo("DATABASE:\t\t\t\t\t" + this.database);
			
			connInfo.Server = this.server;
			Log.WriteInfo("SERVER:\t\t\t\t\t\t" + this.server);
			
			connInfo.Username = this.username;
			Log.WriteInfo("USERNAME:\t\t\t\t\t" + this.username);
			
			connInfo.Password = this.password;

			connInfo.ODBCMechanism = this.odbcMechanism;

			connInfo.InformixHost = this.informixHost;
			connInfo.InformixService = this.informixService;
			
			connInfo.Datasource = this.datasource;
			connInfo.ODBCDriver = this.odbcDriver;
			
			try
			{
				// Non-numeric port text is swallowed, and Port is then left as ConnectionInfo set
				// it.
				connInfo.Port = int.Parse(this.jdbcPort);
			}
			catch(Exception){}

			connInfo.JDBCDriver = this.jdbcDriver;
			connInfo.JavaClasspath = this.jdbcClasspath;
						
			if(connInfo.ConnectionType.Equals("JDBC"))
			{
				Log.WriteInfo("JDBC DRIVER:\t\t\t" + this.jdbcDriver);
				Log.WriteInfo("JDBC CLASSPATH:\t\t" + this.jdbcClasspath);
			}
			
			if(connInfo.ConnectionType.Equals("ODBC"))
			{
				if(!this.datasource.Trim().Equals(""))
					Log.WriteInfo("ODBC DATASOURCE:\t\t" + this.datasource);
				if(!this.odbcDriver.Trim().Equals(""))
					Log.WriteInfo("ODBC DRIVER:\t\t\t" + this.odbcDriver);
			}
			
			connInfo.MetadataPath = metadataPath;
			// An empty username selects a trusted connection instead of username and password.
			connInfo.TrustedConnection = this.username.Trim().Equals("");

			return connInfo;
		}

		/// <summary>
		/// Configures the shared system singleton before any metadata is written or loaded.
		/// KBConnected follows -no_kb, so the library knows whether a KB will be opened.
		/// </summary>
		private void SetInitialSettings()
		{
			DVGSystemClass.Instance.MetadataPath = metadataPath;
			DVGSystemClass.Instance.KBPath = kbPath;
			DVGSystemClass.Instance.KBConnected = this.useKB;
			DVGSystemClass.Instance.Settings.GenerateTrns = true;
			DVGSystemClass.Instance.Settings.NameSeparator = "";
		}

		/// <summary>
		/// Runs the stages in a fixed order; later stages read what earlier ones stored in the
		/// shared system singleton. After each stage that may report an error through HandleError,
		/// anyError is checked, and a true value closes the log and returns without starting
		/// notepad.
		/// </summary>
		public void Execute()
		{
			// Cleared so errors from an earlier call do not stop this run.
			anyError = false;
			
			// Started before the try block so every later message, including those from the catch
			// handler, reaches the log.
			Log.StartLog();
			
			try
			{
				if(logTime)
					Log.WriteInfoWithTime("Starting test...");
				else
					Log.WriteInfo("Starting test...");
				
				// A compare-only run goes to the else branch and never connects to the database.
				if(!justCompare)
				{
					this.SetConnectionType();
					this.SetInitialSettings();

					Console.WriteLine("Initializing...");

					//CONNECTION INFORMATION
					Log.WriteInfo("\n***** CONNECTION INFORMATION *****");
					// The info is built after SetConnectionType so its ConnectionType is already
					// filled in.
					ConnectionInfo connInfo = this.GetConnectionInfoObj();
					Log.WriteInfo("**********************************\n");
					//--------------------------

					MetadataWriter mdWriter = new MetadataWriter(connInfo);
	
					if(logTime)
						Log.WriteInfoWithTime("Creating Metadata...");
					else
						Log.WriteInfo("Creating Metadata...");

					Console.WriteLine("Creating Metadata...");

					// Connects through connInfo and writes the schema using connInfo's
					// MetadataPath. For a -only_connection run this is the last stage.
					mdWriter.WriteMetadata();
					if(anyError)
					{
						FinishLogging();
						return;
					}

					if(logTime)
						Log.WriteInfoWithTime("Metadata writen successfully...");
					else
						Log.WriteInfo("Metadata writen successfully...");
				
					String kbDBMS = "";

					if(!this.onlyConnection)
					{
						if(logTime)
							Log.WriteInfoWithTime("Loading Metadata...");
						else
							Log.WriteInfo("Loading Metadata...");

						Console.WriteLine("Loading Metadata...");

						// Reads the metadata file back into the shared singleton. The DBMS it
						// reports is saved right away so it can be restored after the KB schema
						// file is loaded.
						DVGSystemClass.Instance.LoadMetadata();
						kbDBMS = DVGSystemClass.Instance.DBMS;
						if(anyError)
						{
							FinishLogging();
							return;
						}

						// Selection must happen after loading, because it looks objects up in the
						// loaded collection.
						DoObjectsSelection();
						if(anyError)
						{
							FinishLogging();
							return;
						}

						if(logTime)
							Log.WriteInfoWithTime("Analyzing objects...");
						else
							Log.WriteInfo("Analyzing objects...");

						Console.WriteLine("Analyzing objects...");

						DVGSystemClass.Instance.Analyze();
						if(anyError)
						{
							FinishLogging();
							return;
						}

						if(logTime)
							Log.WriteInfoWithTime("Generating SyneNor...");
						else
							Log.WriteInfo("Generating SyneNor...");

						Console.WriteLine("Generating SyneNor...");

						// Conversion works on the objects selected and analyzed in the previous
						// steps.
						DVGSystemClass.Instance.ConvertMetadata();
						if(anyError)
						{
							FinishLogging();
							return;
						}

						String xpzFile = Tester.XPZ_FILE;
						if(logTime)
							Log.WriteInfoWithTime("Writing XPZ...");
						else
							Log.WriteInfo("Writing XPZ...");

						Console.WriteLine("Writing XPZ...");

						// Written for every run that gets this far; with -no_kb the test ends
						// after this step.
						DVGSystemClass.Instance.GenerateXPZ(xpzFile);
						if(anyError)
						{
							FinishLogging();
							return;
						}
						
						if(this.useKB)
						{
							if(logTime)
								Log.WriteInfoWithTime("Consolidating XPZ...");
							else
								Log.WriteInfo("Consolidating XPZ...");

							Console.WriteLine("Consolidating XPZ...");

							DVGSystemClass.Instance.ConsolidateXPZ(xpzFile);
							if(anyError)
							{
								FinishLogging();
								return;
							}
							
							if(generateKBXml)
							{
								// The KB schema writer is used in a fixed sequence of open, write,
								// then close, with the error flag checked after each call.
								KBSchemaWriter kbSchemaWriter = new KBSchemaWriter();

								if(logTime)
									Log.WriteInfoWithTime("Opening KB...");
								else
									Log.WriteInfo("Opening KB...");

								Console.WriteLine("Opening KB...");

								kbSchemaWriter.OpenKB(kbPath);
								if(anyError)
								{
									FinishLogging();
									return;
								}
									
								if(logTime)
									Log.WriteInfoWithTime("Writing KB Schema File...");
								else
									Log.WriteInfo("Writing KB Schema File...");

								Console.WriteLine("Writing KB Schema File...");

								kbSchemaWriter.WriteSchemaFile(Tester.KB_SCHEMA_FILE);
								if(anyError)
								{
									FinishLogging();
									return;
								}
									
								if(logTime)
									Log.WriteInfoWithTime("Closing KB...");
								else
									Log.WriteInfo("Closing KB...");

								Console.WriteLine("Closing KB...");

								kbSchemaWriter.CloseKB();
								if(anyError)
								{
									FinishLogging();
									return;
								}
									
								if(logTime)
									Log.WriteInfoWithTime("Loading KB Schema File...");
								else
									Log.WriteInfo("Loading KB Schema File...");

								Console.WriteLine("Loading KB Schema File...");

								// Loaded into its own collection so the database objects held by
								// the singleton stay as they are for the comparison.
								DBObjectCollection kbDBObjects = new DBObjectCollection();
								MetadataLoader loader = new MetadataLoader(kbDBObjects);
								loader.Load(Tester.KB_SCHEMA_FILE);
								// Puts back the DBMS saved after LoadMetadata, in case loading the
								// KB file changed the shared value.
								DVGSystemClass.Instance.DBMS = kbDBMS;

								if(anyError)
								{
									FinishLogging();
									return;
								}

								if(logTime)
									Log.WriteInfoWithTime("Checking for errors...");
								else
									Log.WriteInfo("Checking for errors...");

								Console.WriteLine("Checking for errors...");

								//TEST RESULT
								Log.WriteInfo("\n***** TEST RESULT *****");
								// The database side comes from the singleton and the KB side from
								// the freshly loaded collection.
								CompareDBObjects(DVGSystemClass.Instance.DBObjects, kbDBObjects);
								Log.WriteInfo("***********************\n");
								//--------------------------
							}
						}
					}
				}
				else
				{
					// Has its own try so a failed comparison is logged through HandleError and
					// execution still reaches FinishLogging and notepad.
					try
					{
						// Points the singleton at the schema file from an earlier run instead of
						// writing a new one.
						DVGSystemClass.Instance.MetadataPath = Tester.DB_SCHEMA_FILE;
						DVGSystemClass.Instance.LoadMetadata();
						String dbDBMS = DVGSystemClass.Instance.DBMS;

						DBObjectCollection kbObjects = new DBObjectCollection();
						MetadataLoader loader = new MetadataLoader(kbObjects);
						loader.Load(Tester.KB_SCHEMA_FILE);

						DVGSystemClass.Instance.DBMS = dbDBMS;

						//TEST RESULT
						Log.WriteInfo("\n***** COMPARATION RESULT *****");
						CompareDBObjects(DVGSystemClass.Instance.DBObjects, kbObjects);
						Log.WriteInfo("***********************\n");
						//--------------------------
					}
					catch(Exception e)
					{
						this.HandleError("Error comparing schemas", e);
					}
				}
				
				// Closes the log before notepad opens the result file.
				this.FinishLogging();

				// Notepad is started without waiting, so the test process can end while the result
				// file stays open for reading.
				if(this.callNotepad)
				{
					// Create the process we want to run
					Process process = new Process();

					// Now setup its options...
					ProcessStartInfo startInfo = process.StartInfo;
					startInfo.ErrorDialog = true;
					startInfo.UseShellExecute = false;
					startInfo.WindowStyle = ProcessWindowStyle.Hidden;
					startInfo.FileName = "notepad.exe";
					startInfo.Arguments = Tester.TEST_RESULT_FILE;					

					// Go for it...
					process.Start();
				}
			}
			catch(Exception e)
			{
				// Any exception not caught by a stage ends the run here: it is logged and the log
				// is closed, but notepad is not started.
				HandleError("Unexpected Error",	e);

				// Only the inner exception's stack trace is logged, not its message.
				if(e.InnerException != null)
					Log.WriteInfo("InnerException: " + e.InnerException.StackTrace);

				FinishLogging();
			}
		}

		/// <summary>
		/// Without a selection file, every object that is not a view is selected. With one, exactly
		/// the listed names are looked up, views included if listed. For example, a file with three
		/// names where one is unknown logs "Selecting 3 objects" but adds only two, and the unknown
		/// name is logged without setting anyError.
		/// </summary>
		private void DoObjectsSelection()
		{
			if(!File.Exists(Tester.SELECTION_FILE))
			{	
				if(logTime)
					Log.WriteInfoWithTime("Selecting all objects...");
				else
					Log.WriteInfo("Selecting all objects...");
				
				Console.WriteLine("Selecting all objects...");

				foreach(DBObject dbObj in DVGSystemClass.Instance.DBObjects)
				{
					if(!dbObj.IsView())
						DVGSystemClass.Instance.SelectedObjects.Add(dbObj);
				}			
			}
			else
			{
				ArrayList selectedNames = DVGSystemClass.Instance.SelectionFromFile(Tester.SELECTION_FILE);

				int objectsToSelect = selectedNames.Count;

				if(logTime)
					Log.WriteInfoWithTime("Selecting " + objectsToSelect + " objects from file...");
				else
					Log.WriteInfo("Selecting " + objectsToSelect + " objects from file...");

				Console.WriteLine("Selecting " + objectsToSelect + " objects from file...");

				foreach(String objName in selectedNames)
				{
					DBObject obj = DVGSystemClass.Instance.GetDBObject(objName);

					if(obj != null)
						DVGSystemClass.Instance.SelectedObjects.Add(obj);
					else 
						Log.WriteInfo("The object " + objName + " was not found in the database");
				}
			}
		}

		/// <summary>
		/// Writes the closing message and closes the Log; every path out of Execute calls it
		/// exactly once.
		/// </summary>
		private void FinishLogging()
		{
			if(logTime)
				Log.WriteInfoWithTime("Test Finished...");
			else
				Log.WriteInfo("Test Finished...");

			Log.CloseLog();
		}

		/// <summary>
		/// Walks the database objects in name order and looks up each table's KB counterpart by
		/// exact, case-sensitive name. Tables found on both sides get attribute and index checks;
		/// views are only listed. Tables present only in the KB are not reported, because only the
		/// database side is iterated.
		/// </summary>
		private void CompareDBObjects(DBObjectCollection dbObjects, DBObjectCollection kbObjects)
		{
			dbObjects = this.SortAlphabeticaly(dbObjects);

			Console.WriteLine("Comparing objects...");
			
			foreach(DBObject dbObj in dbObjects)
			{
				if(!dbObj.IsView())
				{
					DBObject kbObj = this.GetKBObject(dbObj, kbObjects);

					if(kbObj != null) 
					{
						Log.WriteInfo("- Table " + dbObj.ExternalName);
						this.CompareObjectsAttributes(dbObj,kbObj);
						this.CompareObjectsIndexes(dbObj, kbObj);	
					}
					else 
						Log.WriteInfo("***ERROR***: Table " + dbObj.ExternalName + 
							" is in the database and not in the KB");
				}
				else
				{
					Log.WriteInfo("- View " + dbObj.ExternalName);	
				}
				
				Log.WriteInfo("");
			}
		}

		/// <summary>
		/// Sorts the object names with ArrayList's default string comparer, then rebuilds a new
		/// collection by looking each name up again in the input.
		/// </summary>
		private DBObjectCollection SortAlphabeticaly(DBObjectCollection dbObjects)
		{
			Console.WriteLine("Sorting objects...");

			ArrayList arrayObjects = new ArrayList();

			foreach(DBObject dbObject in dbObjects)
				arrayObjects.Add(dbObject.ExternalName);

			arrayObjects.Sort();

			DBObjectCollection sortedCol = new DBObjectCollection();
			
			foreach(String objName in arrayObjects)
				sortedCol.Add(this.GetDBObject(objName, dbObjects));

			return sortedCol;
		}
		
		/// <summary>
		/// Linear search with case-sensitive Equals; returns the first match or null.
		/// </summary>
		private DBObject GetDBObject(String objName, DBObjectCollection objects)
		{
			foreach(DBObject dbObject in objects)
			{
				if(dbObject.ExternalName.Equals(objName))
					return dbObject;
			}

			return null;
		}

		/// <summary>
		/// Same search as GetDBObject, but keyed on another object's ExternalName.
		/// </summary>
		private DBObject GetKBObject(DBObject obj, DBObjectCollection objects)
		{
			foreach(DBObject dbObject in objects)
			{
				if(dbObject.ExternalName.Equals(obj.ExternalName))
					return dbObject;
			}

			return null;
		}

		/// <summary>
		/// Checks each database attribute against the KB attribute of the same name. The key, type
		/// and relation checks each log their own mismatch, so one attribute can produce several
		/// errors. Attributes that exist only in the KB are not reported.
		/// </summary>
		private void CompareObjectsAttributes(DBObject dbObj, DBObject kbObj)
		{
			foreach(DBAttribute currAtt in dbObj.Attributes)
			{
				DBAttribute att = kbObj.GetAttribute(currAtt.ExternalName);
				if (att != null)
				{
					this.CheckAttributesKey(currAtt, att);
					
					this.CheckAttributesType(currAtt, att);
	
					this.CheckAttributesRelations(currAtt, att);
				}
				else 
					Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
						" is in the database table and not in the KB table");
			}
		}

		/// <summary>
		/// The first pass checks database indexes by name, comparing attribute count and then each
		/// position's attribute name and sort order, and stopping at the first difference. For
		/// example, database (A asc, B asc) against KB (A asc, B desc) logs the sorting error for
		/// B. The second pass reports KB indexes with no database match, this time allowing matches
		/// by attribute set.
		/// </summary>
		private void CompareObjectsIndexes(DBObject dbObj, DBObject kbObj)
		{
			foreach(DBIndex currIndex in ((DBTable)dbObj).Indexes)
			{
				DBIndex kbIndex = ((DBTable)kbObj).GetIndex(currIndex.ExternalName);

				if(kbIndex != null)
				{
					if(currIndex.Attributes.Count == kbIndex.Attributes.Count)
					{	
						int cont = 0;

						foreach(AttributeOrder currAttOrder in currIndex.Attributes)
						{
							// cont walks the KB index's attribute list in step with the foreach,
							// so attributes are compared by position.
							AttributeOrder kbAttOrder = (AttributeOrder)kbIndex.Attributes[cont++];

							if(!currAttOrder.attributeName.Equals(kbAttOrder.attributeName))
							{ 
								Log.WriteInfo("\t\t***ERROR***: The attributes of the index " + 
									currIndex.ExternalName + " are differents or in a wrong order");
								break;
							}
							
							if(!currAttOrder.order.Equals(kbAttOrder.order))
							{
								Log.WriteInfo("\t\t***ERROR***: The attribute " + currAttOrder.attributeName + 
								" of the index " + currIndex.ExternalName + " has different sorting");
								break;
							}
						}
					}
					else
					{
						Log.WriteInfo("\t\t***ERROR***: The index " + currIndex.ExternalName + 
						" has different composition from the index in the KB table");
					}
				}
				else
				{
					Log.WriteInfo("\t\t***ERROR***: The index " + currIndex.ExternalName + 
						" is in the database table and not in the KB table");
				}
			}	
			
			foreach(DBIndex kbIndex in ((DBTable)kbObj).Indexes)
			{
				DBIndex index = GetDBIndexForKBIndex(kbIndex, (DBTable)dbObj, true);

				if(index == null)
				{
					Log.WriteInfo("\t\t***ERROR***: The index " + kbIndex.ExternalName + 
						" is in the KB table and not in the database table");
				}
			}
		}

		/// <summary>
		/// Looks for an index with the same name first. If none exists and partialMatching is true,
		/// it returns the first database index that contains every attribute of the KB index,
		/// compared case-insensitively; order, sort direction and extra attributes are ignored. For
		/// example, KB index (A, B) matches database index (B, A, C).
		/// </summary>
		private DBIndex GetDBIndexForKBIndex(DBIndex kbIndex, DBTable dbTable, bool partialMatching)
		{
			DBIndex index = dbTable.GetIndex(kbIndex.ExternalName);

			if (index != null)
				return index;

			if (partialMatching)
			{
				foreach (DBIndex idx in dbTable.Indexes)
				{
					bool match = true;

					foreach (AttributeOrder kbAttOrder in kbIndex.Attributes)
					{
						bool attFound = false;
						foreach (AttributeOrder currAttOrder in idx.Attributes)
						{
							if (StringUtil.EqualsIgnoreCase(currAttOrder.attributeName, kbAttOrder.attributeName))
							{
								attFound = true;
								break;
							}
						}

						if (!attFound)
						{
							match = false;
							break;
						}

					}

					if (match)
						return idx;
				}
			}

			return null;
		}

		/// <summary>
		/// Reports a primary-key mismatch in either direction; when both sides agree, it logs
		/// nothing.
		/// </summary>
		private void CheckAttributesKey(DBAttribute currAtt, DBAttribute kbAtt)
		{
			if(currAtt.IsPrimaryKey)
			{
				if(!kbAtt.IsPrimaryKey)
				{
					Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
						" is PK in the database table and not in the KB table");
					return;
				}
			}
			else if(kbAtt.IsPrimaryKey)
			{
				Log.WriteInfo("\t\t***ERROR***: The attribute " + kbAtt.ExternalName + 
					" is PK in the KB table and not in the database table");
			}
		}
		
		/// <summary>
		/// Translates the database type name through the converter's TypesMap into the type name
		/// the KB is expected to use, then compares it case-insensitively. A null mapping is
		/// reported as an unknown type.
		/// </summary>
		private void CheckAttributesType(DBAttribute currAtt, DBAttribute kbAtt)
		{	
			string att = DataTypeConverter.Converter.TypesMap[currAtt.Type.Name];

			if(att != null)
			{
				if(!StringUtil.EqualsIgnoreCase(att, kbAtt.Type.Name))
				{
					Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
						" was created with a wrong type");
					return;
				}
			}
			else
			{
				Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
					" has an unknown type");
			}
		}

		/// <summary>
		/// When both attributes are foreign keys, each database FK is first looked up among the KB
		/// attribute's FKs by referenced table; an empty result means a different table. The
		/// referenced attribute name is then checked within that group. The same is done from the
		/// KB side, so a mismatch can be logged once from each direction.
		/// </summary>
		private void CheckAttributesRelations(DBAttribute currAtt, DBAttribute kbAtt)
		{
			if(currAtt.IsForeignKey)
			{
				if(!kbAtt.IsForeignKey)
				{
					Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
						" is FK in the database table and not in the KB table");
					return;
				}
				else
				{
					// The casts rely on IsForeignKey being true only for DBFKAttribute instances.
					DBAttributeFKCollection currFKs = ((DBFKAttribute)currAtt).ForeignKeys;
				
					foreach(DBAttributeFK currFK in currFKs)
					{
						DBAttributeFKCollection kbFKCol = ((DBFKAttribute)kbAtt).ForeignKeys[currFK.FKTableName];
						
						if(kbFKCol.Count > 0)
						{
							bool attFound = false;
							
							foreach(DBAttributeFK kbFK in kbFKCol)
							{
								if(currFK.FKAttributeName.Equals(kbFK.FKAttributeName))
								{
									attFound = true;
									break;
								}
							}

							if(!attFound)
								Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
									" is FK to a different attribute of the same attribute in the KB table");
						}
						else
						{
							Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
								" is FK to a different table of the same attribute in the KB table");
						}
					}

					DBAttributeFKCollection kbFKs = ((DBFKAttribute)kbAtt).ForeignKeys;
					
					foreach(DBAttributeFK kbFK in kbFKs)
					{
						DBAttributeFKCollection currFKCol = ((DBFKAttribute)currAtt).ForeignKeys[kbFK.FKTableName];
						
						if(currFKCol.Count > 0)
						{
							bool attFound = false;
							
							foreach(DBAttributeFK currFK in currFKCol)
							{
								if(currFK.FKAttributeName.Equals(kbFK.FKAttributeName))
								{
									attFound = true;
									break;
								}
							}

							if(!attFound)
								Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
									" is FK to a different attribute of the same attribute in the database table");
						}
						else
						{
							Log.WriteInfo("\t\t***ERROR***: The attribute " + currAtt.ExternalName + 
								" is FK to a different table of the same attribute in the database table");
						}
					}
				}
			}
			else if(kbAtt.IsForeignKey)
			{
				Log.WriteInfo("\t\t***ERROR***: The attribute " + kbAtt.ExternalName + 
					" is FK in the KB table and not in the database table");
			}
		}

		#region IDBListener Members

		/// <summary>
		/// Progress notifications are not needed for this test, so these callbacks have empty
		/// bodies.
		/// </summary>
		public void StartActivity( )
		{
		}

		public void UpdateObjectsQuantity(int objsQty)
		{
		}

		public void NotifyAboutObject(string message)
		{
		}

		public void StopActivity()
		{
		}

		#endregion

		#region IRuntimeListener Members

		/// <summary>
		/// Runtime progress callbacks, also left with empty bodies.
		/// </summary>
		public void Start()
		{
		}

		public void Stop()
		{
		}
		
		public void SetProcessName(string processName)
		{
		}

		public void SetProcessNoProgress(string processName)
		{
		}
		 
		public void SetObjectsQuantity(int objsQty)
		{
		}

		public void UpdateObject(string message)
		{
		} 
 
		public void ObjectSelectedForReport(string objPreffix, string objName)
		{
		}

		public void AttributeSelectedForReport(string attName)
		{
		}

		public void UpdateAfterReAnalysis()
		{
		}
 
		public void UpdateSystemState()
		{
		}

		#endregion

		#region IErrorListener Members

		/// <summary>
		/// Sets the flag that makes Execute stop after the current stage, then writes the message
		/// to the console and the Log. innerException must not be null, since its Message, Source
		/// and StackTrace are read.
		/// </summary>
		public void HandleError(string errorMessage, Exception innerException)
		{
			this.anyError = true;

			Console.WriteLine(errorMessage + "\n" + innerException.Message + "\n");
			
			if(logTime)
				Log.WriteInfoWithTime(errorMessage + "\n" + innerException.Message);
			else
				Log.WriteInfo(errorMessage + "\n" + innerException.Message);

			Log.WriteInfo("(" +	innerException.Source + "):\n" + innerException.StackTrace);
		}

		/// <summary>
		/// Same as the other overload, for errors that come without an exception: sets the flag and
		/// logs only the message.
		/// </summary>
		public void HandleError(string errorMessage)
		{	
			this.anyError = true;
			Console.WriteLine(errorMessage + "\n");

			if(logTime)
				Log.WriteInfoWithTime(errorMessage);
			else
				Log.WriteInfo(errorMessage);
		}
	
		#endregion


		}	
}
