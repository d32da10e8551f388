/*
 * Hands a meta id and a JSON text describing a data store to the class aupdatedatastoreajax, which
 * is found by name at run time and gets this object's context. execute stores the two strings,
 * clears the error code and calls it on the current thread. executeSubmit builds a separate
 * instance with its own context and runs it on a thread pool thread. The JSON is passed on as
 * plain text and is not parsed here.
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
	public class updatedatastoreajax : GXProcedure {
		public updatedatastoreajax( )
		{
			context = new GxContext( );
			// Data stores must be loaded into a new context before the lookups. The constructor
			// that takes a context uses the stores already present in that context.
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

		public updatedatastoreajax( IGxContext context )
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
				     string aP1_DataStoreJSON )
		{
			this.AV2MetaId = aP0_MetaId;
			this.AV3DataStoreJSON = aP1_DataStoreJSON;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
					   string aP1_DataStoreJSON )
		{
			// Using the parameterless constructor gives the copy its own context with IsMain true,
			// so its cleanup closes that context.
			updatedatastoreajax aeaupdatedatastoreajax = new updatedatastoreajax();
			aeaupdatedatastoreajax.AV2MetaId = aP0_MetaId;
			aeaupdatedatastoreajax.AV3DataStoreJSON = aP1_DataStoreJSON;
			aeaupdatedatastoreajax.context.SetSubmitInitialConfig(context);
			aeaupdatedatastoreajax.initialize();
			// The queued callback belongs to this instance but runs the copy that is passed as
			// state.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),aeaupdatedatastoreajax);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((updatedatastoreajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then thrown again on the pool thread, after
				// executeSubmit has already returned.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
			   throw e;
			}
		}

		void executePrivate( )
		{
			args= new Object[] {(string)AV2MetaId,(string)AV3DataStoreJSON} ;
			// The positional order MetaId then DataStoreJSON must match the execute signature of
			// the loaded class.
			ClassLoader.Execute("aupdatedatastoreajax","GeneXus.Programs.aupdatedatastoreajax", new Object[] {context}, "execute", args);
			this.cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if( IsMain )
			{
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

		private string AV2MetaId ;
		private string AV3DataStoreJSON ;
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
