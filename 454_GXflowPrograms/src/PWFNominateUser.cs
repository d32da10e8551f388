/*
 * Nominates a workflow user by code. ExecutePrivate passes the user code to
 * pwfinternalnominateuser, keeps the error code it returns, and then commits the data stores
 * through pr_default before cleanup. Callers use execute, executeUdp to receive the code as a
 * return value, or executeSubmit. Both constructors resolve the GAM store and the configured
 * GXflow store.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfnominateuser : GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns its context and marks itself main, so cleanup closes the
		/// connections.
		/// </summary>
		public pwfnominateuser( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry that shares the caller's context; its connections stay open after cleanup.
		/// </summary>
		public pwfnominateuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( string aP0_WFUsrSH ,
							 string aP1_WFUsrCod ,
							 out short aP2_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV9WFUsrCod = aP1_WFUsrCod;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV8WFError;
		}

		public short executeUdp( string aP0_WFUsrSH ,
								 string aP1_WFUsrCod )
		{
			// Wraps execute and returns the error code as the function result.
			execute(aP0_WFUsrSH, aP1_WFUsrCod, out aP2_WFError);
			return AV8WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								   string aP1_WFUsrCod ,
								   out short aP2_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV9WFUsrCod = aP1_WFUsrCod;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate( )
		{
			GXt_int1 = AV8WFError;
			// The error code comes back through a scratch variable and is then copied to
			// AV8WFError, the value handed back to callers.
			new pwfinternalnominateuser(context).execute( AV9WFUsrCod, out  GXt_int1) ;
			AV8WFError = GXt_int1;
			// The commit is issued whatever error code the nomination returned; the first argument
			// names this procedure.
			context.CommitDataStores("pwfnominateuser", pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Both providers are built with empty cursor lists because this procedure runs no SQL of
		/// its own.
		/// </summary>
		public override void initialize( )
		{
			pr_gam = new DataStoreProvider(context, new pwfnominateuser__gam(), new Object[][]{
				}
			);
			pr_default = new DataStoreProvider(context, new pwfnominateuser__default(), new Object[][]{
				}
			);
		}

		/// <summary>
		/// Data store name taken from configuration once, with "Default" as the fallback.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Gives the schema followed by a dot, or an empty string when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private short AV8WFError ;
		private short GXt_int1 ;
		private string AV10WFUsrSH ;
		private string AV9WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP2_WFError ;
		private IDataStoreProvider pr_gam ;
	}

}
