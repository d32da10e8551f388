/*
 * Two procedure wrappers take a pair of password-related strings, store them in fields, and pass
 * them to an implementation class loaded by name through ClassLoader.Execute, along with their own
 * context. Each wrapper can run in the calling thread through execute, or on a thread-pool thread
 * through executeSubmit, which first builds a fresh instance whose context is seeded from the
 * caller's. Both follow the same order: set the fields, call initialize to reset the error code,
 * run executePrivate, then call cleanup. The two classes differ only in their first argument,
 * which is the current password in one and a user GUID in the other.
 */
namespace GeneXus.Programs {
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Procedure;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Xml.Serialization;
	using System.Web.Services;
	using System.ServiceModel;
	using System.Web.SessionState;
	using System.Web.Security;
	[XmlSerializerFormatAttribute()]
	public class changeloggeduserpasswordajax : GXProcedure {
		/// <summary>
		/// Creates and owns a new context and loads its data stores, so IsMain is true and cleanup
		/// closes that context's connections.
		/// </summary>
		public changeloggeduserpasswordajax( )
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
		/// Reuses the caller's context and only looks up the data stores without loading them;
		/// IsMain is false so that cleanup leaves the caller's connections open.
		/// </summary>
		public changeloggeduserpasswordajax( IGxContext context )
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

		/// <summary>
		/// The fields must be set before executePrivate runs, because it reads them to build the
		/// argument array.
		/// </summary>
		public void execute( string aP0_UserPassword ,
							 string aP1_UserPasswordNew )
		{
			this.AV2UserPassword = aP0_UserPassword;
			this.AV3UserPasswordNew = aP1_UserPasswordNew;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns immediately, and the work later runs on a pool thread against a separate
		/// instance, so this instance's fields are never changed. That instance was built with the
		/// parameterless constructor, so it closes its own connections when it finishes.
		/// </summary>
		public void executeSubmit( string aP0_UserPassword ,
								   string aP1_UserPasswordNew )
		{
			changeloggeduserpasswordajax objchangeloggeduserpasswordajax;
			objchangeloggeduserpasswordajax = new changeloggeduserpasswordajax();
			objchangeloggeduserpasswordajax.AV2UserPassword = aP0_UserPassword;
			objchangeloggeduserpasswordajax.AV3UserPasswordNew = aP1_UserPasswordNew;
			objchangeloggeduserpasswordajax.context.SetSubmitInitialConfig(context);
			objchangeloggeduserpasswordajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objchangeloggeduserpasswordajax);
		}

		/// <summary>
		/// This is the thread-pool entry point: a failure is written to the event log and rethrown
		/// on the pool thread rather than returned to whoever called executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((changeloggeduserpasswordajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The argument order must match the implementation's execute signature, with the
			// current password first and the new one second; the implementation receives this
			// context as its constructor argument.
			args = new Object[] {(string)AV2UserPassword,(string)AV3UserPasswordNew} ;
			ClassLoader.Execute("achangeloggeduserpasswordajax","GeneXus.Programs.achangeloggeduserpasswordajax", new Object[] {context }, "execute", args);
			cleanup();
		}

		/// <summary>
		/// Runs only after ClassLoader.Execute returns, so the implementation's database work is
		/// finished before connections are closed.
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
			// Sets the context's error code back to 0 before each run, so a code left on a shared
			// context by earlier work is not read as this run's outcome.
			context.Gx_err = 0;
		}

		private string AV2UserPassword ;
		private string AV3UserPasswordNew ;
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
		/// <summary>
		/// A new array is built on every executePrivate call and handed unchanged to the loaded
		/// implementation.
		/// </summary>
		private Object[] args ;
	}

	[XmlSerializerFormatAttribute()]
	public class setuserpasswordajax : GXProcedure {
		public setuserpasswordajax( )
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

		public setuserpasswordajax( IGxContext context )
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

		/// <summary>
		/// Behaves like the password-change wrapper's execute, except that the first value
		/// identifies the target user by GUID rather than giving a current password.
		/// </summary>
		public void execute( string aP0_UserGUID ,
							 string aP1_UserPasswordNew )
		{
			this.AV2UserGUID = aP0_UserGUID;
			this.AV3UserPasswordNew = aP1_UserPasswordNew;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The copy queued here owns its own context, so the caller's context stays open while the
		/// pool thread works.
		/// </summary>
		public void executeSubmit( string aP0_UserGUID ,
								   string aP1_UserPasswordNew )
		{
			setuserpasswordajax objsetuserpasswordajax;
			objsetuserpasswordajax = new setuserpasswordajax();
			objsetuserpasswordajax.AV2UserGUID = aP0_UserGUID;
			objsetuserpasswordajax.AV3UserPasswordNew = aP1_UserPasswordNew;
			objsetuserpasswordajax.context.SetSubmitInitialConfig(context);
			objsetuserpasswordajax.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objsetuserpasswordajax);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setuserpasswordajax)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The GUID goes first and the new password second, the order the implementation's
			// execute takes.
			args = new Object[] {(string)AV2UserGUID,(string)AV3UserPasswordNew} ;
			ClassLoader.Execute("asetuserpasswordajax","GeneXus.Programs.asetuserpasswordajax", new Object[] {context }, "execute", args);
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

		/// <summary>
		/// These fields are only read by executePrivate and are set either by execute or, for a
		/// queued copy, by executeSubmit.
		/// </summary>
		private string AV2UserGUID ;
		private string AV3UserPasswordNew ;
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
