/*
 * Deletes every CACtyp row whose CACtypAppId equals the given application id, inside a single
 * procedure run. pcactypdlt reads the matching rows through cursor 0 under an update lock. For
 * each row it first runs pcacondlt and then pcactypmddlt with that row's CACtypId. It then deletes
 * the row through cursor 1 and flags the "CACtyp" smart cache as updated. pcactypdlt__default
 * supplies the SQL for both cursors and copies each fetched row into the two single-slot arrays
 * that the loop reads. No commit or rollback is issued here.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pcactypdlt : GXProcedure
	{
		/// <summary>
		/// Static, so the configured value is looked up once and then shared by every instance of
		/// this class in the process; the getter below fills it on first use.
		/// </summary>
		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

		/// <summary>
		/// Standalone entry point: it builds its own context and sets IsMain, so cleanup later
		/// closes that context's connections.
		/// </summary>
		public pcactypdlt( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault     = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested call path: it reuses the caller's context and leaves IsMain false, so cleanup
		/// keeps the caller's connections open.
		/// </summary>
		public pcactypdlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault     = this.context.GetDataStore(GXflowDataStore);
		}

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// When the key is absent from configuration, the store name falls back to
					// "Default".
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Example: schema "wf" yields "wf.", so table names read "wf.[CACtyp]"; an empty schema
		/// yields "" and the bare "[CACtyp]".
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public void execute( long aP0_CAAppId )
		{
			this.AV8CAAppId = aP0_CAAppId;
			// initialize must run before ExecutePrivate, because it creates pr_default and the row
			// buffers that the loop reads.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_CAAppId )
		{
			this.AV8CAAppId = aP0_CAAppId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00FH2 */
			pr_default.execute(0, new Object[] {AV8CAAppId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Values come from the buffers that getResults case 0 fills for the current row.
				A427CACtypAppId = P00FH2_A427CACtypAppId[0];
				A421CACtypId = P00FH2_A421CACtypId[0];
				// AV8CAAppId is passed by ref, so the called procedures may change it; the delete
				// below uses the row's own A427CACtypAppId, so the deleted row is unaffected.
				new pcacondlt(context ).execute(  A421CACtypId, ref  AV8CAAppId) ;
				new pcactypmddlt(context ).execute(  A421CACtypId, ref  AV8CAAppId) ;
				/* Using cursor P00FH3 */
				pr_default.execute(1, new Object[] {A427CACtypAppId, A421CACtypId});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("CACtyp");
				// The loop ends once cursor 0 reports status 101.
				pr_default.readNext(0);
			}
			pr_default.close(0);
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
			// These one-element arrays are the buffers that getResults writes into and
			// ExecutePrivate reads after each fetch.
			P00FH2_A427CACtypAppId = new long[1] ;
			P00FH2_A421CACtypId = new long[1] ;
			// The outer array is indexed by cursor number: index 0 is bound to the two result
			// buffers, and index 1 is empty because the delete returns no columns.
			pr_default = new DataStoreProvider(context, new pcactypdlt__default(),
				new Object[][] {
				new Object[] {
				P00FH2_A427CACtypAppId, P00FH2_A421CACtypId
				}
				, new Object[] {
				}
			}
			);
		}

		private long AV8CAAppId ;
		private long A427CACtypAppId ;
		private long A421CACtypId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00FH2_A427CACtypAppId ;
		private long[] P00FH2_A421CACtypId ;
	}

	public class pcactypdlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array's order sets the cursor numbers that ExecutePrivate uses: 0 is the SELECT
			// loop and 1 is the DELETE.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built only once, so the schema prefix is baked into the SQL on
			// first use and later instances reuse it.
			if ( def == null )
			{
				Object[] prmP00FH2;
				prmP00FH2 = new Object[] {
				new ParDef("@AV8CAAppId",GXType.Decimal,10,0)
				};
				Object[] prmP00FH3;
				prmP00FH3 = new Object[] {
				new ParDef("@CACtypAppId",GXType.Decimal,10,0) ,
				new ParDef("@CACtypId",GXType.Decimal,10,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00FH2", "SELECT [CACtypAppId], [CACtypId] FROM " + GXflowDBSchemaPrefix + "[CACtyp] WITH (UPDLOCK) WHERE [CACtypAppId] = @AV8CAAppId ORDER BY [CACtypAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00FH2, 1,GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00FH3", "DELETE FROM " + GXflowDBSchemaPrefix + "[CACtyp]  WHERE [CACtypAppId] = @CACtypAppId AND [CACtypId] = @CACtypId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FH3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is CACtypAppId and column 2 is CACtypId, matching the SELECT list
				// order.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
			}
		}

		void IDataStoreHelper.setParameters( int z ,
											 IFieldSetter aa ,
											 Object[] ab )
		{
			base.setParameters( z , aa , ab );
		}
	}

}
