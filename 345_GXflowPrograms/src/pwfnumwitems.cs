/*
 * Counts the work items of one process instance and task, then adjusts that total by the WFMIGrp
 * rows of the same process instance. ExecutePrivate first runs a COUNT(*) over WFWrkItems. It then
 * walks each WFMIGrp row of the instance and subtracts that row's group count minus one, so a
 * group with count n lowers the total by n - 1. pwfnumwitems__default supplies the SQL text,
 * parameter definitions and column mapping. The arrays created in initialize are the buffers it
 * fills, matched by cursor index and column order.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfnumwitems : GXProcedure
	{
		/// <summary>
		/// Standalone entry: own context, data stores loaded, dsDefault resolved through the
		/// configured store name, and IsMain true so cleanup closes connections.
		/// </summary>
		public pwfnumwitems( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: runs on the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pwfnumwitems( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Stores both inputs and zeroes the result, then initialize must precede ExecutePrivate so
		/// the cursor provider and buffers exist before the queries run.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
							 short aP1_WFTaskCod ,
							 out short aP2_numWItems )
		{
			AV8WFInsPrcId = aP0_WFInsPrcId;
			AV9WFTaskCod = aP1_WFTaskCod;
			AV13numWItems = 0 ;
			initialize ();
			ExecutePrivate();
			aP2_numWItems=AV13numWItems;
		}

		/// <summary>
		/// Function-style wrapper: the out value lands in the aP2_numWItems field, and the same
		/// result is returned from AV13numWItems.
		/// </summary>
		public short executeUdp( long aP0_WFInsPrcId ,
								 short aP1_WFTaskCod )
		{
			execute(aP0_WFInsPrcId, aP1_WFTaskCod, out aP2_numWItems);
			return AV13numWItems ;
		}

		public void executeSubmit( long aP0_WFInsPrcId ,
								   short aP1_WFTaskCod ,
								   out short aP2_numWItems )
		{
			AV8WFInsPrcId = aP0_WFInsPrcId;
			AV9WFTaskCod = aP1_WFTaskCod;
			AV13numWItems = 0 ;
			SubmitImpl();
			aP2_numWItems=AV13numWItems;
		}

		protected override void ExecutePrivate( )
		{
			// Cursor 0 is a COUNT(*) and so yields exactly one row, read without a status check;
			// its value is added to a zeroed total.
			AV13numWItems = 0 ;
			/* Using cursor P00F22 */
			pr_default.execute(0, new Object[] {AV8WFInsPrcId, AV9WFTaskCod});
			cV13numWItems = P00F22_AV13numWItems[0] ;
			pr_default.close(0);
			AV13numWItems += cV13numWItems;
			/* Using cursor P00F23 */
			pr_default.execute(1, new Object[] {AV8WFInsPrcId});
			// Status 101 ends the loop once the cursor has no more rows. The rows read are
			// filtered by process instance only, not by task.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A357WFMIInsPrcId = P00F23_A357WFMIInsPrcId[0] ;
				A358WFMIGrpCount = P00F23_A358WFMIGrpCount[0] ;
				A341WFMIGrpId = P00F23_A341WFMIGrpId[0] ;
				// Example: 7 work items and one group with count 4 give 7 - (4 - 1) = 4. A count
				// of 1 leaves the total unchanged, and a count of 0 adds one. The int result is
				// cast back to short.
				AV13numWItems = (short)(AV13numWItems-(A358WFMIGrpCount-1));
				pr_default.readNext(1);
			}
			pr_default.close(1);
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
			P00F22_AV13numWItems = new short[1] ;
			P00F23_A357WFMIInsPrcId = new long[1] ;
			P00F23_A358WFMIGrpCount = new short[1] ;
			P00F23_A341WFMIGrpId = new short[1] ;
			// Buffer groups are listed in cursor order, and within each group in the column order
			// that getResults writes them.
			pr_default = new DataStoreProvider(context, new pwfnumwitems__default(),
				new Object[][] {
					new Object[] {
					P00F22_AV13numWItems
					}
					, new Object[] {
					P00F23_A357WFMIInsPrcId, P00F23_A358WFMIGrpCount, P00F23_A341WFMIGrpId
					}
				}
			);
		}

		private short AV9WFTaskCod ;
		private short AV13numWItems ;
		private short cV13numWItems ;
		private short A358WFMIGrpCount ;
		private short A341WFMIGrpId ;
		private long AV8WFInsPrcId ;
		private long A357WFMIInsPrcId ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00F22_AV13numWItems ;
		private long[] P00F23_A357WFMIInsPrcId ;
		private short[] P00F23_A358WFMIGrpCount ;
		private short[] P00F23_A341WFMIGrpId ;
		private short aP2_numWItems ;

		/// <summary>
		/// GXflowDataStore
		/// </summary>
		private static string _GXflowDataStore = null;


		/// <summary>
		/// GXflowDBSchema
		/// </summary>
		private static string _GXflowDBSchema = null;


		/// <summary>
		/// GXFlowDeclareRI
		/// </summary>
		private static string _GXFlowDeclareRI = null;



		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

	}

	/// <summary>
	/// Describes the two cursors used by pwfnumwitems and copies their columns into the caller's
	/// buffers.
	/// </summary>
	public class pwfnumwitems__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Built once by cursorDefinitions and shared by every helper instance; the schema prefix
		/// read at that moment is fixed into both SQL strings.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00F22;
				prmP00F22 = new Object[] {
				new ParDef("@AV8WFInsPrcId",GXType.Int64,10,0) ,
				new ParDef("@AV9WFTaskCod",GXType.Int16,4,0)
				} ;
				Object[] prmP00F23;
				prmP00F23 = new Object[] {
				new ParDef("@AV8WFInsPrcId",GXType.Int64,10,0)
				} ;
				// P00F22 counts WFWrkItems rows for a given instance and task; P00F23 lists the
				// instance's WFMIGrp rows ordered by instance id. Both read WITH (NOLOCK), so the
				// results can include uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("P00F22", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV8WFInsPrcId and [WFTaskCod] = @AV9WFTaskCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, false, this,prmP00F22,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00F23", "SELECT [WFMIInsPrcId], [WFMIGrpCount], [WFMIGrpId] FROM " + GXflowDBSchemaPrefix + "[WFMIGrp] WITH (NOLOCK) WHERE [WFMIInsPrcId] = @AV8WFInsPrcId ORDER BY [WFMIInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKKEYLOCK, false, this,prmP00F23,100, GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column indexes are 1-based and must match the SELECT order; case 0 reads the single
			// COUNT(*) value as a short.
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		/// <summary>
		/// GXflowDataStore
		/// </summary>
		private static string _GXflowDataStore = null;


		/// <summary>
		/// Same lazily cached setting as in pwfnumwitems, held in this class's own static field.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// GXflowDBSchema
		/// </summary>
		private static string _GXflowDBSchema = null;


		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// GXFlowDeclareRI
		/// </summary>
		private static string _GXFlowDeclareRI = null;


		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// An empty schema gives bare table names; otherwise "schema." precedes each bracketed
		/// table name.
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

	}

}
