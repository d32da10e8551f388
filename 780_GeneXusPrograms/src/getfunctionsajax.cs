/*
 * Runs the procedure class named "agetfunctionsajax" through ClassLoader by name, handing it the
 * current context and calling its execute with no arguments. Both constructors look up ten named
 * data stores from the context. execute runs the work in line, while executeSubmit queues the same
 * work on the thread pool in a separate standalone instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public class getfunctionsajax : GXProcedure
	{
		private IGxDataStore dsDB2400;
		private IGxDataStore dsDB2Common;
		private IGxDataStore dsAS400;
		private IGxDataStore dsInformix;
		private IGxDataStore dsMySQL;
		private IGxDataStore dsPostgreSQL;
		private IGxDataStore dsOracle;
		private IGxDataStore dsSQLServer;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private object[] args;
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores. IsMain is set so that
		/// cleanup closes the connections.
		/// </summary>
		public getfunctionsajax( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore( "DB2400");
			dsDB2Common = context.GetDataStore( "DB2Common");
			dsAS400 = context.GetDataStore( "AS400");
			dsInformix = context.GetDataStore( "Informix");
			dsMySQL = context.GetDataStore( "MySQL");
			dsPostgreSQL = context.GetDataStore( "PostgreSQL");
			dsOracle = context.GetDataStore( "Oracle");
			dsSQLServer = context.GetDataStore( "SQLServer");
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public getfunctionsajax( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore( "DB2400");
			dsDB2Common = context.GetDataStore( "DB2Common");
			dsAS400 = context.GetDataStore( "AS400");
			dsInformix = context.GetDataStore( "Informix");
			dsMySQL = context.GetDataStore( "MySQL");
			dsPostgreSQL = context.GetDataStore( "PostgreSQL");
			dsOracle = context.GetDataStore( "Oracle");
			dsSQLServer = context.GetDataStore( "SQLServer");
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns right after queuing. Before running, the new instance copies this context's
		/// submit configuration.
		/// </summary>
		public void executeSubmit( )
		{
			getfunctionsajax objgetfunctionsajax;
			objgetfunctionsajax = new getfunctionsajax();
			objgetfunctionsajax.context.SetSubmitInitialConfig(context);
			objgetfunctionsajax.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgetfunctionsajax);
		}

		/// <summary>
		/// Logs any exception to the event log under the given source name, then throws it again on
		/// the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getfunctionsajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			args = new Object[] {} ;
			// The target is resolved at run time from its name, so a missing or renamed class
			// fails only when this line runs.
			ClassLoader.Execute("agetfunctionsajax","GeneXus.Programs.agetfunctionsajax", new Object[] {context}, "execute", args);
			cleanup();
		}

		/// <summary>
		/// Unlike the toolbar builder, this cleanup does not call exitApplication.
		/// </summary>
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
			context.Gx_err = 0;
		}

	}

}
