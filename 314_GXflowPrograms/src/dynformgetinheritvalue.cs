/*
 * Finds the value a form element held on an earlier form instance of the same workflow process.
 * executePrivate first reads, for the process instance in the workflow context, the
 * WFDynFormInstId attribute of each work item whose id is lower than the current work item's, and
 * parses each value into a list of form instance ids. When the last parsed id is non-zero it runs
 * a second query, built at run time, that fetches that element's stored value from those form
 * instances and keeps the value of the last row returned. The companion __default helper holds
 * both query definitions, builds the IN list for the second one and maps parameters and columns;
 * initialize must run before executePrivate to allocate the row buffers those mappings fill.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Data.Common;
namespace GXflow.Programs
{
	/// <summary>
	/// Summary description: dynformgetinheritvalue
	/// </summary>
	public class dynformgetinheritvalue : GXProcedure
	{
		/// <summary>
		/// Read once from configuration and cached in a static field; "Default" is used when the
		/// key is absent.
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

		/// <summary>
		/// Cached schema name, empty when not configured.
		/// </summary>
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

		/// <summary>
		/// Cached like the other settings, with an empty string as the fallback.
		/// </summary>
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
		/// A schema of FLOW yields "FLOW." in front of every table name; an empty schema yields
		/// nothing.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Standalone entry with its own context; IsMain makes cleanup close the connections it
		/// opened.
		/// </summary>
		public dynformgetinheritvalue()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry sharing the caller's context; connections stay open after cleanup.
		/// </summary>
		public dynformgetinheritvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs are cleared before running, so a caller gets an empty string and 0 when no
		/// value is found.
		/// </summary>
		public void execute( long aP0_FormuInstanId ,
			bool aP1_CalledFromWF ,
			SdtWorkflowContext aP2_WorkflowContext ,
			int aP3_ElementoId ,
			int aP4_ElementoVer ,
			out string aP5_FormuInstanFldVal ,
			out long aP6_InstanciaId )
		{
			this.AV15FormuInstanId = aP0_FormuInstanId;
			this.AV8CalledFromWF = aP1_CalledFromWF;
			this.AV17WorkflowContext = aP2_WorkflowContext;
			this.AV11ElementoId = aP3_ElementoId;
			this.AV12ElementoVer = aP4_ElementoVer;
			this.AV14FormuInstanFldVal = "" ;
			this.AV16InstanciaId = 0 ;
			initialize();
			executePrivate();
			aP5_FormuInstanFldVal=this.AV14FormuInstanFldVal;
			aP6_InstanciaId=this.AV16InstanciaId;
		}

		/// <summary>
		/// Same flow as execute; the field value comes back through the out parameter and
		/// AV16InstanciaId is the return value.
		/// </summary>
		public long executeUdp( long aP0_FormuInstanId ,
			bool aP1_CalledFromWF ,
			SdtWorkflowContext aP2_WorkflowContext ,
			int aP3_ElementoId ,
			int aP4_ElementoVer ,
			out string aP5_FormuInstanFldVal )
		{
			this.AV15FormuInstanId = aP0_FormuInstanId;
			this.AV8CalledFromWF = aP1_CalledFromWF;
			this.AV17WorkflowContext = aP2_WorkflowContext;
			this.AV11ElementoId = aP3_ElementoId;
			this.AV12ElementoVer = aP4_ElementoVer;
			this.AV14FormuInstanFldVal = "" ;
			this.AV16InstanciaId = 0 ;
			initialize();
			executePrivate();
			aP5_FormuInstanFldVal=this.AV14FormuInstanFldVal;
			aP6_InstanciaId=this.AV16InstanciaId;
			return AV16InstanciaId ;
		}

		/// <summary>
		/// Copies the inputs into a new standalone instance, initializes it and queues it on the
		/// thread pool with the caller's culture; the method returns before that work runs.
		/// </summary>
		public void executeSubmit( long aP0_FormuInstanId ,
			bool aP1_CalledFromWF ,
			SdtWorkflowContext aP2_WorkflowContext ,
			int aP3_ElementoId ,
			int aP4_ElementoVer ,
			out string aP5_FormuInstanFldVal ,
			out long aP6_InstanciaId )
		{
			dynformgetinheritvalue objdynformgetinheritvalue;
			objdynformgetinheritvalue = new dynformgetinheritvalue();
			objdynformgetinheritvalue.AV15FormuInstanId = aP0_FormuInstanId;
			objdynformgetinheritvalue.AV8CalledFromWF = aP1_CalledFromWF;
			objdynformgetinheritvalue.AV17WorkflowContext = aP2_WorkflowContext;
			objdynformgetinheritvalue.AV11ElementoId = aP3_ElementoId;
			objdynformgetinheritvalue.AV12ElementoVer = aP4_ElementoVer;
			objdynformgetinheritvalue.AV14FormuInstanFldVal = "" ;
			objdynformgetinheritvalue.AV16InstanciaId = 0 ;
			objdynformgetinheritvalue.context.SetSubmitInitialConfig(context);
			objdynformgetinheritvalue.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objdynformgetinheritvalue);
			aP5_FormuInstanFldVal=this.AV14FormuInstanFldVal;
			aP6_InstanciaId=this.AV16InstanciaId;
		}

		/// <summary>
		/// Thread pool callback; exceptions are written to the event log and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformgetinheritvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00J92 */
			pr_default.execute(0, new Object[] {AV17WorkflowContext.gxTpr_Processinstance.gxTpr_Id, AV17WorkflowContext.gxTpr_Workitem.gxTpr_Id});
			// The query's parameters are the process instance id and the current work item id from
			// the workflow context, so only attributes of work items in this process with a lower
			// id are read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A624WFItemAttName = P00J92_A624WFItemAttName[0];
				A81WFItemId = P00J92_A81WFItemId[0];
				A242WFInsPrcId = P00J92_A242WFInsPrcId[0];
				A623WFItemAttValue = P00J92_A623WFItemAttValue[0];
				A242WFInsPrcId = P00J92_A242WFInsPrcId[0];
				// Val parses with '.' as the decimal separator and the cast drops any fraction, so
				// a stored "42" becomes 42; every parsed id is appended, duplicates included.
				AV19DFFormInstId = (long)(NumberUtil.Val( A623WFItemAttValue, "."));
				AV18DFFormInstIds.Add(AV19DFFormInstId, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The second query runs only when the last parsed id is non-zero; with no attribute
			// rows on a fresh instance the id stays 0 and the output stays empty.
			if ( ! (0==AV19DFFormInstId) )
			{
				// Hands the constraint values and the id list to the helper's getDynamicStatement,
				// which builds cursor 1's SQL with an IN list over AV18DFFormInstIds.
				pr_default.dynParam(1, new Object[]{ new Object[]{
					A126DFFormInstId ,
					AV18DFFormInstIds ,
					A32DFElemId ,
					AV11ElementoId ,
					A56DFElemVer ,
					AV12ElementoVer } ,
					new int[]{
					4, 3, 3, 3, 3
					}
				});
				/* Using cursor P00J93 */
				pr_default.execute(1, new Object[] {AV11ElementoId, AV12ElementoVer});
				// Rows come ordered by form instance id, so each one overwrites
				// AV14FormuInstanFldVal and the value kept is from the highest id: for ids 5 and
				// 9, the row of instance 9 wins.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A32DFElemId = P00J93_A32DFElemId[0];
					A56DFElemVer = P00J93_A56DFElemVer[0];
					A126DFFormInstId = P00J93_A126DFFormInstId[0];
					A125DFElemFormInstVal = P00J93_A125DFElemFormInstVal[0];
					n125DFElemFormInstVal = P00J93_n125DFElemFormInstVal[0];
					A149DFFormInstDT = P00J93_A149DFFormInstDT[0];
					A149DFFormInstDT = P00J93_A149DFFormInstDT[0];
					AV14FormuInstanFldVal = A125DFElemFormInstVal;
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates one-element buffers for both cursors and a new id list for each run; the
		/// arrays are given to the provider in the column order getResults writes for cursor 0 and
		/// cursor 1.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00J92_A624WFItemAttName = new string[] {""} ;
			P00J92_A81WFItemId = new long[1] ;
			P00J92_A242WFInsPrcId = new long[1] ;
			P00J92_A623WFItemAttValue = new string[] {""} ;
			A624WFItemAttName = "";
			A623WFItemAttValue = "";
			AV18DFFormInstIds = new GxSimpleCollection();
			P00J93_A32DFElemId = new int[1] ;
			P00J93_A56DFElemVer = new int[1] ;
			P00J93_A126DFFormInstId = new long[1] ;
			P00J93_A125DFElemFormInstVal = new string[] {""} ;
			P00J93_n125DFElemFormInstVal = new bool[] {false} ;
			P00J93_A149DFFormInstDT = new DateTime[] {DateTime.MinValue} ;
			A125DFElemFormInstVal = "";
			A149DFFormInstDT = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new dynformgetinheritvalue__default(),
				new Object[][] {
					new Object[] {
					P00J92_A624WFItemAttName, P00J92_A81WFItemId, P00J92_A242WFInsPrcId, P00J92_A623WFItemAttValue
					}
					,
					new Object[] {
					P00J93_A32DFElemId, P00J93_A56DFElemVer, P00J93_A126DFFormInstId, P00J93_A125DFElemFormInstVal, P00J93_n125DFElemFormInstVal, P00J93_A149DFFormInstDT
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private String scmdbuf ;
		private string A624WFItemAttName ;
		private string A623WFItemAttValue ;
		private DateTime A149DFFormInstDT ;
		private int AV11ElementoId ;
		private int AV12ElementoVer ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private long AV15FormuInstanId ;
		private long AV16InstanciaId ;
		private long A81WFItemId ;
		private long A242WFInsPrcId ;
		private long AV19DFFormInstId ;
		private long A126DFFormInstId ;
		private bool AV8CalledFromWF ;
		private bool n125DFElemFormInstVal ;
		private string A125DFElemFormInstVal ;
		private string AV14FormuInstanFldVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00J92_A624WFItemAttName ;
		private long[] P00J92_A81WFItemId ;
		private long[] P00J92_A242WFInsPrcId ;
		private string[] P00J92_A623WFItemAttValue ;
		private int[] P00J93_A32DFElemId ;
		private int[] P00J93_A56DFElemVer ;
		private long[] P00J93_A126DFFormInstId ;
		private string[] P00J93_A125DFElemFormInstVal ;
		private bool[] P00J93_n125DFElemFormInstVal ;
		private DateTime[] P00J93_A149DFFormInstDT ;
		private string aP5_FormuInstanFldVal ;
		private long aP6_InstanciaId ;
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV18DFFormInstIds ;
		private SdtWorkflowContext AV17WorkflowContext ;
	}

	/// <summary>
	/// Supplies the two query definitions, builds the second query's text at run time and maps
	/// parameters and result columns for both cursors.
	/// </summary>
	public class dynformgetinheritvalue__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Same cached configuration lookup as in the procedure, used here to pick the data store
		/// and the schema prefix.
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

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Cursor 1 gets its SQL from conditional_P00J93 using the values passed through dynParam;
		/// any other cursor falls back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
					return conditional_P00J93(context, (long)dynConstraints[0] , (IGxCollection)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Joins each stored element value to its form instance for the date, restricted to the
		/// collected instance ids and to the element id and version bound as parameters;
		/// sWhereString stays empty. The returned array holds the SQL at index 0 and a two-entry
		/// short array at index 1.
		/// </summary>
		protected Object[] conditional_P00J93(IGxContext context, long A126DFFormInstId, IGxCollection AV18DFFormInstIds, int A32DFElemId, int AV11ElementoId, int A56DFElemVer, int AV12ElementoVer )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT T1.DFElemId, T1.DFElemVer, T1.DFFormInstId, T1.DFElemFormInstVal, T2.DFFormInstDT FROM (" + GXflowDBSchemaPrefix + "DFElemFormInst T1 INNER JOIN " + GXflowDBSchemaPrefix + "DFFormInst T2 ON T2.DFFormInstId = T1.DFFormInstId)";
			// ValueList writes the collection's values between the given prefix and suffix, so the
			// ids appear as literals in the SQL text rather than as bound parameters.
			scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils( new GxDb2()).ValueList(AV18DFFormInstIds, "T1.DFFormInstId IN (", ")")+")";
			scmdbuf = scmdbuf + " and (T1.DFElemId = ?)";
			scmdbuf = scmdbuf + " and (T1.DFElemVer = ?)" + sWhereString;
			// Sorting by instance id ascending puts the highest instance last, which is the row
			// executePrivate keeps; the date only descends within one instance.
			scmdbuf = scmdbuf + " ORDER BY T1.DFFormInstId, T1.DFElemId, T1.DFElemVer, T2.DFFormInstDT DESC";
			scmdbuf = scmdbuf + " FOR FETCH ONLY";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2;
		}

		/// <summary>
		/// Cursor indexes 0 and 1 match the numbers executePrivate uses for the attribute query and
		/// the value query.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// Built once and shared by all helper instances, so the schema prefix is fixed on first
		/// use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00J92;
				 prmP00J92 = new Object[] {
				new Object[] {"AV17Work_1Processinstance_1Id",DB2Type.BigInt,10,0} ,
				new Object[] {"AV17Work_2Workitem_2Id",DB2Type.BigInt,10,0}
				};
				 Object[] prmP00J93;
				 prmP00J93 = new Object[] {
				new Object[] {"AV11ElementoId",DB2Type.Integer,6,0} ,
				new Object[] {"AV12ElementoVer",DB2Type.Integer,6,0}
				};
				// Cursor 0 reads the WFDynFormInstId attribute of work items in one process
				// instance whose id is below the given one; the statement for cursor 1 comes from
				// getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("P00J92", "SELECT T1.WFItemAttName, T1.WFItemId, T2.WFInsPrcId, T1.WFItemAttValue FROM (" + GXflowDBSchemaPrefix + "WFWrkItemAttributes T1 INNER JOIN " + GXflowDBSchemaPrefix + "WFWrkItems T2 ON T2.WFItemId = T1.WFItemId) WHERE (T2.WFInsPrcId = ? and T1.WFItemAttName = 'WFDynFormInstId') AND (T1.WFItemId < ?) ORDER BY T2.WFInsPrcId, T1.WFItemAttName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this,prmP00J92,100, 0 ,false,false )
					,new CursorDef("P00J93", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this,prmP00J93,100, 0 ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Attribute name is read as up to 30 characters and its value as up to 254, into
				// buffers 0 to 3 in SELECT order.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 254);
					return;
				// Buffer 4 records whether the stored value was SQL NULL; the form instance date
				// goes to buffer 5.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
					return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// Binds the process instance id, then the work item id.
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				// A value is bound only when its flag in parms[0] or parms[1] is 0, and sIdx
				// advances only for bound values so placeholder positions stay contiguous; with
				// both flags 0, element id goes to position 1 and version to position 2.
				case 1 :
					short sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[2]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (int)parms[3]);
					}
					return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
