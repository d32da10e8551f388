/*
 * Forwards a meta id and a data store name to the class adatastoretoconnectioninfoajax, which is
 * found by name at run time and given this object's context. execute stores both strings, resets
 * the error code and runs that call on the caller's thread. executeSubmit does the same work on a
 * new instance with its own context, on a thread pool thread. After the call, cleanup closes
 * connections only when this object created its own context.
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
	public class datastoretoconnectioninfoajax : GXProcedure {
		public datastoretoconnectioninfoajax( )
		{
			context = new GxContext( );
			// Data stores are loaded into the new context before any GetDataStore lookup. The
			// constructor that takes a context skips loading and looks the names up in the context
			// it is given.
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

		public datastoretoconnectioninfoajax( IGxContext context )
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
				     string aP1_DsName )
		{
			this.AV2MetaId = aP0_MetaId;
			this.AV3DsName = aP1_DsName;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_MetaId ,
					   string aP1_DsName )
		{
			// The copy is built with the parameterless constructor, so it owns a fresh context and
			// has IsMain true. SetSubmitInitialConfig then carries settings over from the caller's
			// context.
			datastoretoconnectioninfoajax aeadatastoretoconnectioninfoajax = new datastoretoconnectioninfoajax();
			aeadatastoretoconnectioninfoajax.AV2MetaId = aP0_MetaId;
			aeadatastoretoconnectioninfoajax.AV3DsName = aP1_DsName;
			aeadatastoretoconnectioninfoajax.context.SetSubmitInitialConfig(context);
			aeadatastoretoconnectioninfoajax.initialize();
			// executePrivateCatch is bound to this instance but runs the copy passed as state.
			// executeSubmit returns before that work starts.
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),aeadatastoretoconnectioninfoajax);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((datastoretoconnectioninfoajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
			   throw e;
			}
		}

		void executePrivate( )
		{
			args= new Object[] {(string)AV2MetaId,(string)AV3DsName} ;
			// Arguments are passed by position, so their order and types must match the execute
			// method of the loaded class.
			ClassLoader.Execute("adatastoretoconnectioninfoajax","GeneXus.Programs.adatastoretoconnectioninfoajax", new Object[] {context}, "execute", args);
			this.cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an object that made its own context, so a shared
			// context stays open for its caller.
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
		private string AV3DsName ;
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
