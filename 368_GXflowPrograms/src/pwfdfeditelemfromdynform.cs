/*
 * Writes the fields of one dynamic-form element object back to its DFElem row, matched on element
 * id and version. execute stores the element, initialize builds the data store providers, and
 * ExecutePrivate runs the single UPDATE cursor. It then marks the DFElem table as changed in the
 * smart cache, commits and calls cleanup. The __default helper defines that UPDATE with the
 * configured schema prefix and its fourteen parameters, while the __gam helper defines no cursors.
 * Configuration values are read once per process into static fields that every instance shares.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;

namespace GXflow.Programs
{
	public class pwfdfeditelemfromdynform : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and loads its own context and resolves the GAM store and the
		/// store named by GXflowDataStore. IsMain is set, so cleanup closes the connections.
		/// </summary>
		public pwfdfeditelemfromdynform( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: shares the caller's context; IsMain stays false, so cleanup leaves the
		/// connections open.
		/// </summary>
		public pwfdfeditelemfromdynform( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The element object is used as given. initialize must run before ExecutePrivate because
		/// it creates pr_default.
		/// </summary>
		public void execute( SdtDynFormDFElem aP0_elemForm )
		{
			this.AV8elemForm = aP0_elemForm;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( SdtDynFormDFElem aP0_elemForm )
		{
			this.AV8elemForm = aP0_elemForm;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Each nullable parameter is passed as a flag followed by its value, and all flags are
			// set false here. The argument array below must follow the ParDef order in the
			// __default helper: flag and value pairs, then the non-nullable type and name, and
			// last the element id and version used in the WHERE clause.
			n52DFElemRegexVal = false;
			n28DFElemFileType = false;
			n24DFElemDftVal = false;
			n22DFElemCntRows = false;
			n21DFElemCntDec = false;
			n57DFElemWth = false;
			n43DFElemLen = false;
			n27DFElemDsp = false;
			n8DFDomId = false;
			n25DFElemDsc = false;
			/* Using cursor P00U42 */
			pr_default.execute(0, new Object[] {n52DFElemRegexVal, AV8elemForm.gxTpr_Dfelemregexval, n28DFElemFileType, AV8elemForm.gxTpr_Dfelemfiletype, n24DFElemDftVal, AV8elemForm.gxTpr_Dfelemdftval, n22DFElemCntRows, AV8elemForm.gxTpr_Dfelemcntcols, n21DFElemCntDec, AV8elemForm.gxTpr_Dfelemcntdec, n57DFElemWth, AV8elemForm.gxTpr_Dfelemwth, n43DFElemLen, AV8elemForm.gxTpr_Dfelemlen, n27DFElemDsp, AV8elemForm.gxTpr_Dfelemdsp, AV8elemForm.gxTpr_Dfelemtype, n8DFDomId, AV8elemForm.gxTpr_Dfdomid, n25DFElemDsc, AV8elemForm.gxTpr_Dfelemdsc, AV8elemForm.gxTpr_Dfelemname, AV8elemForm.gxTpr_Dfelemid, AV8elemForm.gxTpr_Dfelemver});
			pr_default.close(0);
			// Tells the smart cache that DFElem changed, which is what lets cached reads of that
			// table be refreshed after this write.
			pr_default.SmartCacheProvider.SetUpdated("DFElem") ;
			/* End Optimized UPDATE. */
			context.CommitDataStores( "pwfdfeditelemfromdynform",pr_default);
			// Runs after the commit: it closes cursors, closes connections only for a standalone
			// run, and exits.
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
			// The A fields only get empty defaults; the update takes its values straight from
			// AV8elemForm.
			A52DFElemRegexVal = "";
			A28DFElemFileType = "";
			A24DFElemDftVal = "";
			A27DFElemDsp = "";
			A37DFElemType = "";
			A25DFElemDsc = "";
			A48DFElemName = "";
			// The GAM provider gets an empty buffer list, matching the __gam helper, which defines
			// no cursors.
			pr_gam = new DataStoreProvider(context, new pwfdfeditelemfromdynform__gam(),
				new Object[][] {
				}
			);
			// A single empty buffer set for cursor 0, since an UPDATE returns no rows for
			// getResults to fill.
			pr_default = new DataStoreProvider(context, new pwfdfeditelemfromdynform__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Read once from configuration into a static field. When the key is absent, the store name
		/// falls back to Default.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		private int A22DFElemCntRows ;
		private int A21DFElemCntDec ;
		private int A57DFElemWth ;
		private int A43DFElemLen ;
		private int A8DFDomId ;
		private string A52DFElemRegexVal ;
		private string A28DFElemFileType ;
		private string A24DFElemDftVal ;
		private string A27DFElemDsp ;
		private string A37DFElemType ;
		private string A25DFElemDsc ;
		private string A48DFElemName ;
		private bool n52DFElemRegexVal ;
		private bool n28DFElemFileType ;
		private bool n24DFElemDftVal ;
		private bool n22DFElemCntRows ;
		private bool n21DFElemCntDec ;
		private bool n57DFElemWth ;
		private bool n43DFElemLen ;
		private bool n27DFElemDsp ;
		private bool n8DFDomId ;
		private bool n25DFElemDsc ;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private SdtDynFormDFElem AV8elemForm ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store. It defines no cursors, so getCursors returns an empty array and
	/// getResults has nothing to read.
	/// </summary>
	public class pwfdfeditelemfromdynform__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private void cursorDefinitions( )
		{
			if ( def == null )
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{
			};
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}

		/// <summary>
		/// Static, so every instance shares it; cursorDefinitions sets it on the first getCursors
		/// call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

	/// <summary>
	/// Helper for the configured workflow store; it holds the single UPDATE that
	/// pwfdfeditelemfromdynform runs as cursor 0.
	/// </summary>
	public class pwfdfeditelemfromdynform__default : DataStoreHelperBase, IDataStoreHelper
	{
		private void cursorDefinitions( )
		{
			// The definition is built only once and kept in the static def field. Whatever schema
			// prefix is in effect at that moment stays in the SQL for the rest of the process.
			if ( def == null )
			{
				Object[] prmP00U42;
				prmP00U42 = new Object[] {
					new ParDef("@DFElemRegexVal",GXType.VarChar,200,0){Nullable=true} ,
					new ParDef("@DFElemFileType",GXType.VarChar,20,0){Nullable=true} ,
					new ParDef("@DFElemDftVal",GXType.VarChar,200,0){Nullable=true} ,
					new ParDef("@DFElemCntRows",GXType.Int32,6,0){Nullable=true} ,
					new ParDef("@DFElemCntDec",GXType.Int32,6,0){Nullable=true} ,
					new ParDef("@DFElemWth",GXType.Int32,6,0){Nullable=true} ,
					new ParDef("@DFElemLen",GXType.Int32,6,0){Nullable=true} ,
					new ParDef("@DFElemDsp",GXType.VarChar,20,0){Nullable=true} ,
					new ParDef("@DFElemType",GXType.VarChar,20,0) ,
					new ParDef("@DFDomId",GXType.Int32,6,0){Nullable=true} ,
					new ParDef("@DFElemDsc",GXType.VarChar,254,0){Nullable=true} ,
					new ParDef("@DFElemName",GXType.VarChar,40,0) ,
					new ParDef("@AV8elemForm__Dfelemid",GXType.Int32,6,0) ,
					new ParDef("@AV8elemForm__Dfelemver",GXType.Int32,6,0)
				};
				// With schema wf the statement starts UPDATE wf.[DFElem]; with no schema it starts
				// UPDATE [DFElem]. The WHERE clause needs both element id and version to match, so
				// rows for other versions of the same element are left alone.
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{
					new GeneXus.Data.NTier.ADO.CursorDef("P00U42", "UPDATE " + GXflowDBSchemaPrefix + "[DFElem] SET [DFElemRegexVal]=@DFElemRegexVal, [DFElemFileType]=@DFElemFileType, [DFElemDftVal]=@DFElemDftVal, [DFElemCntRows]=@DFElemCntRows, [DFElemCntDec]=@DFElemCntDec, [DFElemWth]=@DFElemWth, [DFElemLen]=@DFElemLen, [DFElemDsp]=@DFElemDsp, [DFElemType]=@DFElemType, [DFDomId]=@DFDomId, [DFElemDsc]=@DFElemDsc, [DFElemName]=@DFElemName  WHERE [DFElemId] = @AV8elemForm__Dfelemid and [DFElemVer] = @AV8elemForm__Dfelemver", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00U42)
				};
			}
		}

		/// <summary>
		/// Routes the cursor to the store named by GXflowDataStore, the same one the procedure
		/// opens as dsDefault.
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Position 0 in this array is the cursor that pr_default.execute(0, …) and close(0)
		/// address.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
					new UpdateCursor(def[0])
			 };
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Binding is handed to the base class, which works from the ParDef list in the cursor
		/// definition.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

}
