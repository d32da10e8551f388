/*
 * Removes one parent-to-child link between two workflow roles and reports the outcome as a short
 * error code. ExecutePrivate first checks that both the parent role and the child role exist in
 * WFRoles. It then deletes the matching WFRH row and, when the parent has no WFRH rows left, also
 * deletes the parent's WFRH1 rows before committing. The helper class supplies five SQL cursors by
 * index, and getResults copies each fetched column into the one-slot arrays that initialize
 * registers in the same order. Data store name and schema come from configuration and are cached
 * in static fields.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfdtrolremchild : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain set to true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public pwfdtrolremchild()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false leaves closing connections
		/// to the caller.
		/// </summary>
		public pwfdtrolremchild( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Stores the arguments and resets the error to 0. It calls initialize to build the cursors
		/// that ExecutePrivate needs, runs ExecutePrivate and copies the code out. The code is 0 on
		/// success and 109 when either role is missing.
		/// </summary>
		public void execute( int aP0_WFRolCod ,
							 int aP1_child ,
							 out short aP2_WFError )
		{
			this.AV11WFRolCod = aP0_WFRolCod;
			this.AV9child = aP1_child;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Same call, but returns the code; the out value goes to the aP2_WFError field, and the
		/// method returns AV10WFError, which holds the same number.
		/// </summary>
		public short executeUdp( int aP0_WFRolCod ,
								 int aP1_child )
		{
			execute(aP0_WFRolCod, aP1_child, out aP2_WFError);
			return AV10WFError ;
		}

		/// <summary>
		/// Sets the same inputs but passes execution to SubmitImpl; initialize is not called here.
		/// </summary>
		public void executeSubmit( int aP0_WFRolCod ,
								   int aP1_child ,
								   out short aP2_WFError )
		{
			this.AV11WFRolCod = aP0_WFRolCod;
			this.AV9child = aP1_child;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate()
		{
			AV10WFError = 0;
			AV13GXLvl3 = 0;
			/* Using cursor P00542 */
			pr_default.execute(0, new Object[] {AV11WFRolCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A86WFRolCod = P00542_A86WFRolCod[0];
				AV13GXLvl3 = 1;
				break;
			}
			pr_default.close(0);
			// A missing parent role returns error 109 without touching WFRH and without
			// committing.
			if ( AV13GXLvl3 == 0 )
			{
				AV10WFError = 109;
				cleanup();
				return  ;
			}
			AV14GXLvl11 = 0;
			/* Using cursor P00543 */
			pr_default.execute(1, new Object[] {AV9child});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A86WFRolCod = P00543_A86WFRolCod[0];
				AV14GXLvl11 = 1;
				break;
			}
			pr_default.close(1);
			if ( AV14GXLvl11 == 0 )
			{
				AV10WFError = 109;
				cleanup();
				return  ;
			}
			AV15GXLvl19 = 0;
			/* Using cursor P00544 */
			pr_default.execute(2, new Object[] {AV11WFRolCod, AV9child});
			if ( (pr_default.getStatus(2) != 101) )
			{
				AV15GXLvl19 = 1;
			}
			pr_default.close(2);
			// The WFRH cache entry is flagged as updated before the status test, so cached WFRH
			// reads are refreshed even when the procedure stops next.
			pr_default.SmartCacheProvider.SetUpdated( "WFRH") ;
			// When the delete reports status 101, the procedure returns with error 0 and no
			// commit.
			if ( AV15GXLvl19 == 0 )
			{
				cleanup();
				return  ;
			}
			AV16GXLvl28 = 0;
			/* Using cursor P00545 */
			pr_default.execute(3, new Object[] {AV11WFRolCod});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A692WFParRolCod = P00545_A692WFParRolCod[0];
				A691WFChiRolCod = P00545_A691WFChiRolCod[0];
				AV16GXLvl28 = 1;
				AV12delete = "N";
				break;
			}
			pr_default.close(3);
			// The parent has no children left, so its WFRH1 rows go too. Example: parent 5 has
			// children 7 and 9; removing 9 keeps 7 and skips the WFRH1 delete, and removing 7
			// later clears WFRH1 for parent 5.
			if ( AV16GXLvl28 == 0 )
			{
				AV12delete = "Y";
			}
			if ( StringUtil.StrCmp(AV12delete, "Y") == 0 )
			{
				/* Using cursor P00546 */
				pr_default.execute(4, new Object[] {AV11WFRolCod});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated( "WFRH1") ;
			}
			// The commit runs only on paths that reach this line; every earlier return skips it.
			new pwfcommit(context ).execute(  AV10WFError) ;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance created the context, then
		/// exits.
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

		/// <summary>
		/// Each one-element array receives one column of the current row. The Object[][] entries
		/// must follow cursor indexes 0 to 4, with empty entries for the two delete cursors, which
		/// return nothing.
		/// </summary>
		public override void initialize( )
		{
			P00542_A86WFRolCod = new int[1] ;
			P00543_A86WFRolCod = new int[1] ;
			P00545_A692WFParRolCod = new int[1] ;
			P00545_A691WFChiRolCod = new int[1] ;
			AV12delete = "";
			pr_default = new DataStoreProvider(context, new pwfdtrolremchild__default(),
				new Object[][] {
					new Object[] {
					P00542_A86WFRolCod
					}
					, new Object[] {
					P00543_A86WFRolCod
					}
					, new Object[] {
					}
					, new Object[] {
					P00545_A692WFParRolCod, P00545_A691WFChiRolCod
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Read once from configuration into a static field shared by all instances; falls back to
		/// Default when the key is absent.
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
		/// Appends a dot to the schema: schema wf gives wf., so tables become wf.[WFRoles], while
		/// an empty schema gives no prefix.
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

		private short AV10WFError ;
		private short AV13GXLvl3 ;
		private short AV14GXLvl11 ;
		private short AV15GXLvl19 ;
		private short AV16GXLvl28 ;
		private int AV11WFRolCod ;
		private int AV9child ;
		private int A86WFRolCod ;
		private int A692WFParRolCod ;
		private int A691WFChiRolCod ;
		private string AV12delete ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00542_A86WFRolCod ;
		private int[] P00543_A86WFRolCod ;
		private int[] P00545_A692WFParRolCod ;
		private int[] P00545_A691WFChiRolCod ;
		private short aP2_WFError ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	/// <summary>
	/// Supplies the cursor list for pwfdtrolremchild and copies fetched columns into its buffers,
	/// using the same configuration-driven data store and schema.
	/// </summary>
	public class pwfdtrolremchild__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The position in this array is the index ExecutePrivate passes to pr_default: 0, 1 and 3
		/// are queries, and 2 and 4 are deletes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			// Only the query cursors have cases, because the deletes return nothing to read;
			// column positions are 1-based.
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
			}
		}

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

		private static CursorDef[] def;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		/// <summary>
		/// Built once into a static array, so the schema prefix read on the first call stays in the
		/// SQL text for the rest of the process.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameter names and order match the Object[] values ExecutePrivate passes; the
				 // NOLOCK hint makes the reads skip waiting on row locks.
				 def = new CursorDef[] {
					 new CursorDef("P00542", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV11WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11WFRolCod",GXType.Int32,6,0)},1, GxCacheFrequency.HARDLY_EVER,false,true ) ,
					 new CursorDef("P00543", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV9child ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9child",GXType.Int32,6,0)},1, GxCacheFrequency.HARDLY_EVER,false,true ) ,
					 new CursorDef("P00544", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRH]  WHERE [WFParRolCod] = @AV11WFRolCod and [WFChiRolCod] = @AV9child", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV11WFRolCod",GXType.Int32,6,0) ,new ParDef("@AV9child",GXType.Int32,6,0) }
					 ) ,
					 new CursorDef("P00545", "SELECT TOP 1 [WFParRolCod], [WFChiRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRH] WITH (NOLOCK) WHERE [WFParRolCod] = @AV11WFRolCod ORDER BY [WFParRolCod], [WFChiRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11WFRolCod",GXType.Int32,6,0)},1, GxCacheFrequency.HARDLY_EVER,false,true ) ,
					 new CursorDef("P00546", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRH1]  WHERE [WFParRolCod] = @AV11WFRolCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV11WFRolCod",GXType.Int32,6,0) }
					 )
			};
			}
		}

	}

}
