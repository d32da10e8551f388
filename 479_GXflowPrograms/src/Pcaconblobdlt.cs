/*
 * Deletes the CAConBlob rows that match one key made of an id, a language code and a version, then
 * flags that table as updated in the smart cache. pcaconblobdlt unpacks the key passed to execute
 * and runs the single cursor through pr_default. pcaconblobdlt__default supplies the DELETE text
 * and its parameter types to that provider. The key must be stored and initialize must build
 * pr_default before ExecutePrivate runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
	public class pcaconblobdlt : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds and loads its own context, and setting IsMain to true makes
		/// cleanup close the connections opened here.
		/// </summary>
		public pcaconblobdlt( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(this.GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: it shares the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcaconblobdlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(this.GXflowDataStore);
		}

		public void execute( SdtCAConIdKeySDT aP0_CAConIdKey )
		{
			this.AV8CAConIdKey = aP0_CAConIdKey;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the key and hands control to SubmitImpl, without calling initialize here.
		/// </summary>
		public void executeSubmit( SdtCAConIdKeySDT aP0_CAConIdKey )
		{
			this.AV8CAConIdKey = aP0_CAConIdKey;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV10CAConId = AV8CAConIdKey.gxTpr_Caconid ;
			AV11CAConLng = AV8CAConIdKey.gxTpr_Caconlng ;
			AV12CAConVers = AV8CAConIdKey.gxTpr_Caconvers ;
			/* Using cursor P00FQ2 */
			pr_default.execute(0, new Object[] {AV10CAConId, AV11CAConLng, AV12CAConVers});
			// The values go to cursor 0 in the same order as the ParDef list in the helper (id,
			// language, version), so both lists must be kept in step.
			pr_default.close(0);
			// The table is flagged only after the cursor has run and been closed.
			pr_default.SmartCacheProvider.SetUpdated("CAConBlob") ;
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
			AV11CAConLng = "";
			// The inner buffer array is empty because the DELETE cursor returns no columns.
			pr_default = new DataStoreProvider(context, new pcaconblobdlt__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Reads the setting once and keeps it in a static field shared by all instances; when the
		/// setting is absent it falls back to "Default", which picks dsDefault.
		/// </summary>
		private string GXflowDataStore { get { if (_GXflowDataStore == null){ if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;} }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null){ if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;} }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){ if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;} }
		/// <summary>
		/// A schema of "wf" yields "wf." before table names, and an empty schema yields "".
		/// </summary>
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} }
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private int AV12CAConVers ;
		private long AV10CAConId ;
		private string AV11CAConLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCAConIdKeySDT AV8CAConIdKey ;
		private IDataStoreProvider pr_default ;
	}

	public class pcaconblobdlt__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and then kept for all instances, so the schema prefix
		/// read at that moment stays in the SQL text.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private string GXflowDataStore { get { if (_GXflowDataStore == null){ if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;} }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null){ if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;} }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){ if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;} }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} }
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int currIdx ,
			GeneXus.Data.NTier.IFieldSetter stmt , object[] parms )
		{
 			base.setParameters( currIdx, stmt, parms);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
      cursorDefinitions();
      // An UpdateCursor is used because the statement changes rows and returns none.
      return new GeneXus.Data.NTier.ADO.Cursor[] {
       new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
     };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // The parameter types limit the key: an id of up to 10 decimal digits, a
				 // 3-character fixed-length language code and a 6-digit integer version.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("P00FQ2", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAConBlob]  WHERE [CAConId] = @AV10CAConId and [CAConLng] = @AV11CAConLng and [CAConVers] = @AV12CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV10CAConId", GXType.Decimal, 10, 0) ,new ParDef("@AV11CAConLng", GXType.NChar, 3, 0) ,new ParDef("@AV12CAConVers", GXType.Int32, 6, 0)} )
			 };
			}
		}

		/// <summary>
		/// Left empty because the delete cursor yields no rows to copy.
		/// </summary>
		public void getResults( int cursor ,
			GeneXus.Data.NTier.IFieldGetter rslt ,
			Object[] buf )
		{
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
