/*
 * Forwards one user-property update (user GUID, property key, new value) to a procedure named
 * aupdateuserajax, which is loaded by name at run time. execute stores the three strings and
 * resets the error code in initialize. It then calls executePrivate, which packs the strings into
 * an argument array and invokes the target's execute method with the current context.
 * executeSubmit does the same on a thread-pool worker with a new instance. Both constructors look
 * up the data store fields by name from the context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class updateuserajax : GXProcedure
	{
		string AV2UserGUID ;
		string AV3PropertyKey ;
		string AV4PropertyValue ;
		IGxDataStore dsDB2400;
		IGxDataStore dsDB2Common;
		IGxDataStore dsAS400;
		IGxDataStore dsInformix;
		IGxDataStore dsMySQL;
		IGxDataStore dsPostgreSQL;
		IGxDataStore dsOracle;
		IGxDataStore dsSQLServer;
		IGxDataStore dsGAM;
		IGxDataStore dsDefault;
		Object[] args ;
		/// <summary>
		/// Standalone constructor owns a new context, so IsMain is true and cleanup closes its
		/// connections.
		/// </summary>
		public updateuserajax( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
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
			IsMain = true ;
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false leaves closing connections to the caller.
		/// </summary>
		public updateuserajax( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			this.dsDB2400 = context.GetDataStore("DB2400");
			this.dsDB2Common = context.GetDataStore("DB2Common");
			this.dsAS400 = context.GetDataStore("AS400");
			this.dsInformix = context.GetDataStore("Informix");
			this.dsMySQL = context.GetDataStore("MySQL");
			this.dsPostgreSQL = context.GetDataStore("PostgreSQL");
			this.dsOracle = context.GetDataStore("Oracle");
			this.dsSQLServer = context.GetDataStore("SQLServer");
			this.dsGAM = context.GetDataStore("GAM");
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							 string aP1_PropertyKey ,
							 string aP2_PropertyValue )
		{
			this.AV2UserGUID = aP0_UserGUID;
			this.AV3PropertyKey = aP1_PropertyKey;
			this.AV4PropertyValue = aP2_PropertyValue;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_UserGUID ,
								   string aP1_PropertyKey ,
								   string aP2_PropertyValue )
		{
			updateuserajax objupdateuserajax;
			objupdateuserajax = new updateuserajax();
			objupdateuserajax.AV2UserGUID = aP0_UserGUID;
			objupdateuserajax.AV3PropertyKey = aP1_PropertyKey;
			objupdateuserajax.AV4PropertyValue = aP2_PropertyValue;
			objupdateuserajax.context.SetSubmitInitialConfig(context);
			objupdateuserajax.initialize();
			// Returns once the work is queued; the update runs later, and its failures are seen
			// only in executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objupdateuserajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((updateuserajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log before rethrowing it on the worker thread.
				GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Argument order must match the target's execute parameters: user GUID, property key,
			// property value.
			args = new Object[] {(String)AV2UserGUID,(String)AV3PropertyKey,(String)AV4PropertyValue} ;
			// The target is constructed with this context as its only constructor argument, so it
			// runs in the same context as this procedure.
			GeneXus.Metadata.ClassLoader.Execute("aupdateuserajax","GeneXus.Programs.aupdateuserajax", new Object[] {context}, "execute", args);
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
