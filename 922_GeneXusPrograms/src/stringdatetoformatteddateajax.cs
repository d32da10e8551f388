/*
 * Hands one date string to the class loaded by name as
 * GeneXus.Programs.astringdatetoformatteddateajax, calling its execute method with this object's
 * context. Calling execute runs that target on the current thread after clearing the error code.
 * Calling executeSubmit copies the string into a new instance with its own context and runs that
 * instance on a thread pool thread. Each run finishes in cleanup, and cleanup closes connections
 * only for an instance that created its own context.
 */
using System;
using System.Xml.Serialization;
using System.Web.Security;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class stringdatetoformatteddateajax : GXProcedure
	{
		public stringdatetoformatteddateajax( )
		{
			// Loading the data stores into the new context comes before the lookups below, which
			// read stores by name from it.
			context = new GxContext( );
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

		public stringdatetoformatteddateajax( IGxContext context )
		{
			this.context = context;
			// A context passed in stays with the caller, so IsMain is false and cleanup will not
			// close its connections.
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

		public void execute( string aP0_DateStrIn )
		{
			this.AV2DateStrIn = aP0_DateStrIn;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_DateStrIn )
		{
			stringdatetoformatteddateajax objstringdatetoformatteddateajax;
			objstringdatetoformatteddateajax = new stringdatetoformatteddateajax();
			// The string is copied onto the new instance because the queued work runs on that
			// object and not on this one.
			objstringdatetoformatteddateajax.AV2DateStrIn = aP0_DateStrIn;
			// The submitted instance takes its initial settings from the calling context while
			// keeping its own connections.
			objstringdatetoformatteddateajax.context.SetSubmitInitialConfig(context);
			objstringdatetoformatteddateajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objstringdatetoformatteddateajax);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((stringdatetoformatteddateajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log with this fixed tag before it is
				// rethrown on the pool thread.
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {(string)AV2DateStrIn} ;
			// The target class is found by name when this line runs, and it receives the shared
			// context plus a one-element argument array holding the string.
			ClassLoader.Execute("astringdatetoformatteddateajax","GeneXus.Programs.astringdatetoformatteddateajax", new Object[] {context }, "execute", args);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Setting Gx_err to zero stops an error code left by an earlier call from showing up
			// in this run.
			context.Gx_err = 0;
		}

		private string AV2DateStrIn ;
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

}
