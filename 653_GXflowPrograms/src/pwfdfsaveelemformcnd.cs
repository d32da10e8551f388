/*
 * Saves one condition of a dynamic-form element rule. It updates an existing DFRuleElemFormCnd row
 * when a condition id is given, or inserts a new one chained after the rule's last condition when
 * the id is 0. ExecutePrivate first reads the matching DFElemForm row through cursor 0, and it
 * does the work only if that row exists, handling at most one row. Cursor 1 updates and cursor 2
 * inserts; the SQL and parameter layouts come from pwfdfsaveelemformcnd__default, while
 * pwfdfsaveelemformcnd__gam defines no cursors. Every run ends with a commit of the data stores
 * and cleanup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
	public class pwfdfsaveelemformcnd : GXProcedure
	{
		private short AV12elemCndOp ;
		private short AV11elemCndLnk ;
		private short A179DFRuleElemFormCndPrevOpe ;
		private short A171DFRuleElemFormCndOpe ;
		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int A166DFRuleElemFormId ;
		private int A170DFRuleElemFormCndId ;
		private int AV14elemId ;
		private int AV15elemVer ;
		private int A168DFRuleElemFormCndElemId ;
		private int AV16cndId ;
		private int AV17cndPrev ;
		private int GXt_int1 ;
		private int GX_INS16 ;
		/// <summary>
		/// Holds the caller's condition id while A170 is overwritten with the new id for the
		/// insert, so it can be restored afterwards.
		/// </summary>
		private int W170DFRuleElemFormCndId ;
		private int A169DFRuleElemFormCndElemVer ;
		private int A173DFRuleElemFormCndPrev ;
		private string AV13elemCndVal ;
		private string A172DFRuleElemFormCndOpn ;
		private string AV8strId ;
		private string Gx_emsg ;
		/// <summary>
		/// Null flags for the nullable parameters; false sends the value instead of NULL.
		/// </summary>
		private bool n179DFRuleElemFormCndPrevOpe ;
		private bool n173DFRuleElemFormCndPrev ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers filled by getResults for cursor 0; they serve only to detect that the
		/// element-form row exists.
		/// </summary>
		private int[] P00UA2_A113DFFormId ;
		private int[] P00UA2_A114DFFormVer ;
		private int[] P00UA2_A32DFElemId ;
		private int[] P00UA2_A56DFElemVer ;
		/// <summary>
		/// Provider for the GAM store; its helper defines no cursors, so ExecutePrivate runs
		/// nothing on it.
		/// </summary>
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Read once from configuration into a static field shared by all instances; "Default" is
		/// used when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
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
						_GXflowDBSchema="";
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
						_GXFlowDeclareRI="";
				}

				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Prepended to every table name in the SQL; an empty schema leaves the names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
				{
					string forLoopVar = GXflowDBSchema;
					return forLoopVar+".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Standalone entry point with its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public pwfdfsaveelemformcnd()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);

		}

		/// <summary>
		/// Shares the caller's context, so the caller keeps ownership of its connections.
		/// </summary>
		public pwfdfsaveelemformcnd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Copies the arguments into fields, rebuilds the buffers and providers in initialize, then
		/// runs ExecutePrivate. Nothing is returned; a failed insert is reported only through
		/// context.Gx_err.
		/// </summary>
		public void execute( int aP0_DFFormId ,
							 int aP1_DFFormVer ,
							 int aP2_DFElemId ,
							 int aP3_DFElemVer ,
							 int aP4_DFRuleElemFormId ,
							 int aP5_DFRuleElemFormCndId ,
							 int aP6_elemId ,
							 int aP7_elemVer ,
							 short aP8_elemCndOp ,
							 string aP9_elemCndVal ,
							 short aP10_elemCndLnk )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.A32DFElemId = aP2_DFElemId;
			this.A56DFElemVer = aP3_DFElemVer;
			this.A166DFRuleElemFormId = aP4_DFRuleElemFormId;
			this.A170DFRuleElemFormCndId = aP5_DFRuleElemFormCndId;
			this.AV14elemId = aP6_elemId;
			this.AV15elemVer = aP7_elemVer;
			this.AV12elemCndOp = aP8_elemCndOp;
			this.AV13elemCndVal = aP9_elemCndVal;
			this.AV11elemCndLnk = aP10_elemCndLnk;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Sets the same fields but runs through SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( int aP0_DFFormId ,
								   int aP1_DFFormVer ,
								   int aP2_DFElemId ,
								   int aP3_DFElemVer ,
								   int aP4_DFRuleElemFormId ,
								   int aP5_DFRuleElemFormCndId ,
								   int aP6_elemId ,
								   int aP7_elemVer ,
								   short aP8_elemCndOp ,
								   string aP9_elemCndVal ,
								   short aP10_elemCndLnk )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.A32DFElemId = aP2_DFElemId;
			this.A56DFElemVer = aP3_DFElemVer;
			this.A166DFRuleElemFormId = aP4_DFRuleElemFormId;
			this.A170DFRuleElemFormCndId = aP5_DFRuleElemFormCndId;
			this.AV14elemId = aP6_elemId;
			this.AV15elemVer = aP7_elemVer;
			this.AV12elemCndOp = aP8_elemCndOp;
			this.AV13elemCndVal = aP9_elemCndVal;
			this.AV11elemCndLnk = aP10_elemCndLnk;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00UA2 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer});
			// Runs at most once: the break at the end leaves after the first matching element-form
			// row. When no row is found, nothing is updated or inserted, though the commit still
			// runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// A nonzero condition id updates that row; 0 asks for a new row.
				if ( A170DFRuleElemFormCndId != 0 )
				{
					// With the flag false, the link operator is written as a value, not NULL. The
					// value array carries the flag before the value, so 11 objects fill the 10
					// parameters of cursor 1.
					n179DFRuleElemFormCndPrevOpe = false;
					/* Using cursor P00UA3 */
					pr_default.execute(1, new Object[] {n179DFRuleElemFormCndPrevOpe, AV11elemCndLnk, AV13elemCndVal, AV12elemCndOp, AV14elemId, A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A170DFRuleElemFormCndId});
					pr_default.close(1);
					// Tells the smart cache that DFRuleElemFormCnd has changed.
					pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormCnd") ;
				}
				else
				{
					// Builds the key for the id generator from the four element-form keys, with
					// LTrimStr dropping padding. With the unchanged pattern, form 12, version 1,
					// element 5, version 2 give RuleElemForm$12$1$5$2.
					AV8strId = StringUtil.Format( context.GetMessage( "RuleElemForm$%1$%2$%3$%4", ""), StringUtil.LTrimStr( (decimal)(A113DFFormId), 6, 0), StringUtil.LTrimStr( (decimal)(A114DFFormVer), 6, 0), StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0), StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0), "", "", "", "", "");
					GXt_int1 = AV16cndId;
					// The new condition id comes from pwfdfgetnextid for this key and rule;
					// GXt_int1 carries the out value back into AV16cndId.
					new pwfdfgetnextid(context ).execute( AV8strId, A166DFRuleElemFormId, out  GXt_int1) ;
					AV16cndId = GXt_int1;
					GXt_int1 = AV17cndPrev;
					// The id of the rule's current last condition becomes the new row's previous
					// link, which chains the new condition after it.
					new pwfdfgetlastcnd(context ).execute( A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, out  GXt_int1) ;
					AV17cndPrev = GXt_int1;
					W170DFRuleElemFormCndId = A170DFRuleElemFormCndId ;
					A170DFRuleElemFormCndId = AV16cndId;
					A168DFRuleElemFormCndElemId = AV14elemId;
					A169DFRuleElemFormCndElemVer = AV15elemVer;
					A171DFRuleElemFormCndOpe = AV12elemCndOp;
					A172DFRuleElemFormCndOpn = AV13elemCndVal;
					A173DFRuleElemFormCndPrev = AV17cndPrev;
					// Both nullable columns are written as values; with two null flags, 14 objects
					// fill the 12 parameters of cursor 2.
					n173DFRuleElemFormCndPrev = false;
					A179DFRuleElemFormCndPrevOpe = AV11elemCndLnk;
					n179DFRuleElemFormCndPrevOpe = false;
					/* Using cursor P00UA4 */
					pr_default.execute(2, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A170DFRuleElemFormCndId, A168DFRuleElemFormCndElemId, A169DFRuleElemFormCndElemVer, A171DFRuleElemFormCndOpe, A172DFRuleElemFormCndOpn, n173DFRuleElemFormCndPrev, A173DFRuleElemFormCndPrev, n179DFRuleElemFormCndPrevOpe, A179DFRuleElemFormCndPrevOpe});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormCnd") ;
					// Status 1 from the insert is reported as a failed write, with Gx_err set to 1
					// and the GXM_noupdate message; any other status clears both.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Puts back the caller's id, which is 0 on this path, so the field again holds
					// the input value.
					A170DFRuleElemFormCndId = W170DFRuleElemFormCndId ;
				}
				/* Exiting from a For First In loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The commit runs whether a row was updated, inserted or not written at all.
			context.CommitDataStores( "pwfdfsaveelemformcnd", pr_default);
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

		/// <summary>
		/// Creates the buffers cursor 0 writes to and both providers. The per-cursor arrays follow
		/// cursor order, and cursors 1 and 2 return no columns.
		/// </summary>
		public override void initialize( )
		{
			P00UA2_A113DFFormId = new int[1] ;
			P00UA2_A114DFFormVer = new int[1] ;
			P00UA2_A32DFElemId = new int[1] ;
			P00UA2_A56DFElemVer = new int[1] ;
			A172DFRuleElemFormCndOpn = "";
			AV8strId = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new pwfdfsaveelemformcnd__gam(),
				new Object[][]{
				}
			);
			pr_default = new DataStoreProvider(context, new pwfdfsaveelemformcnd__default(),
				new Object[][]{
					new Object[] {
					P00UA2_A113DFFormId, P00UA2_A114DFFormVer, P00UA2_A32DFElemId, P00UA2_A56DFElemVer
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	}

	/// <summary>
	/// Helper for the GAM store with no cursor definitions and a getResults that handles no cursor.
	/// </summary>
	public class pwfdfsaveelemformcnd__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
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
						_GXflowDBSchema="";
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
						_GXFlowDeclareRI="";
				}

				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
				{
					string forLoopVar = GXflowDBSchema;
					return forLoopVar+".";
				}
				else
				{
					return string.Empty;
				}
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
				def= new CursorDef[] {
			   };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
			}
		}

		/// <summary>
		/// Ties this helper's cursors to the data store named GAM.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	}

	/// <summary>
	/// Cursor definitions for the GXflow data store: index 0 is the select, 1 the update and 2 the
	/// insert, matching the numbers ExecutePrivate passes to pr_default.
	/// </summary>
	public class pwfdfsaveelemformcnd__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once and shared by all instances, so the SQL keeps the schema prefix that was read
		/// when the first cursor list was made.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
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
						_GXflowDBSchema="";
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
						_GXFlowDeclareRI="";
				}

				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
				{
					string forLoopVar = GXflowDBSchema;
					return forLoopVar+".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Binds these cursors to the store named by GXflowDataStore, which is "Default" unless
		/// configured.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The order of this array fixes the cursor numbers: ForEachCursor for the read, and
		/// UpdateCursor for both the UPDATE and the INSERT.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[] {
				new ForEachCursor(def[0]) ,
				new UpdateCursor(def[1]) ,
				new UpdateCursor(def[2])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00UA2;
				 prmP00UA2 = new Object[] {
				new ParDef("@DFFormId",GXType.Int32,6,0) ,
				new ParDef("@DFFormVer",GXType.Int32,6,0) ,
				new ParDef("@DFElemId",GXType.Int32,6,0) ,
				new ParDef("@DFElemVer",GXType.Int32,6,0)
				};
				// Ten parameters for the update, in the order of the SET and WHERE placeholders;
				// only the link operator may be NULL.
				Object[] prmP00UA3;
				 prmP00UA3 = new Object[] {
				new ParDef("@DFRuleElemFormCndPrevOpe",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@DFRuleElemFormCndOpn",GXType.NVarChar,200,0) ,
				new ParDef("@DFRuleElemFormCndOpe",GXType.Int16,4,0) ,
				new ParDef("@DFRuleElemFormCndElemId",GXType.Int32,6,0) ,
				new ParDef("@DFFormId",GXType.Int32,6,0) ,
				new ParDef("@DFFormVer",GXType.Int32,6,0) ,
				new ParDef("@DFElemId",GXType.Int32,6,0) ,
				new ParDef("@DFElemVer",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormId",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormCndId",GXType.Int32,6,0)
				};
				// Twelve insert parameters matching the VALUES placeholders; the
				// previous-condition id and the link operator may be NULL.
				Object[] prmP00UA4;
				 prmP00UA4 = new Object[] {
				new ParDef("@DFFormId",GXType.Int32,6,0) ,
				new ParDef("@DFFormVer",GXType.Int32,6,0) ,
				new ParDef("@DFElemId",GXType.Int32,6,0) ,
				new ParDef("@DFElemVer",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormId",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormCndId",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormCndElemId",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormCndElemVer",GXType.Int32,6,0) ,
				new ParDef("@DFRuleElemFormCndOpe",GXType.Int16,4,0) ,
				new ParDef("@DFRuleElemFormCndOpn",GXType.NVarChar,200,0) ,
				new ParDef("@DFRuleElemFormCndPrev",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@DFRuleElemFormCndPrevOpe",GXType.Int16,1,0){Nullable=true}
				};
				// The select reads with NOLOCK. The update sets only the link operator, operand,
				// operator and condition element id, leaving the element version and the previous
				// link as stored. The insert fills the five Prev form and element columns with 0.
				def= new CursorDef[] {
					new CursorDef("P00UA2", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] FROM " + GXflowDBSchemaPrefix + "[DFElemForm] WITH (NOLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UA2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00UA3", "UPDATE " + GXflowDBSchemaPrefix + "[DFRuleElemFormCnd] SET [DFRuleElemFormCndPrevOpe]=@DFRuleElemFormCndPrevOpe, [DFRuleElemFormCndOpn]=@DFRuleElemFormCndOpn, [DFRuleElemFormCndOpe]=@DFRuleElemFormCndOpe, [DFRuleElemFormCndElemId]=@DFRuleElemFormCndElemId  WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer and [DFRuleElemFormId] = @DFRuleElemFormId and [DFRuleElemFormCndId] = @DFRuleElemFormCndId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00UA3)
					,new CursorDef("P00UA4", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFRuleElemFormCnd]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormCndId], [DFRuleElemFormCndElemId], [DFRuleElemFormCndElemVer], [DFRuleElemFormCndOpe], [DFRuleElemFormCndOpn], [DFRuleElemFormCndPrev], [DFRuleElemFormCndPrevOpe], [DFRuleElemFormCndPrevFormId], [DFRuleElemFormCndPrevFormVer], [DFRuleElemFormCndPrevElemId], [DFRuleElemFormCndPrevElemVer], [DFRuleElemFormCndPrevElemFrmId]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFRuleElemFormId, @DFRuleElemFormCndId, @DFRuleElemFormCndElemId, @DFRuleElemFormCndElemVer, @DFRuleElemFormCndOpe, @DFRuleElemFormCndOpn, @DFRuleElemFormCndPrev, @DFRuleElemFormCndPrevOpe, convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00UA4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the four key columns of cursor 0 into the one-element arrays given in
					// initialize, in the same order.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	}

}
