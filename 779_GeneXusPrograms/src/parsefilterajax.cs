/*
 * Forwards a metadata id and a filter expression to aparsefilterajax, which is found by name and
 * invoked at runtime through ClassLoader with this context. Both constructors look up the same
 * named data stores from their context. execute runs the call at once, and executeSubmit queues it
 * on a thread-pool worker using a fresh instance. No result is returned to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class parsefilterajax : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and loads its own context before looking up the
		/// stores by name, and IsMain = true lets cleanup close the connections.
		/// </summary>
		public parsefilterajax()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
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
		/// Shares the caller's context, so IsMain = false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public parsefilterajax(IGxContext context)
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

		public void execute( string aP0_MetaId ,
							 string aP1_Expression )
		{
			this.AV2MetaId = aP0_MetaId;
			this.AV3Expression = aP1_Expression;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_Expression )
		{
			// A new instance gets copies of the arguments and the submit configuration, and the
			// call returns without waiting for it to finish.
			parsefilterajax objparsefilterajax;
			objparsefilterajax = new parsefilterajax();
			objparsefilterajax.AV2MetaId = aP0_MetaId;
			objparsefilterajax.AV3Expression = aP1_Expression;
			objparsefilterajax.context.SetSubmitInitialConfig(context);
			objparsefilterajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objparsefilterajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((parsefilterajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception, then rethrows it on the worker thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The argument order must match the target's execute signature: the metadata id comes
			// first, then the expression.
			args = new Object[] {(string)AV2MetaId,(string)AV3Expression} ;
			// The target is resolved by assembly and type name only when this line runs, so a
			// missing or mismatched target fails here and not at build time.
			ClassLoader.Execute("aparsefilterajax","GeneXus.Programs.aparsefilterajax", new Object[] {context }, "execute", args);
			cleanup();
		}

		public void cleanup( )
		{
			// Unlike getrangeicon, cleanup here does not call exitApplication.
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
			// Resets the context error code before each run.
			context.Gx_err = 0;
		}

		private string AV2MetaId ;
		private string AV3Expression ;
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
