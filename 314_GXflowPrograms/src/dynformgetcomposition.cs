/*
 * Collects the dynamic-property objects for every element of one form version that passes a
 * membership check. execute and executeUdp run synchronously on the current instance, while
 * executeSubmit copies the inputs into a new standalone instance and runs it on a thread pool
 * thread. In every path initialize must run before executePrivate, because it allocates the
 * one-row buffers that the data store provider fills from the DFForm query defined by the
 * companion __default helper class. executePrivate walks that query row by row, asks
 * dynformexistonform about each element and, when it answers true, adds the object built by
 * dynformgetdynproperty to the output collection before cleanup releases resources.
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
	/// Summary description: dynformgetcomposition
	/// </summary>
	public class dynformgetcomposition : GXProcedure
	{
		/// <summary>
		/// Read once from the GXflowDataStore configuration key and cached in a static field shared
		/// by all instances; falls back to "Default" when the key is absent.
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
		/// Schema name read once from configuration and cached; an absent key yields an empty
		/// string, which GXflowDBSchemaPrefix treats as no schema.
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
		/// Cached the same way as the other settings, with an empty string as the fallback.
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
		/// Qualifier put before table names: a schema of FLOW gives "FLOW.", so the query reads
		/// FLOW.DFForm; an empty schema gives no prefix.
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
		/// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public dynformgetcomposition()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup keeps the
		/// caller's connections open.
		/// </summary>
		public dynformgetcomposition( IGxContext context )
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
		/// A fresh collection is created on every call, so nothing from an earlier run carries
		/// over; it is handed back through the out parameter once executePrivate returns.
		/// </summary>
		public void execute( string aP0_TrnMode ,
			long aP1_FormuInstanId ,
			int aP2_DFFormId ,
			int aP3_DFFormVer ,
			out IGxCollection aP4_DynPropertyCollection )
		{
			this.AV12TrnMode = aP0_TrnMode;
			this.AV11FormuInstanId = aP1_FormuInstanId;
			this.A113DFFormId = aP2_DFFormId;
			this.A114DFFormVer = aP3_DFFormVer;
			this.AV9DynPropertyCollection = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
			initialize();
			executePrivate();
			aP4_DynPropertyCollection=this.AV9DynPropertyCollection;
		}

		/// <summary>
		/// Same flow as execute, but the collection is the return value instead of an out
		/// parameter.
		/// </summary>
		public IGxCollection executeUdp( string aP0_TrnMode ,
			long aP1_FormuInstanId ,
			int aP2_DFFormId ,
			int aP3_DFFormVer )
		{
			this.AV12TrnMode = aP0_TrnMode;
			this.AV11FormuInstanId = aP1_FormuInstanId;
			this.A113DFFormId = aP2_DFFormId;
			this.A114DFFormVer = aP3_DFFormVer;
			this.AV9DynPropertyCollection = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
			initialize();
			executePrivate();
			aP4_DynPropertyCollection=this.AV9DynPropertyCollection;
			return AV9DynPropertyCollection ;
		}

		/// <summary>
		/// The inputs go to a new standalone instance, which is initialized here and then queued on
		/// the thread pool with the caller's culture; the method returns before that work runs.
		/// </summary>
		public void executeSubmit( string aP0_TrnMode ,
			long aP1_FormuInstanId ,
			int aP2_DFFormId ,
			int aP3_DFFormVer ,
			out IGxCollection aP4_DynPropertyCollection )
		{
			dynformgetcomposition objdynformgetcomposition;
			objdynformgetcomposition = new dynformgetcomposition();
			objdynformgetcomposition.AV12TrnMode = aP0_TrnMode;
			objdynformgetcomposition.AV11FormuInstanId = aP1_FormuInstanId;
			objdynformgetcomposition.A113DFFormId = aP2_DFFormId;
			objdynformgetcomposition.A114DFFormVer = aP3_DFFormVer;
			objdynformgetcomposition.AV9DynPropertyCollection = new GxObjectCollection( context, "DynProperty", "DynForm", "SdtDynProperty", "GXflow.Programs") ;
			objdynformgetcomposition.context.SetSubmitInitialConfig(context);
			objdynformgetcomposition.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objdynformgetcomposition);
			aP4_DynPropertyCollection=this.AV9DynPropertyCollection;
		}

		/// <summary>
		/// Thread pool callback; any exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformgetcomposition)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00IG2 */
			pr_default.execute(0, new Object[] {A113DFFormId, A114DFFormVer});
			// Reads rows until the cursor reports status 101, which ends the loop; each readNext
			// refills the P00IG2 buffers with the next row's values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A56DFElemVer = P00IG2_A56DFElemVer[0];
				A32DFElemId = P00IG2_A32DFElemId[0];
				A108DFElemFormPos = P00IG2_A108DFElemFormPos[0];
				// Only elements that dynformexistonform accepts for this form id and version
				// produce a property object.
				if ( new dynformexistonform(context ).executeUdp(  A113DFFormId,  A114DFFormVer,  A32DFElemId,  A56DFElemVer, out  AV14InGroup) )
				{
					AV8DynProperty = new SdtDynProperty(context);
					// The out argument goes through GXt_SdtDynProperty1 and is copied back, so
					// AV8DynProperty holds the object dynformgetdynproperty produced; it is called
					// with false as the first argument and 0 for the last two inputs.
					GXt_SdtDynProperty1 = AV8DynProperty;
					new dynformgetdynproperty(context ).execute(  false,  AV12TrnMode,  AV11FormuInstanId,  A113DFFormId,  A114DFFormVer,  A32DFElemId,  A56DFElemVer,  0,  0, out  GXt_SdtDynProperty1) ;
					AV8DynProperty = GXt_SdtDynProperty1;
					AV13DFElemFormInstVal = AV8DynProperty.gxTpr_Value;
					AV9DynPropertyCollection.Add(AV8DynProperty, 0);
				}
				pr_default.readNext(0);
			}
			// The cursor is closed before cleanup, which ends the procedure.
			pr_default.close(0);
			cleanup();
		}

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
		/// Allocates the single-element arrays that serve as the row buffer; they are passed to the
		/// provider in the same column order that getResults writes, so index 0 of each holds the
		/// current row's value.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00IG2_A113DFFormId = new int[1] ;
			P00IG2_A114DFFormVer = new int[1] ;
			P00IG2_A56DFElemVer = new int[1] ;
			P00IG2_A32DFElemId = new int[1] ;
			P00IG2_A108DFElemFormPos = new int[1] ;
			AV8DynProperty = new SdtDynProperty(context);
			GXt_SdtDynProperty1 = new SdtDynProperty(context);
			AV13DFElemFormInstVal = "";
			pr_default = new DataStoreProvider(context, new dynformgetcomposition__default(),
				new Object[][] {
					new Object[] {
					P00IG2_A113DFFormId, P00IG2_A114DFFormVer, P00IG2_A56DFElemVer, P00IG2_A32DFElemId, P00IG2_A108DFElemFormPos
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
		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int A56DFElemVer ;
		private int A32DFElemId ;
		private int A108DFElemFormPos ;
		private long AV11FormuInstanId ;
		private string AV12TrnMode ;
		private bool AV14InGroup ;
		private string AV13DFElemFormInstVal ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-slot buffers refilled by getResults for each row of cursor 0.
		/// </summary>
		private int[] P00IG2_A113DFFormId ;
		private int[] P00IG2_A114DFFormVer ;
		private int[] P00IG2_A56DFElemVer ;
		private int[] P00IG2_A32DFElemId ;
		private int[] P00IG2_A108DFElemFormPos ;
		private IGxCollection aP4_DynPropertyCollection ;
		[ObjectCollection(ItemType=typeof( SdtDynProperty ))]
		private IGxCollection AV9DynPropertyCollection ;
		private SdtDynProperty AV8DynProperty ;
		private SdtDynProperty GXt_SdtDynProperty1 ;
	}

	/// <summary>
	/// Describes the one DFForm query used by the procedure and maps its parameters and result
	/// columns onto the procedure's buffers.
	/// </summary>
	public class dynformgetcomposition__default : DataStoreHelperBase, IDataStoreHelper
	{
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
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Returns one forward-only cursor per definition; index 0 is the cursor number the
		/// procedure passes to execute, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Built once on first use and shared by all helper instances, so the schema prefix is
		/// fixed at that moment.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00IG2;
				 prmP00IG2 = new Object[] {
				new Object[] {"DFFormId",DB2Type.Integer,6,0} ,
				new Object[] {"DFFormVer",DB2Type.Integer,6,0}
				};
				// Selects element id, version and position for one form id and version; sorting is
				// on the two key columns that the WHERE clause already fixes.
				def= new CursorDef[] {
					new CursorDef("P00IG2", "SELECT DFFormId, DFFormVer, DFElemVer, DFElemId, DFElemFormPos FROM " + GXflowDBSchemaPrefix + "DFForm WHERE DFFormId = ? and DFFormVer = ? ORDER BY DFFormId, DFFormVer  FOR FETCH ONLY",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this,prmP00IG2,100, 0 ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 5 go to buffers 0 to 4 in SELECT order: form id, form version,
				// element version, element id, position.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((int[]) buf[4])[0] = rslt.getInt(5);
					return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds form id and then form version to the two placeholders, matching the
					// order of the execute call's argument array.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
