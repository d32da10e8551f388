/*
 * Removes one named attribute from a workflow work item. execute stores the user value, the item
 * id and the attribute, resets the error code and runs ExecutePrivate. ExecutePrivate issues a
 * DELETE on WFWrkItemAttributes matching the item id and the attribute's Name. If the cursor
 * status afterwards is 101, it treats that as no row matched and yields error 161; otherwise the
 * error stays 0. Either way, the table is flagged as updated for the smart cache and the default
 * store is committed before cleanup. pwfworkitemremoveattribute__default holds the DELETE, while
 * pwfworkitemremoveattribute__gam targets the GAM store and defines no cursors.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public  class pwfworkitemremoveattribute : GXProcedure
	{
		/// <summary>
		/// Store name from GXflowDataStore, cached statically; "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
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
						_GXflowDBSchema = "";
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
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema "wf" turns the table into wf.[WFWrkItemAttributes]; an empty schema leaves it
		/// unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Owns its context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public pwfworkitemremoveattribute( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)context.GetDataStore( "GAM");
			dsDefault = (IGxDataStore)context.GetDataStore( GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open.
		/// </summary>
		public pwfworkitemremoveattribute( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore( "GAM");
			dsDefault = (IGxDataStore)context.GetDataStore( GXflowDataStore);
		}

		/// <summary>
		/// The attribute must not be null, because ExecutePrivate reads its Name; the delete uses
		/// no other field of it.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 long aP1_WFItemId ,
							 SdtWFSDTAttributes_WFSDTAttribute aP2_attribute ,
							 out short aP3_WFError )
		{
			this.AV38WFUsrSH = aP0_WFUsrSH;
			this.AV33WFItemId = aP1_WFItemId;
			this.AV39attribute = aP2_attribute;
			this.AV28WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_WFError=this.AV28WFError;
		}

		/// <summary>
		/// Wrapper that parks the out value in the aP3_WFError field and returns the same code.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 long aP1_WFItemId ,
								 SdtWFSDTAttributes_WFSDTAttribute aP2_attribute )
		{
			execute(aP0_WFUsrSH, aP1_WFItemId, aP2_attribute, out aP3_WFError);
			return AV28WFError ;
		}

		/// <summary>
		/// Stores the arguments and calls SubmitImpl without running initialize first; the out
		/// parameter gets AV28WFError as it stands afterwards.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   long aP1_WFItemId ,
								   SdtWFSDTAttributes_WFSDTAttribute aP2_attribute ,
								   out short aP3_WFError )
		{
			this.AV38WFUsrSH = aP0_WFUsrSH;
			this.AV33WFItemId = aP1_WFItemId;
			this.AV39attribute = aP2_attribute;
			this.AV28WFError = 0 ;
			SubmitImpl();
			aP3_WFError=this.AV28WFError;
		}

		protected override void ExecutePrivate( )
		{
			// The flag is reset so that a reused instance does not report a previous deletion.
			AV41GXLvl6 = 0;
			/* Using cursor P00242 */
			pr_default.execute(0, new Object[] {AV33WFItemId, AV39attribute.gxTpr_Name});
			// Example: for item 42 with an attribute named "Amount", the row is deleted and the
			// flag becomes 1; if no such row exists, the status is 101 and the flag stays 0.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV41GXLvl6 = 1;
			}
			pr_default.close(0);
			// This runs before the error check, so the cache is flagged even when nothing was
			// deleted.
			pr_default.SmartCacheProvider.SetUpdated("WFWrkItemAttributes");
			if ( AV41GXLvl6 == 0 )
			{
				// The caller gets 161 only when no row matched, and the commit below still runs in
				// that case.
				AV28WFError = 161;
			}
			// Commits under this procedure's name before cleanup, which may close the connections
			// when IsMain is true.
			context.CommitDataStores("pwfworkitemremoveattribute",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			   CloseCursors();
			// Connections are closed only for an instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// The GAM provider is built with no cursors; ExecutePrivate works only through
			// pr_default.
			pr_gam = new DataStoreProvider(context, new pwfworkitemremoveattribute__gam(),
			   new Object[][] { });
			// Cursor 0 is the DELETE; its result-buffer entry is empty because a delete returns no
			// columns.
			pr_default = new DataStoreProvider(context, new pwfworkitemremoveattribute__default(),
			   new Object[][] {
				   new Object[] {
				   }
			   }
			);
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short AV28WFError ;
		private short AV41GXLvl6 ;
		private long AV33WFItemId ;
		private string AV38WFUsrSH ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtWFSDTAttributes_WFSDTAttribute AV39attribute ;
		private IDataStoreProvider pr_default ;
		private short aP3_WFError;
		private IDataStoreProvider pr_gam;
	}

	/// <summary>
	/// Helper bound to the GAM store; it defines no statements, so getCursors returns an empty
	/// array.
	/// </summary>
	public class pwfworkitemremoveattribute__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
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
						_GXflowDBSchema = "";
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
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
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
		/// Returns the fixed name "GAM" rather than the configured store name used by the default
		/// helper.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private static CursorDef[] def;
		public  pwfworkitemremoveattribute__gam( )
		{
		}

		void IDataStoreHelper.setParameters(int id, IFieldSetter setter, object[] parms)
		{
			setParameters(id, setter, parms);
		}
	}

	/// <summary>
	/// Holds the DELETE statement and its parameter list for the configured workflow store.
	/// </summary>
	public class pwfworkitemremoveattribute__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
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
						_GXflowDBSchema = "";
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
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Uses the configured store name, so the delete targets the same store as dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])};
		}

		/// <summary>
		/// def is static, so the statement text, including the schema prefix read at first use, is
		/// built once per process.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00242", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWrkItemAttributes]  WHERE [WFItemId] = @AV33WFItemId and [WFItemAttName] = @AV39attribute__Name", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00242)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private static CursorDef[] def;
		private Object[] prmP00242;
		/// <summary>
		/// Parameters match, by position, the object array in ExecutePrivate: the item id as a
		/// 10-digit Int64, then the attribute name as VarChar of length 30.
		/// </summary>
		public  pwfworkitemremoveattribute__default( )
		{
			prmP00242 = new Object[] {
			new ParDef("@AV33WFItemId",GXType.Int64,10,0) ,
			new ParDef("@AV39attribute__Name",GXType.VarChar,30,0)
			};
		}

		void IDataStoreHelper.setParameters(int id, IFieldSetter setter, object[] parms)
		{
			setParameters(id, setter, parms);
		}
	}

}
