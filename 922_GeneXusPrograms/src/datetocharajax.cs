/*
 * Hands one date value to the class loaded by name as GeneXus.Programs.adatetocharajax, calling
 * its execute method with this object's context. A caller either runs it inline through execute,
 * which stores the date, resets the error code and calls the target on the current thread, or
 * through executeSubmit, which prepares a new instance and queues it on the thread pool. Both
 * paths end in cleanup, which closes connections only when the instance built its own context.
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
	public class datetocharajax : GXProcedure
	{
		public datetocharajax( )
		{
			// The parameterless constructor creates its own context, so IsMain is set true and
			// cleanup will later close that context's connections.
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

		public datetocharajax( IGxContext context )
		{
			this.context = context;
			// The context belongs to the caller, so IsMain stays false and cleanup leaves its
			// connections open.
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

		public void execute( DateTime aP0_ValueDate )
		{
			// The date must be stored before executePrivate, because that is where it is packed
			// into the argument array.
			this.AV2ValueDate = aP0_ValueDate;
			initialize();
			executePrivate();
		}

		public void executeSubmit( DateTime aP0_ValueDate )
		{
			datetocharajax objdatetocharajax;
			// The new instance comes from the parameterless constructor and owns a separate
			// context, so its cleanup closes only that context's connections.
			objdatetocharajax = new datetocharajax();
			objdatetocharajax.AV2ValueDate = aP0_ValueDate;
			objdatetocharajax.context.SetSubmitInitialConfig(context);
			objdatetocharajax.initialize();
			// The call returns once the work is queued, and any exception is raised later on the
			// pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objdatetocharajax);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((datetocharajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The target's execute receives a single DateTime argument, taken from the stored
			// field.
			args = new Object[] {(DateTime)AV2ValueDate} ;
			ClassLoader.Execute("adatetocharajax","GeneXus.Programs.adatetocharajax", new Object[] {context }, "execute", args);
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
			context.Gx_err = 0;
		}

		private DateTime AV2ValueDate ;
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
