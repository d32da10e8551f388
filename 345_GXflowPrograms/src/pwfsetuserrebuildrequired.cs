/*
 * Runs one UPDATE that sets WFUsrRblReq to 1 on the WFUsers rows whose WFUsrCod equals the bound
 * AV9WFUsrCod and whose flag is still 0. It then marks WFUsers as updated in the smart cache.
 * execute and executeSubmit take a user code and store it in AV12UsrCod before running. The
 * __default helper holds the statement and returns no rows, so its getResults copies nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GXflow.Programs
{
	public class pwfsetuserrebuildrequired : GXProcedure
	{
		public pwfsetuserrebuildrequired( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore );
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfsetuserrebuildrequired( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore );
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and sets
		/// AV9WFUsrCod.
		/// </summary>
		public void execute( string aP0_UsrCod )
		{
			this.AV12UsrCod = aP0_UsrCod;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_UsrCod )
		{
			this.AV12UsrCod = aP0_UsrCod;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00RD2 */
			pr_default.execute(0, new Object[]{AV9WFUsrCod});
			pr_default.close(0);
			// The smart cache is told that WFUsers changed even when no row matched.
			pr_default.SmartCacheProvider.SetUpdated("WFUsers");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9WFUsrCod = "";
			// One empty buffer set, because the single cursor is an UPDATE with no result columns.
			pr_default = new DataStoreProvider(context, new pwfsetuserrebuildrequired__default(),
				new Object[][]{
					new Object[]{}
				}
			);
		}

		private string AV12UsrCod ;
		private string AV9WFUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

	}


	/// <summary>
	/// Helper holding the single UPDATE, run against the data store named by the GXflowDataStore
	/// setting.
	/// </summary>
	public class pwfsetuserrebuildrequired__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public pwfsetuserrebuildrequired__default( )
			: base()
		{
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 	new UpdateCursor(def[0])};
		}

		private  void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The code is bound as an NVarChar of length 100, by position as the only
				// parameter.
				Object[] prmP00RD2;
				 prmP00RD2 = new Object[] {
				new ParDef("@AV9WFUsrCod", GXType.NVarChar,100,40)
				};
				// def is static and built once, so the schema prefix is fixed into the SQL the
				// first time any instance asks for cursors.
				def = new CursorDef[] {
				new CursorDef("P00RD2", "UPDATE " + GXflowDBSchemaPrefix + "[WFUsers] SET [WFUsrRblReq]=1  WHERE ([WFUsrCod] = @AV9WFUsrCod) AND ([WFUsrRblReq] = 0)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00RD2)};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an UPDATE and produces no results to copy.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
