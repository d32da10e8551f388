/*
 * Tests a database connection built from supplied settings. It first checks the client library
 * through allneededdllsarepresent, then looks up the data store for the database code and
 * disconnects it. Next it sets the credentials and a connection string built by
 * makeconnectiondata, and performs a full connect. The outcome comes back as an error code, where
 * zero means success, plus a description. execute and executeUdp run synchronously, and
 * executeSubmit runs a new instance on the thread pool. The helpers all receive this instance's
 * context, so the data store changed here is the one that context holds.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public class testconnection : GXProcedure
	{
		/// <summary>
		/// Standalone use creates and owns a context, so cleanup later closes its connections.
		/// </summary>
		public testconnection( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context, so the reconfigured data store stays with the caller and
		/// its connections are not closed in cleanup.
		/// </summary>
		public testconnection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_AppPath ,
			short aP1_Dbms ,
			string aP2_ServerName ,
			int aP3_Port ,
			bool aP4_UseTrustedConnection ,
			string aP5_UserId ,
			string aP6_UserPassword ,
			string aP7_DatabaseName ,
			string aP8_AdditionalConnectionStringAttributes ,
			string aP9_LibraryList ,
			string aP10_InformixServerInstance ,
			string aP11_InitialCatalog ,
			out short aP12_ErrCode ,
			out string aP13_ErrDescription )
		{
			this.AV24AppPath = aP0_AppPath;
			this.AV10Dbms = aP1_Dbms;
			this.AV18ServerName = aP2_ServerName;
			this.AV25Port = aP3_Port;
			this.AV17UseTrustedConnection = aP4_UseTrustedConnection;
			this.AV12UserId = aP5_UserId;
			this.AV13UserPassword = aP6_UserPassword;
			this.AV19DatabaseName = aP7_DatabaseName;
			this.AV20AdditionalConnectionStringAttributes = aP8_AdditionalConnectionStringAttributes;
			this.AV21LibraryList = aP9_LibraryList;
			this.AV26InformixServerInstance = aP10_InformixServerInstance;
			this.AV27InitialCatalog = aP11_InitialCatalog;
			this.AV15ErrCode = 0 ;
			this.AV16ErrDescription = "" ;
			initialize();
			executePrivate();
			aP12_ErrCode=this.AV15ErrCode;
			aP13_ErrDescription=this.AV16ErrDescription;
		}

		public string executeUdp( string aP0_AppPath ,
			short aP1_Dbms ,
			string aP2_ServerName ,
			int aP3_Port ,
			bool aP4_UseTrustedConnection ,
			string aP5_UserId ,
			string aP6_UserPassword ,
			string aP7_DatabaseName ,
			string aP8_AdditionalConnectionStringAttributes ,
			string aP9_LibraryList ,
			string aP10_InformixServerInstance ,
			string aP11_InitialCatalog ,
			out short aP12_ErrCode )
		{
			this.AV24AppPath = aP0_AppPath;
			this.AV10Dbms = aP1_Dbms;
			this.AV18ServerName = aP2_ServerName;
			this.AV25Port = aP3_Port;
			this.AV17UseTrustedConnection = aP4_UseTrustedConnection;
			this.AV12UserId = aP5_UserId;
			this.AV13UserPassword = aP6_UserPassword;
			this.AV19DatabaseName = aP7_DatabaseName;
			this.AV20AdditionalConnectionStringAttributes = aP8_AdditionalConnectionStringAttributes;
			this.AV21LibraryList = aP9_LibraryList;
			this.AV26InformixServerInstance = aP10_InformixServerInstance;
			this.AV27InitialCatalog = aP11_InitialCatalog;
			this.AV15ErrCode = 0 ;
			this.AV16ErrDescription = "" ;
			initialize();
			executePrivate();
			aP12_ErrCode=this.AV15ErrCode;
			aP13_ErrDescription=this.AV16ErrDescription;
			return AV16ErrDescription ;
		}

		public void executeSubmit( string aP0_AppPath ,
			short aP1_Dbms ,
			string aP2_ServerName ,
			int aP3_Port ,
			bool aP4_UseTrustedConnection ,
			string aP5_UserId ,
			string aP6_UserPassword ,
			string aP7_DatabaseName ,
			string aP8_AdditionalConnectionStringAttributes ,
			string aP9_LibraryList ,
			string aP10_InformixServerInstance ,
			string aP11_InitialCatalog ,
			out short aP12_ErrCode ,
			out string aP13_ErrDescription )
		{
			testconnection objtestconnection;
			objtestconnection = new testconnection();
			objtestconnection.AV24AppPath = aP0_AppPath;
			objtestconnection.AV10Dbms = aP1_Dbms;
			objtestconnection.AV18ServerName = aP2_ServerName;
			objtestconnection.AV25Port = aP3_Port;
			objtestconnection.AV17UseTrustedConnection = aP4_UseTrustedConnection;
			objtestconnection.AV12UserId = aP5_UserId;
			objtestconnection.AV13UserPassword = aP6_UserPassword;
			objtestconnection.AV19DatabaseName = aP7_DatabaseName;
			objtestconnection.AV20AdditionalConnectionStringAttributes = aP8_AdditionalConnectionStringAttributes;
			objtestconnection.AV21LibraryList = aP9_LibraryList;
			objtestconnection.AV26InformixServerInstance = aP10_InformixServerInstance;
			objtestconnection.AV27InitialCatalog = aP11_InitialCatalog;
			objtestconnection.AV15ErrCode = 0 ;
			objtestconnection.AV16ErrDescription = "" ;
			objtestconnection.context.SetSubmitInitialConfig(context);
			objtestconnection.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objtestconnection);
			aP12_ErrCode=this.AV15ErrCode;
			aP13_ErrDescription=this.AV16ErrDescription;
		}

		/// <summary>
		/// Runs on a thread-pool thread; any exception is written to the event log before being
		/// rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((testconnection)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// The library check also writes AV16ErrDescription, so when the library is missing its
			// message becomes this procedure's description.
			new allneededdllsarepresent(context ).execute(  AV24AppPath,  AV10Dbms, out  AV23DLLIsMissing, out  AV16ErrDescription) ;
			if ( ! AV23DLLIsMissing )
			{
				GXt_char1 = "";
				// GXt_char1 is a scratch string reused for two helper outputs: first the data
				// store name, later the connection string.
				new getdatastorenamefordbms(context ).execute(  AV10Dbms, out  GXt_char1) ;
				// The cast to the ADO data store type gives access to its Connection for the steps
				// below.
				AV8DBConnection = (GeneXus.Data.ADO.GxDataStore)context.GetDataStore(GXt_char1);
				AV8DBConnection.Connection.ShowPrompt = 2;
				// The store is disconnected before the credentials and connection data change, so
				// the following connect uses the new settings. A nonzero result skips the connect
				// and reports the store's error description.
				AV15ErrCode = AV8DBConnection.Connection.Disconnect();
				if ( AV15ErrCode == 0 )
				{
					AV8DBConnection.Connection.UserId = AV12UserId;
					AV8DBConnection.Connection.UserPassword = AV13UserPassword;
					GXt_char1 = "";
					// The connection string is built from every remaining setting, while user and
					// password are set directly on the connection.
					new makeconnectiondata(context ).execute(  AV10Dbms,  AV17UseTrustedConnection,  AV19DatabaseName,  AV18ServerName,  AV25Port,  AV20AdditionalConnectionStringAttributes,  AV21LibraryList,  AV26InformixServerInstance,  AV27InitialCatalog, out  GXt_char1) ;
					AV8DBConnection.Connection.Data = GXt_char1;
					// FullConnect returns zero on success; any other code is passed back together
					// with the store's ErrDescription.
					AV15ErrCode = AV8DBConnection.Connection.FullConnect();
					if ( AV15ErrCode != 0 )
					{
						AV16ErrDescription = AV8DBConnection.ErrDescription;
					}
				}
				else
				{
					AV16ErrDescription = AV8DBConnection.ErrDescription;
				}
			}
			else
			{
				// Code 4 is returned only when the library is missing, and no connection is
				// attempted in that case.
				AV15ErrCode = 4;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context; exitApplication is
		/// called either way.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// This placeholder store is replaced in executePrivate by the store fetched from the
			// context.
			AV8DBConnection = new GeneXus.Data.ADO.GxDataStore();
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Entry points copy their arguments into these fields so executePrivate can run without
		/// parameters, including on the queued instance.
		/// </summary>
		private short AV10Dbms ;
		private short AV15ErrCode ;
		private int AV25Port ;
		private string AV24AppPath ;
		private string AV18ServerName ;
		private string AV12UserId ;
		private string AV13UserPassword ;
		private string AV19DatabaseName ;
		private string AV20AdditionalConnectionStringAttributes ;
		private string AV21LibraryList ;
		private string AV26InformixServerInstance ;
		private string AV27InitialCatalog ;
		private string AV16ErrDescription ;
		private string GXt_char1 ;
		private bool AV17UseTrustedConnection ;
		private bool AV23DLLIsMissing ;
		private short aP12_ErrCode ;
		private string aP13_ErrDescription ;
		private GeneXus.Data.ADO.GxDataStore AV8DBConnection ;
	}

}
