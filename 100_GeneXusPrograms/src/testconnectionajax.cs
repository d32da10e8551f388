/*
 * Passes a set of database connection settings to the class atestconnectionajax, which is loaded
 * by name at run time and runs with this object's context. execute copies the eleven values into
 * fields, resets the context error code and makes the call on the caller's thread. executeSubmit
 * copies them into a new instance that has its own context, then queues that instance on the
 * thread pool. This class does not read or check the settings itself. After the call, cleanup
 * closes connections only if this object created its context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Properties;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public class testconnectionajax : GXProcedure {
		public testconnectionajax( )
		{
			context = new GxContext( );
			// The parameterless constructor loads data stores into its new context first. The
			// constructor that takes a context does not load them and relies on that context to
			// supply each named store.
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public testconnectionajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The values arrive as separate arguments: a short DBMS code, the server, port,
		/// trusted-connection flag, user id, password, database name, extra connection string
		/// attributes, library list, Informix server instance and initial catalog. They are stored
		/// unchanged, and empty or null strings pass straight through.
		/// </summary>
		public void execute( short aP0_Dbms ,
				     string aP1_ServerName ,
				     int aP2_Port ,
				     bool aP3_UseTrustedConnection ,
				     string aP4_UserId ,
				     string aP5_UserPassword ,
				     string aP6_DatabaseName ,
				     string aP7_AdditionalConnectionStringAttributes ,
				     string aP8_LibraryList ,
				     string aP9_InformixServerInstance ,
				     string aP10_InitialCatalog )
		{
			this.AV2Dbms = aP0_Dbms;
			this.AV3ServerName = aP1_ServerName;
			this.AV4Port = aP2_Port;
			this.AV5UseTrustedConnection = aP3_UseTrustedConnection;
			this.AV6UserId = aP4_UserId;
			this.AV7UserPassword = aP5_UserPassword;
			this.AV8DatabaseName = aP6_DatabaseName;
			this.AV9AdditionalConnectionStringAttributes = aP7_AdditionalConnectionStringAttributes;
			this.AV10LibraryList = aP8_LibraryList;
			this.AV11InformixServerInstance = aP9_InformixServerInstance;
			this.AV12InitialCatalog = aP10_InitialCatalog;
			// initialize clears Gx_err before the call so that an earlier error code is not left
			// in the context.
			initialize();
			executePrivate();
		}

		public void executeSubmit( short aP0_Dbms ,
					   string aP1_ServerName ,
					   int aP2_Port ,
					   bool aP3_UseTrustedConnection ,
					   string aP4_UserId ,
					   string aP5_UserPassword ,
					   string aP6_DatabaseName ,
					   string aP7_AdditionalConnectionStringAttributes ,
					   string aP8_LibraryList ,
					   string aP9_InformixServerInstance ,
					   string aP10_InitialCatalog )
		{
			// The new instance comes from the parameterless constructor, so it owns its context
			// and closes that context's connections when it finishes.
			testconnectionajax aeatestconnectionajax = new testconnectionajax();
			aeatestconnectionajax.AV2Dbms = aP0_Dbms;
			aeatestconnectionajax.AV3ServerName = aP1_ServerName;
			aeatestconnectionajax.AV4Port = aP2_Port;
			aeatestconnectionajax.AV5UseTrustedConnection = aP3_UseTrustedConnection;
			aeatestconnectionajax.AV6UserId = aP4_UserId;
			aeatestconnectionajax.AV7UserPassword = aP5_UserPassword;
			aeatestconnectionajax.AV8DatabaseName = aP6_DatabaseName;
			aeatestconnectionajax.AV9AdditionalConnectionStringAttributes = aP7_AdditionalConnectionStringAttributes;
			aeatestconnectionajax.AV10LibraryList = aP8_LibraryList;
			aeatestconnectionajax.AV11InformixServerInstance = aP9_InformixServerInstance;
			aeatestconnectionajax.AV12InitialCatalog = aP10_InitialCatalog;
			// Settings from the caller's context are copied into the new context before initialize
			// resets its error code.
			aeatestconnectionajax.context.SetSubmitInitialConfig(context);
			aeatestconnectionajax.initialize();
			// The callback runs on a pool thread after executeSubmit has returned, so the caller
			// gets no result or exception back.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),aeatestconnectionajax);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((testconnectionajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure is written to the event log and then thrown again on the worker
				// thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
			   throw e;
			}
		}

		void executePrivate( )
		{
			// The order of this array must match the parameter order of the loaded class's execute
			// method, because values are passed by position. The casts keep each boxed value at
			// its declared type.
			args= new Object[] {(short)AV2Dbms,(string)AV3ServerName,(int)AV4Port,(bool)AV5UseTrustedConnection,(string)AV6UserId,(string)AV7UserPassword,(string)AV8DatabaseName,(string)AV9AdditionalConnectionStringAttributes,(string)AV10LibraryList,(string)AV11InformixServerInstance,(string)AV12InitialCatalog} ;
			ClassLoader.Execute("atestconnectionajax","GeneXus.Programs.atestconnectionajax", new Object[] {context}, "execute", args);
			this.cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if( IsMain )
			{
				// When the context came from a caller, this object leaves it open so the caller
				// can keep using it.
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV2Dbms ;
		private int AV4Port ;
		private string AV3ServerName ;
		private string AV6UserId ;
		private string AV7UserPassword ;
		private string AV8DatabaseName ;
		private string AV9AdditionalConnectionStringAttributes ;
		private string AV10LibraryList ;
		private string AV11InformixServerInstance ;
		private string AV12InitialCatalog ;
		private bool AV5UseTrustedConnection ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
	}

} // end of class
