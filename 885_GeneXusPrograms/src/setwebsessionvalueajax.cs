/*
 * Takes a key and a value and hands them, through ClassLoader, to the execute method of the class
 * named asetwebsessionvalueajax, which is resolved by name at run time. execute runs that call at
 * once on this instance's context. executeSubmit copies the arguments into a fresh instance and
 * queues it on a thread-pool thread. After the call, cleanup closes connections only when the
 * instance created its own context.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs
{
	public class setwebsessionvalueajax : GXProcedure
	{
		public setwebsessionvalueajax()
		{
			// The parameterless constructor builds its own context and marks itself main, so
			// cleanup later closes that context's connections.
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

		/// <summary>
		/// Uses the caller's context, and IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public setwebsessionvalueajax( IGxContext context )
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

		public void execute( string aP0_Key ,
							 string aP1_Value )
		{
			this.AV2Key = aP0_Key;
			this.AV3Value = aP1_Value;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_Key ,
								   string aP1_Value )
		{
			setwebsessionvalueajax objsetwebsessionvalueajax;
			objsetwebsessionvalueajax = new setwebsessionvalueajax();
			objsetwebsessionvalueajax.AV2Key = aP0_Key;
			objsetwebsessionvalueajax.AV3Value = aP1_Value;
			// Carries the caller's configuration into the new instance's separate context before
			// that instance runs on another thread.
			objsetwebsessionvalueajax.context.SetSubmitInitialConfig(context);
			objsetwebsessionvalueajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objsetwebsessionvalueajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setwebsessionvalueajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception before rethrowing it, because the submitting caller has
				// already returned and cannot catch it.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The target is constructed with this context and called with key then value; cleanup
			// runs only if that call returns without throwing.
			args= new Object[] {(string)AV2Key,(string)AV3Value} ;
			ClassLoader.Execute("asetwebsessionvalueajax","GeneXus.Programs.asetwebsessionvalueajax", new Object[] {context}, "execute", args);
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
			// Clears the context's error code to 0 before each run.
			context.Gx_err = 0;
		}

		private string AV2Key;
		private string AV3Value;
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
		private Object[] args ;
	}
}
