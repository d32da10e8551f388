/*
 * Ends a unit of work on the data store it shares with its caller. When the boolean setting
 * returned by pwfgetsettingboolean for 1090 is true, an error code of 0 commits and any other
 * value rolls back. When the setting is false, nothing is committed or rolled back here. Callers
 * such as pwfchangetimertimestamp construct it with their own context, so the commit or rollback
 * applies to their pending changes. The two helper classes define no cursors; they only name the
 * GAM store and the configured GXflow store for the two providers built in initialize.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
using System;
namespace GXflow.Programs
{
	public class pwfcommit : GXProcedure
	{
		/// <summary>
		/// Standalone form: own context and IsMain = true, so cleanup closes connections after the
		/// commit.
		/// </summary>
		public pwfcommit( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shared-context form used by other procedures; the commit acts on the caller's open
		/// transaction, and connections stay open.
		/// </summary>
		public pwfcommit( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Configured data store name, cached in a static field; "Default" when the key is unset.
		/// </summary>
		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != String.Empty ){
					return GXflowDBSchema + ".";
				}
				return String.Empty ;
			}
		}

		/// <summary>
		/// AV9WFError selects commit (0) or rollback (any other value). initialize must run first
		/// because it creates pr_default.
		/// </summary>
		public void execute( short aP0_WFError )
		{
			this.AV9WFError = aP0_WFError;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance through Submit; that instance has its own context, so it
		/// commits or rolls back that context rather than the caller's.
		/// </summary>
		public void executeSubmit( short aP0_WFError )
		{
			pwfcommit objpwfcommit;
			objpwfcommit = new pwfcommit();
			objpwfcommit.AV9WFError = aP0_WFError;
			objpwfcommit.context.SetSubmitInitialConfig(context);
			objpwfcommit.initialize();
			Submit( executePrivateCatch,objpwfcommit);
		}

		/// <summary>
		/// Logs and rethrows any failure from the submitted run.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfcommit)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The setting gates the whole step, e.g. with the setting false and AV9WFError 5,
			// neither commit nor rollback happens.
			if ( new pwfgetsettingboolean(context).executeUdp( 1090) )
			{
				if ( AV9WFError == 0 )
				{
					// Commit and rollback both go through the context, tagged "pwfcommit" and
					// given pr_default.
					context.CommitDataStores( "pwfcommit",pr_default);
				}
				else
				{
					context.RollbackDataStores( "pwfcommit",pr_default);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Only a standalone instance closes its connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Both providers get empty buffer arrays because neither helper defines cursors.
		/// </summary>
		public override void initialize( )
		{
			pr_gam = new DataStoreProvider(context, new pwfcommit__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pwfcommit__default(),
				new Object[][] {
				}
			);
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV9WFError ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Cursorless helper bound to the GAM data store.
	/// </summary>
	public class pwfcommit__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != String.Empty ){
					return GXflowDBSchema + ".";
				}
				return String.Empty ;
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Fixed name; unlike the default helper, it does not read GXflowDataStore.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		void IDataStoreHelper.setParameters( int cursor ,
								IFieldSetter stmt ,
								Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Cursorless helper bound to the configured GXflow data store.
	/// </summary>
	public class pwfcommit__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if (!( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != String.Empty ){
					return GXflowDBSchema + ".";
				}
				return String.Empty ;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
		void IDataStoreHelper.setParameters( int cursor ,
								IFieldSetter stmt ,
								Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
