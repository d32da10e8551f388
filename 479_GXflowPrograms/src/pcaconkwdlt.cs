/*
 * Deletes the CAConKw rows that match one id, language and version key, then tells the smart cache
 * that the table changed. pcaconkwdlt unpacks the key SDT and runs cursor 0. pcaconkwdlt__default
 * supplies that cursor as a parameterized DELETE, with the configured schema prefix in the table
 * name. execute calls initialize before ExecutePrivate, so pr_default exists when the cursor runs.
 * Both classes read the same configuration keys and keep them in their own static fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using System.Net.Mail;
using System.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GXflow.Programs {
	public class pcaconkwdlt : GXProcedure
	{
		/// <summary>
		/// Read from configuration on first use and cached in a static field shared by every
		/// instance. Falls back to "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Qualifies table names: a schema of "WF" yields "WF.", and an empty schema yields "", so
		/// the table is named bare.
		/// </summary>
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
		/// <summary>
		/// Standalone entry that builds its own context and loads the data stores. IsMain true
		/// makes cleanup close the connections it opened.
		/// </summary>
		public pcaconkwdlt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested call that reuses the caller's context. IsMain false leaves the connections open
		/// for the caller.
		/// </summary>
		public pcaconkwdlt(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( SdtCAConIdKeySDT aP0_CAConIdKey )
		{
			this.AV8CAConIdKey = aP0_CAConIdKey;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCAConIdKeySDT aP0_CAConIdKey )
		{
			this.AV8CAConIdKey = aP0_CAConIdKey;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The three key parts are bound positionally to @AV9CAConId, @AV10CAConLng and
			// @AV11CAConVers, so this order must match the ParDef order in cursorDefinitions.
			AV9CAConId = AV8CAConIdKey.gxTpr_Caconid;
			AV10CAConLng = AV8CAConIdKey.gxTpr_Caconlng;
			AV11CAConVers = AV8CAConIdKey.gxTpr_Caconvers;
			/* Using cursor P00FO2 */
			pr_default.execute(0, new Object[] {AV9CAConId, AV10CAConLng, AV11CAConVers});
			pr_default.close(0);
			// Runs after the delete so cached reads of CAConKw are treated as stale. It runs
			// unconditionally, even when the delete matched no rows.
			pr_default.SmartCacheProvider.SetUpdated("CAConKw");
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this instance created the context. It
		/// then ends through ExitApp.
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
			AV10CAConLng = "";
			// Gives one empty parameter array for the single cursor, and the helper
			// pcaconkwdlt__default provides its statement.
			pr_default = new DataStoreProvider(context, new pcaconkwdlt__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		private int AV11CAConVers ;
		private long AV9CAConId ;
		private string AV10CAConLng ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtCAConIdKeySDT AV8CAConIdKey ;
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
	}
	public class pcaconkwdlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Names the data store the cursor runs on, which is the same configured store the
		/// procedure opens as dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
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
		/// <summary>
		/// Returns a single UpdateCursor because the statement changes rows and reads none. Its
		/// index 0 is the one ExecutePrivate executes.
		/// </summary>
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
			// def is static and built only on the first call, so the schema prefix in effect then
			// stays in the SQL for every later instance in the process.
			if ( def == null )
			{
				Object[] prmP00FO2;
				prmP00FO2 = new Object[] {
				new ParDef("@AV9CAConId",GXType.Decimal,10,0) ,
				new ParDef("@AV10CAConLng",GXType.NChar,3,0) ,
				new ParDef("@AV11CAConVers",GXType.Int32,6,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00FO2", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAConKw]  WHERE [CAConId] = @AV9CAConId and [CAConLng] = @AV10CAConLng and [CAConVers] = @AV11CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FO2)
				};
			}
		}

		/// <summary>
		/// The switch has no cases because the only cursor is a DELETE with no result columns to
		/// read.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
	}
}
