/*
 * Builds the restriction values of one dynamic form version from the DFFormRst rows with that form
 * id and version. Rows arrive sorted by restriction id, and consecutive rows sharing an id are
 * merged into one RestrictionValue item holding the id and all its values.
 * pwfdfgetformrestrictionsvalue__default supplies the single SQL cursor and copies each row's
 * columns into the buffers that initialize registers with pr_default.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data.SqlClient;
using PelnoDor.Programs;
namespace GXflow.Programs
{
	public class pwfdfgetformrestrictionsvalue : GXProcedure
	{
		public pwfdfgetformrestrictionsvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfdfgetformrestrictionsvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( int aP0_DFFormId ,
                            int aP1_DFFormVer ,
                            out SdtDynFormRestrictionsValue aP2_DynFormRestrictionsValue )
		{
			// Inputs are copied into the fields the cursor reads; the result is copied to the out
			// parameter after ExecutePrivate.
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV8DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context) ;
			initialize();
			ExecutePrivate();
			aP2_DynFormRestrictionsValue=this.AV8DynFormRestrictionsValue;
		}

		public SdtDynFormRestrictionsValue executeUdp( int aP0_DFFormId ,
                                                      int aP1_DFFormVer )
		{
			// Returns the built result directly instead of through an out parameter.
			execute(aP0_DFFormId, aP1_DFFormVer, out aP2_DynFormRestrictionsValue);
			return AV8DynFormRestrictionsValue ;
		}

		public void executeSubmit( int aP0_DFFormId ,
                                  int aP1_DFFormVer ,
                                  out SdtDynFormRestrictionsValue aP2_DynFormRestrictionsValue )
		{
			this.A113DFFormId = aP0_DFFormId;
			this.A114DFFormVer = aP1_DFFormVer;
			this.AV8DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context) ;
			SubmitImpl();
			aP2_DynFormRestrictionsValue=this.AV8DynFormRestrictionsValue;
		}

		protected override void ExecutePrivate( )
		{
			// A fresh result object, so each run starts with an empty restrictions list; a form
			// version with no rows returns that empty list.
			AV8DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
			/* Using cursor P00J42 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Control break: rows (1,"a"), (1,"b"), (2,"c") give item 1 with values a and b,
				// then item 2 with value c; the outer loop starts a group at each new restriction
				// id.
				BRKJ42 = false;
				A157DFFormRstVal = P00J42_A157DFFormRstVal[0];
				A155DFFormRstId = P00J42_A155DFFormRstId[0];
				AV9DynFormRestrictionsValueItem = new SdtDynFormRestrictionsValue_RestrictionValue(context);
				AV9DynFormRestrictionsValueItem.gxTpr_Dfrstid = A155DFFormRstId;
				// Keeps consuming rows while form id, version and restriction id equal those of
				// the group's first row, adding each value to the current item.
				while ( (pr_default.getStatus(0) != 101) && ( P00J42_A113DFFormId[0] == A113DFFormId ) && ( P00J42_A114DFFormVer[0] == A114DFFormVer ) && ( P00J42_A155DFFormRstId[0] == A155DFFormRstId ) )
				{
					BRKJ42 = false;
					A157DFFormRstVal = P00J42_A157DFFormRstVal[0];
					AV9DynFormRestrictionsValueItem.gxTpr_Values.Add(A157DFFormRstVal, 0);
					// Records that the cursor has already moved past the last row of this group.
					BRKJ42 = true;
					pr_default.readNext(0);
				}
				AV8DynFormRestrictionsValue.gxTpr_Restrictions.Add(AV9DynFormRestrictionsValueItem, 0);
				// Advances only when the inner loop consumed nothing, so no row is skipped or read
				// twice.
				if ( ! BRKJ42 )
				{
					BRKJ42 = true;
					pr_default.readNext(0);
				}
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
			AV8DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
			// Buffers are registered in the column order of the cursor's SELECT, which getResults
			// fills by position.
			P00J42_A113DFFormId = new int[1] ;
			P00J42_A114DFFormVer = new int[1] ;
			P00J42_A157DFFormRstVal = new string[] {""} ;
			P00J42_A155DFFormRstId = new int[1] ;
			A157DFFormRstVal = "";
			AV9DynFormRestrictionsValueItem = new SdtDynFormRestrictionsValue_RestrictionValue(context);
			pr_default = new DataStoreProvider(context, new pwfdfgetformrestrictionsvalue__default(),
				new Object[][] {
					new Object[] {
					P00J42_A113DFFormId, P00J42_A114DFFormVer, P00J42_A157DFFormRstVal, P00J42_A155DFFormRstId
					}
				}
			);
		}

		private static string _GXflowDataStore;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema;

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI;

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return ((string)(String.Empty)) ;
				}
			}
		}

		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int A155DFFormRstId ;
		private String A157DFFormRstVal ;
		private bool BRKJ42 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtDynFormRestrictionsValue AV8DynFormRestrictionsValue ;
		private IDataStoreProvider pr_default ;
		private int[] P00J42_A113DFFormId ;
		private int[] P00J42_A114DFFormVer ;
		private string[] P00J42_A157DFFormRstVal ;
		private int[] P00J42_A155DFFormRstId ;
		private SdtDynFormRestrictionsValue_RestrictionValue AV9DynFormRestrictionsValueItem ;
		private SdtDynFormRestrictionsValue aP2_DynFormRestrictionsValue ;
	}

	/// <summary>
	/// Describes the data store and the single cursor used by pwfdfgetformrestrictionsvalue and
	/// copies each fetched row into the caller's buffers.
	/// </summary>
	public class pwfdfgetformrestrictionsvalue__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			// The configured data store name, or "Default" when the setting is absent.
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			// cursorDefinitions must run first, since def is null until its first call.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static string _GXflowDataStore;

		/// <summary>
		/// Read from configuration on first use and kept in the static field for every later
		/// instance.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema;

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI;

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! ( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Prefixes table names with the schema and a dot when a schema is configured, e.g. "wf"
		/// gives "wf.[DFFormRst]".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return ((string)(String.Empty)) ;
				}
			}
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance; the schema prefix in the SQL
		/// is fixed at first use.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00J42;
				 prmP00J42 = new Object[] {
				new ParDef("@DFFormId",GXType.Int32,6,0) ,
				new ParDef("@DFFormVer",GXType.Int32,6,0)
				};
				// The ORDER BY on restriction id keeps rows of one id adjacent, which the control
				// break in ExecutePrivate needs; without it one id could be split into several
				// items. WITH (NOLOCK) is a SQL Server table hint that reads without shared locks,
				// so uncommitted rows may be seen.
				def= new CursorDef[] {
					new CursorDef("P00J42", "SELECT [DFFormId], [DFFormVer], [DFFormRstVal], [DFFormRstId] FROM " + GXflowDBSchemaPrefix + "[DFFormRst] WITH (NOLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer ORDER BY [DFFormId], [DFFormVer], [DFFormRstId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J42,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Copies the four columns by position into buf in SELECT order: form id, version,
				// value read with length 200, restriction id.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					((int[]) buf[3])[0] = rslt.getInt(4);
				return;
			}
		}

	}

}
