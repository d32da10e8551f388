/*
 * Handles one metadata-restrictions request by passing the MetaId to a program loaded by name,
 * agetmetadatarestrictionsajax, through ClassLoader, along with this procedure's context. execute
 * runs that program on the caller's thread. executeSubmit runs it on a thread-pool thread through
 * a fresh instance. An instance closes connections at the end only if it created its own context.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Application;
   using GeneXus.Data.NTier;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class getmetadatarestrictionsajax : GXProcedure
   {
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores into it. IsMain = true
		/// makes cleanup close that context's connections when the run ends.
		/// </summary>
		public getmetadatarestrictionsajax( )
		   {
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
		/// Nested use: shares the caller's context. IsMain = false keeps cleanup from closing
		/// connections that the caller still owns.
		/// </summary>
		public getmetadatarestrictionsajax(IGxContext context)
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

		public void execute( string aP0_MetaId )
      {
			this.AV2MetaId = aP0_MetaId;
         initialize();
         executePrivate();
      }

		/// <summary>
		/// The work runs on a new instance whose context is seeded from this one by
		/// SetSubmitInitialConfig. The call returns before executePrivate finishes, so the caller
		/// gets no result and sees no error from the run.
		/// </summary>
		public void executeSubmit( string aP0_MetaId )
		{
			getmetadatarestrictionsajax objgetmetadatarestrictionsajax = new getmetadatarestrictionsajax();
			objgetmetadatarestrictionsajax.AV2MetaId = aP0_MetaId;
			objgetmetadatarestrictionsajax.context.SetSubmitInitialConfig(context);
			objgetmetadatarestrictionsajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetmetadatarestrictionsajax);
		}

		/// <summary>
		/// Thread-pool entry point; stateInfo is the instance that executeSubmit queued. An
		/// exception is written to the event log before it is rethrown, so the failure is recorded
		/// even though the submitting caller has already returned.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getmetadatarestrictionsajax)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The loaded program's constructor gets this procedure's context, and its execute
			// method gets the MetaId as its only argument, so the work runs in the same context
			// that cleanup later handles.
			args = new object[] {AV2MetaId};
			ClassLoader.Execute("agetmetadatarestrictionsajax", "GeneXus.Programs.agetmetadatarestrictionsajax", new object[] {context}, "execute", args);
			cleanup();
		}

		private string AV2MetaId ;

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

		/// <summary>
		/// Resets the context error code to 0 before each run, so an error left by an earlier call
		/// is not read as this run's result.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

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
		private object[] args ;
	}

}
