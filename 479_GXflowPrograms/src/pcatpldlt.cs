/*
 * Deletes every CATpl row whose CATplAppId equals the id passed to execute, using one
 * parameterised DELETE statement. pcatpldlt stores the id, builds the data store provider in
 * initialize, runs cursor 0 in ExecutePrivate, marks CATpl as updated in the smart cache and then
 * cleans up. pcatpldlt__default supplies the data store name and the cursor definition. The table
 * name gets the schema prefix read from configuration.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pcatpldlt : GXProcedure
	{
		/// <summary>
		/// Creates and owns its own context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public pcatpldlt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pcatpldlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default, which
		/// ExecutePrivate uses.
		/// </summary>
		public void execute( long aP0_CATplAppId )
		{
			this.AV8CATplAppId = aP0_CATplAppId;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_CATplAppId )
		{
			this.AV8CATplAppId = aP0_CATplAppId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00FI2 */
			pr_default.execute(0, new Object[] {AV8CATplAppId});
			// No rows come back from a DELETE, so the cursor is closed straight after it runs.
			pr_default.close(0);
			// Flags CATpl as changed so cached results for that table are not reused after the
			// delete.
			pr_default.SmartCacheProvider.SetUpdated("CATpl");
			cleanup();
		}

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
			// One empty buffer set, since cursor 0 returns no columns.
			pr_default = new DataStoreProvider(context, new pcatpldlt__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private static string _GXflowDataStore = null;
		string GXflowDataStore
		{
			get
			{
				// Read once per process and kept in the static field; falls back to "Default" when
				// the key is absent.
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get
			{
				// With schema "wf" this yields "wf.", so the SQL names "wf.[CATpl]"; an empty
				// schema leaves the table name bare.
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}
		private long AV8CATplAppId ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
	}

	public class pcatpldlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built on the first call and shared by
			// every instance.
			if ( def == null )
			{
				Object[] prmP00FI2;
				prmP00FI2 = new Object[] {
				new ParDef("@AV8CATplAppId",GXType.Int64,10,0)
				};
				def= new CursorDef[] {
				  new CursorDef("P00FI2", "DELETE FROM " + GXflowDBSchemaPrefix + "[CATpl]  WHERE [CATplAppId] = @AV8CATplAppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FI2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is a DELETE that reads no fields.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		private static string _GXflowDataStore = null;
		string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		public pcatpldlt__default( )
		{
		}
	}

}
