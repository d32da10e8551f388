/*
 * Builds a data store description for the external connection. It reads the
 * "WebConfigDatastoreConnection" element from "web.config.gam.external" through readxmlfile, and
 * converts it with webconfigdatastoreconnectiontodatastore. When the read returns an empty string,
 * a fixed SQL Server integrated-security default is used instead. The execute and executeUdp entry
 * points create the result object, call initialize and then executePrivate, and hand back
 * AV18DataStore. executeSubmit prepares a separate instance and runs its executePrivate on the
 * thread pool. executePrivate ends in cleanup, which closes connections only when the instance
 * created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class getexternalgamconnectiondata : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context, so IsMain is true and
		/// cleanup closes that context's connections.
		/// </summary>
		public getexternalgamconnectiondata( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested-call constructor: it shares the caller's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public getexternalgamconnectiondata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out SdtDataStore aP0_DataStore )
		{
			this.AV18DataStore = new SdtDataStore(context) ;
			initialize();
			executePrivate();
			aP0_DataStore = this.AV18DataStore;
		}

		public SdtDataStore executeUdp( )
		{
			this.AV18DataStore = new SdtDataStore(context) ;
			initialize();
			executePrivate();
			aP0_DataStore = this.AV18DataStore;
			return AV18DataStore ;
		}

		/// <summary>
		/// Runs the procedure on a new instance on a thread-pool thread, so the call returns
		/// without waiting for that work.
		/// </summary>
		public void executeSubmit( out SdtDataStore aP0_DataStore )
		{
			getexternalgamconnectiondata objgetexternalgamconnectiondata;
			objgetexternalgamconnectiondata = new getexternalgamconnectiondata();
			objgetexternalgamconnectiondata.AV18DataStore = new SdtDataStore(context) ;
			objgetexternalgamconnectiondata.context.SetSubmitInitialConfig(context);
			objgetexternalgamconnectiondata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,(Object) (objgetexternalgamconnectiondata));
			aP0_DataStore = this.AV18DataStore;
		}

		/// <summary>
		/// Thread-pool callback: any exception from the background run is written to the event log
		/// and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getexternalgamconnectiondata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV16XML;
			new readxmlfile(context ).execute(  "web.config.gam.external", "WebConfigDatastoreConnection", out GXt_char1) ;
			AV16XML = GXt_char1;
			// An empty result from readxmlfile falls to the default below. That default is a
			// "sqlserver" store with integrated security and blank server, database and
			// credentials.
			if ( StringUtil.StrCmp(AV16XML, "") != 0 )
			{
				AV17WebConfigDatastoreConnection.FromXml(AV16XML, "");
			}
			else
			{
				AV17WebConfigDatastoreConnection.gxTpr_Database = "";
				AV17WebConfigDatastoreConnection.gxTpr_Datasource = "";
				AV17WebConfigDatastoreConnection.gxTpr_Dbms = "sqlserver";
				AV17WebConfigDatastoreConnection.gxTpr_Lockretrycount = "10";
				AV17WebConfigDatastoreConnection.gxTpr_Locktimeout = "0";
				// The converter matches this exact options text, sets the trusted-connection flag
				// from it, and strips it, leaving empty additional attributes.
				AV17WebConfigDatastoreConnection.gxTpr_Options = ";Integrated Security=yes;";
				AV17WebConfigDatastoreConnection.gxTpr_Password = "";
				AV17WebConfigDatastoreConnection.gxTpr_Port = "";
				AV17WebConfigDatastoreConnection.gxTpr_User = "";
			}
			// The GXt_ temporaries carry values into and out of the nested procedure's out
			// parameter.
			GXt_SdtDataStore2 = AV18DataStore;
			new webconfigdatastoreconnectiontodatastore(context ).execute(  AV17WebConfigDatastoreConnection, out  GXt_SdtDataStore2) ;
			AV18DataStore = GXt_SdtDataStore2;
			cleanup();
		}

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

		/// <summary>
		/// Runs before every executePrivate; it resets the XML text and working objects and clears
		/// context.Gx_err.
		/// </summary>
		public override void initialize( )
		{
			AV16XML = "";
			GXt_char1 = "";
			AV17WebConfigDatastoreConnection = new SdtWebConfigDatastoreConnection(context);
			GXt_SdtDataStore2 = new SdtDataStore(context);
			context.Gx_err = 0;
		}

		private string AV16XML ;
		private string GXt_char1 ;
		private SdtDataStore aP0_DataStore ;
		private SdtWebConfigDatastoreConnection AV17WebConfigDatastoreConnection ;
		private SdtDataStore AV18DataStore ;
		private SdtDataStore GXt_SdtDataStore2 ;
	}
}
