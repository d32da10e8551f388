/*
 * Deletes the CAConMdV rows that match a four-part key carried in an SdtCAConMdIdKeySDT. execute
 * stores the key and initialize builds a DataStoreProvider around pcaconmdvdlt__default.
 * ExecutePrivate then copies the key parts into locals, runs the helper's single DELETE cursor
 * with them, closes it, reports CAConMdV as updated to the smart cache provider and calls cleanup.
 * The helper supplies the SQL text, which it builds once and qualifies with the schema prefix read
 * from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
namespace GXflow.Programs
{
	public class pcaconmdvdlt : GXProcedure
	{
		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcaconmdvdlt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Standalone entry: it creates and loads its own context, so IsMain is true and cleanup
		/// closes the connections it opened.
		/// </summary>
		public pcaconmdvdlt()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// initialize has to run before ExecutePrivate, because it creates the pr_default provider
		/// that ExecutePrivate executes.
		/// </summary>
		public void execute( SdtCAConMdIdKeySDT aP0_CAConMdIdKey )
		{
			this.AV8CAConMdIdKey = aP0_CAConMdIdKey;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtCAConMdIdKeySDT aP0_CAConMdIdKey )
		{
			this.AV8CAConMdIdKey = aP0_CAConMdIdKey;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The locals are bound in the order id, language, version, type id, which must match
			// the ParDef order of P00FR2.
			AV10CAConId = AV8CAConMdIdKey.gxTpr_Caconid ;
			AV11CAConLng = AV8CAConMdIdKey.gxTpr_Caconlng ;
			AV12CAConVers = AV8CAConMdIdKey.gxTpr_Caconvers ;
			AV9CAConMtVMtId = AV8CAConMdIdKey.gxTpr_Camtid ;
			/* Using cursor P00FR2 */
			pr_default.execute(0, new Object[] {AV10CAConId, AV11CAConLng, AV12CAConVers, AV9CAConMtVMtId});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("CAConMdV") ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only the standalone instance owns its connections, so only it closes them.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11CAConLng = "" ;
			AV9CAConMtVMtId = "" ;
			// The buffer for cursor 0 is empty because the DELETE returns no columns.
			pr_default = new DataStoreProvider(context, new pcaconmdvdlt__default(),
				new Object[][ ] {
					new Object[] {
					}
				}
			);
		}

		private int AV12CAConVers ;
		private long AV10CAConId ;
		private string AV11CAConLng ;
		private string AV9CAConMtVMtId ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private SdtCAConMdIdKeySDT AV8CAConMdIdKey ;
		private IDataStoreProvider pr_default ;

		/// <summary>
		/// Read from the GXflowDataStore configuration key on first use and kept in a static field;
		/// if the key is absent, "Default" is used.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// An unset key stores "" rather than null, so configuration is asked at most once for this
		/// value.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// A configured schema such as "wf" becomes "wf." in front of table names; with no schema,
		/// tables stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	public class pcaconmdvdlt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {new UpdateCursor(def[0])};
		}

		/// <summary>
		/// Static, so the SQL text, including the schema prefix taken at first use, is shared by
		/// every instance afterwards.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // A row is removed only when all four columns match; a row that differs in one of
				 // them, such as version 2 against 3, is kept.
				 def = new CursorDef[] {
					  new CursorDef("P00FR2", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAConMdV]  WHERE ([CAConId] = @AV10CAConId and [CAConLng] = @AV11CAConLng and [CAConVers] = @AV12CAConVers) AND ([CAConMtVMtId] = @AV9CAConMtVMtId)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{new ParDef("@AV10CAConId",GXType.Int64,10,0) ,new ParDef("@AV11CAConLng",GXType.NChar,3,0) ,new ParDef("@AV12CAConVers",GXType.Int32,6,0) ,new ParDef("@AV9CAConMtVMtId",GXType.NChar,50,0)})
			 };
			}
		}
		/// <summary>
		/// Empty because the only cursor is a DELETE and yields no rows.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				else
					return string.Empty ;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
