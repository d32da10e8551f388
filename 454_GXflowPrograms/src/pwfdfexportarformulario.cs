/*
 * Exports one version of a dynamic form as an XML string. The first query reads the form's header
 * row and copies it into a form object. A second query lists the elements attached to that form
 * version. Each element that passes the pwfdfexistonform check is loaded in full by
 * pwfdfloadelement and appended to the form's element collection. The form object is then
 * serialized behind an XML declaration. The helper class pwfdfexportarformulario__default defines
 * both SQL statements and copies each fetched row into the single-slot arrays that ExecutePrivate
 * reads.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	/// <summary>
	/// Procedure object that is used once per call: execute stores the inputs in fields, initialize
	/// builds fresh buffers and the data-store provider, and ExecutePrivate fills AV16xml and calls
	/// cleanup at its end.
	/// </summary>
	public class pwfdfexportarformulario : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Read from configuration on first use and cached in a static field, so every instance in
		/// the process sees the same value; when the key is missing it falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Cached in a static field in the same way; a missing key becomes an empty string, which
		/// means no schema qualifier.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Builds the prefix put in front of table names in the SQL, e.g. schema "wf" gives "wf."
		/// and so "wf.[DynFormDFForm]"; with no schema the table name is used bare.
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
		/// Used when this procedure runs as the entry point: it creates and owns its own context
		/// and data stores, and IsMain makes cleanup close the connections.
		/// </summary>
		public pwfdfexportarformulario( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain=false
		/// leaves the connections open for the caller.
		/// </summary>
		public pwfdfexportarformulario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The output is only assigned after ExecutePrivate returns. Calling initialize first
		/// resets every buffer and the form object, so a reused instance does not carry over
		/// elements from an earlier call.
		/// </summary>
		public void execute( int aP0_DFFormId ,
							 int aP1_DFFormVer ,
							 out string aP2_xml )
		{
			this.AV11DFFormId = aP0_DFFormId;
			this.AV12DFFormVer = aP1_DFFormVer;
			this.AV16xml = "" ;
			initialize();
			ExecutePrivate();
			aP2_xml=this.AV16xml;
		}

		/// <summary>
		/// Function-style wrapper that returns the same XML that execute writes to its out
		/// parameter.
		/// </summary>
		public string executeUdp( int aP0_DFFormId ,
								  int aP1_DFFormVer )
		{
			execute(aP0_DFFormId, aP1_DFFormVer, out aP2_xml);
			return AV16xml ;
		}

		public void executeSubmit( int aP0_DFFormId ,
								   int aP1_DFFormVer ,
								   out string aP2_xml )
		{
			this.AV11DFFormId = aP0_DFFormId;
			this.AV12DFFormVer = aP1_DFFormVer;
			this.AV16xml = "" ;
			SubmitImpl();
			aP2_xml=this.AV16xml;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00NW2 */
			pr_default.execute(0, new Object[] {AV11DFFormId, AV12DFFormVer});
			// Status 101 means no row was found. In that case the header is never copied, and the
			// XML below serializes the empty form object created in initialize.
			if ( (pr_default.getStatus(0) != 101) )
			{
				A114DFFormVer = P00NW2_A114DFFormVer[0] ;
				A113DFFormId = P00NW2_A113DFFormId[0] ;
				A281DFFormGuid = P00NW2_A281DFFormGuid[0] ;
				A138DFFormName = P00NW2_A138DFFormName[0] ;
				A284DFFormPmtWth = P00NW2_A284DFFormPmtWth[0] ;
				// The n-prefixed flags record whether the width and height columns were SQL NULL.
				// Only the values themselves are copied into the form object.
				n284DFFormPmtWth = P00NW2_n284DFFormPmtWth[0] ;
				A283DFFormPmtHgh = P00NW2_A283DFFormPmtHgh[0] ;
				n283DFFormPmtHgh = P00NW2_n283DFFormPmtHgh[0] ;
				A148DFFormPrefix = P00NW2_A148DFFormPrefix[0] ;
				A282DFFormHelpURL = P00NW2_A282DFFormHelpURL[0] ;
				A285DFFormRunDLT = P00NW2_A285DFFormRunDLT[0] ;
				AV15Formulario.gxTpr_Dfformguid = A281DFFormGuid;
				AV15Formulario.gxTpr_Dfformname = A138DFFormName;
				AV15Formulario.gxTpr_Dfformpmtwth = A284DFFormPmtWth;
				AV15Formulario.gxTpr_Dfformpmthgh = A283DFFormPmtHgh;
				AV15Formulario.gxTpr_Dfformprefix = A148DFFormPrefix;
				AV15Formulario.gxTpr_Dfformhelpurl = A282DFFormHelpURL;
				AV15Formulario.gxTpr_Dfformrundlt = A285DFFormRunDLT;
				/* Using cursor P00NW3 */
				pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A32DFElemId = P00NW3_A32DFElemId[0] ;
					A56DFElemVer = P00NW3_A56DFElemVer[0] ;
					A100DFElemFormInhType = P00NW3_A100DFElemFormInhType[0] ;
					A108DFElemFormPos = P00NW3_A108DFElemFormPos[0] ;
					// Only elements for which this check returns true are exported; any other rows
					// are skipped, but the loop still advances.
					if ( new pwfdfexistonform(context).executeUdp( AV11DFFormId, AV12DFFormVer, A32DFElemId, A56DFElemVer, out  AV17InGroup) )
					{
						// A new wrapper is created on each pass so that every entry added to the
						// collection is a separate object rather than one reused reference.
						AV13ElementoFormulario = new SdtDynFormDFForm_ElementoFormulario(context);
						GXt_SdtDynFormDFElem1 = new SdtDynFormDFElem();
						// Loads the complete element definition for this form, version and
						// element. The zeros are passed through unchanged as the last two inputs.
						new pwfdfloadelement(context ).execute( AV11DFFormId, AV12DFFormVer, A32DFElemId, A56DFElemVer, 0, 0, out  GXt_SdtDynFormDFElem1) ;
						AV13ElementoFormulario.gxTpr_Elemento = GXt_SdtDynFormDFElem1;
						AV13ElementoFormulario.gxTpr_Elementoinhtype = A100DFElemFormInhType;
						AV15Formulario.gxTpr_Elementos.Add(AV13ElementoFormulario, 0);
					}
					pr_default.readNext(1);
				}
				// The inner cursor is closed before the outer one, inside the branch where it was
				// opened.
				pr_default.close(1);
			}
			pr_default.close(0);
			// The declaration passes through context.GetMessage before the newline and the form's
			// XML are appended. The resulting string is what execute and executeUdp return.
			AV16xml = context.GetMessage( "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>", "") + StringUtil.NewLine( ) + AV15Formulario.ToXml(false, true, "", "") ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Each P00NW* array has length 1 and holds the current row of its cursor; getResults
		/// writes slot 0 and ExecutePrivate copies it out. These arrays must exist before the
		/// provider below is built, because it keeps references to them.
		/// </summary>
		public override void initialize( )
		{
			AV16xml = "";
			P00NW2_A114DFFormVer = new int[1] ;
			P00NW2_A113DFFormId = new int[1] ;
			P00NW2_A281DFFormGuid = new Guid[] {System.Guid.Empty} ;
			P00NW2_A138DFFormName = new string[] {""} ;
			P00NW2_A284DFFormPmtWth = new int[1] ;
			P00NW2_n284DFFormPmtWth = new bool[] {false} ;
			P00NW2_A283DFFormPmtHgh = new int[1] ;
			P00NW2_n283DFFormPmtHgh = new bool[] {false} ;
			P00NW2_A148DFFormPrefix = new string[] {""} ;
			P00NW2_A282DFFormHelpURL = new string[] {""} ;
			P00NW2_A285DFFormRunDLT = new bool[] {false} ;
			A281DFFormGuid = System.Guid.Empty;
			A138DFFormName = "";
			A148DFFormPrefix = "";
			A282DFFormHelpURL = "";
			AV15Formulario = new SdtDynFormDFForm(context);
			P00NW3_A113DFFormId = new int[1] ;
			P00NW3_A114DFFormVer = new int[1] ;
			P00NW3_A32DFElemId = new int[1] ;
			P00NW3_A56DFElemVer = new int[1] ;
			P00NW3_A100DFElemFormInhType = new string[] {""} ;
			P00NW3_A108DFElemFormPos = new int[1] ;
			A100DFElemFormInhType = "";
			AV13ElementoFormulario = new SdtDynFormDFForm_ElementoFormulario(context);
			GXt_SdtDynFormDFElem1 = new SdtDynFormDFElem(context);
			// The position of each array in these lists must match the buf index that getResults
			// writes for the same cursor, e.g. buf[2] of cursor 0 is P00NW2_A281DFFormGuid.
			// Reordering one side without the other puts values in the wrong fields.
			pr_default = new DataStoreProvider(context, new pwfdfexportarformulario__default(),
				new Object[][] {
					new Object[] {
					P00NW2_A114DFFormVer, P00NW2_A113DFFormId, P00NW2_A281DFFormGuid, P00NW2_A138DFFormName, P00NW2_A284DFFormPmtWth, P00NW2_n284DFFormPmtWth, P00NW2_A283DFFormPmtHgh, P00NW2_n283DFFormPmtHgh, P00NW2_A148DFFormPrefix, P00NW2_A282DFFormHelpURL,
					P00NW2_A285DFFormRunDLT
					}
					, new Object[] {
					P00NW3_A113DFFormId, P00NW3_A114DFFormVer, P00NW3_A32DFElemId, P00NW3_A56DFElemVer, P00NW3_A100DFElemFormInhType, P00NW3_A108DFElemFormPos
					}
				}
			);
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		private int AV11DFFormId ;
		private int AV12DFFormVer ;
		private int A114DFFormVer ;
		private int A113DFFormId ;
		private int A284DFFormPmtWth ;
		private int A283DFFormPmtHgh ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int A108DFElemFormPos ;
		private string A138DFFormName ;
		private string A100DFElemFormInhType ;
		private bool n284DFFormPmtWth ;
		private bool n283DFFormPmtHgh ;
		private bool A285DFFormRunDLT ;
		private bool AV17InGroup ;
		private string AV16xml ;
		private string A148DFFormPrefix ;
		private string A282DFFormHelpURL ;
		private Guid A281DFFormGuid ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00NW2_A114DFFormVer ;
		private int[] P00NW2_A113DFFormId ;
		private Guid[] P00NW2_A281DFFormGuid ;
		private string[] P00NW2_A138DFFormName ;
		private int[] P00NW2_A284DFFormPmtWth ;
		private bool[] P00NW2_n284DFFormPmtWth ;
		private int[] P00NW2_A283DFFormPmtHgh ;
		private bool[] P00NW2_n283DFFormPmtHgh ;
		private string[] P00NW2_A148DFFormPrefix ;
		private string[] P00NW2_A282DFFormHelpURL ;
		private bool[] P00NW2_A285DFFormRunDLT ;
		private SdtDynFormDFForm AV15Formulario ;
		private int[] P00NW3_A113DFFormId ;
		private int[] P00NW3_A114DFFormVer ;
		private int[] P00NW3_A32DFElemId ;
		private int[] P00NW3_A56DFElemVer ;
		private string[] P00NW3_A100DFElemFormInhType ;
		private int[] P00NW3_A108DFElemFormPos ;
		private SdtDynFormDFForm_ElementoFormulario AV13ElementoFormulario ;
		private SdtDynFormDFElem GXt_SdtDynFormDFElem1 ;
		private string aP2_xml ;
	}

	/// <summary>
	/// Supplies the data-store name, the two cursor definitions and the mapping from result columns
	/// to buffers used by pr_default above.
	/// </summary>
	public class pwfdfexportarformulario__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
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

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Cursor indexes 0 and 1 here are the numbers passed to pr_default.execute and readNext in
		/// ExecutePrivate.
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
		/// Static and built only once, so the schema prefix that is current at the first call is
		/// fixed into the SQL for the rest of the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00NW2;
				 prmP00NW2 = new Object[] {
				new ParDef("@AV11DFFormId",GXType.Int32,9,0) ,
				new ParDef("@AV12DFFormVer",GXType.Int32,9,0)
				} ;
				 Object[] prmP00NW3;
				 prmP00NW3 = new Object[] {
				new ParDef("@DFFormId",GXType.Int32,9,0) ,
				new ParDef("@DFFormVer",GXType.Int32,9,0)
				} ;
				// Both statements use bracketed names and OPTION (OPTIMIZE FOR UNKNOWN), which are
				// SQL Server syntax. Their column order is the order that getResults reads by
				// ordinal.
				def= new CursorDef[] {
					new CursorDef("P00NW2", "SELECT [DFFormVer], [DFFormId], [DFFormGuid], [DFFormName], [DFFormPmtWth], [DFFormPmtHgh], [DFFormPrefix], [DFFormHelpURL], [DFFormRunDLT] FROM " + GXflowDBSchemaPrefix + "[DynFormDFForm] WHERE [DFFormId] = @AV11DFFormId and [DFFormVer] = @AV12DFFormVer ORDER BY [DFFormId], [DFFormVer]  OPTION (OPTIMIZE FOR UNKNOWN)",true, GxErrorMask.GX_NOMASK, false, this,prmP00NW2,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00NW3", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFElemFormInhType], [DFElemFormPos] FROM " + GXflowDBSchemaPrefix + "[DynFormDFElem] WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer ORDER BY [DFFormId], [DFFormVer] OPTION (OPTIMIZE FOR UNKNOWN)",true, GxErrorMask.GX_NOMASK, false, this,prmP00NW3,100, GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Column ordinals are 1-based and follow the SELECT lists. The buf index follows the array
		/// order given in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Width and height are each read twice: once for the value and once
						// through wasNull on the same ordinal, which fills the matching nullness
						// flag.
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((Guid[]) buf[2])[0] = rslt.getGuid(3);
							((string[]) buf[3])[0] = rslt.getVarchar(4);
							((int[]) buf[4])[0] = rslt.getInt(5);
							((bool[]) buf[5])[0] = rslt.wasNull(5);
							((int[]) buf[6])[0] = rslt.getInt(6);
							((bool[]) buf[7])[0] = rslt.wasNull(6);
							((string[]) buf[8])[0] = rslt.getVarchar(7);
							((string[]) buf[9])[0] = rslt.getVarchar(8);
							((bool[]) buf[10])[0] = rslt.getBool(9);
							return;
						// DFElemFormPos (ordinal 6) is read into buf[5] even though the query's
						// ORDER BY covers only form id and version.
						case 1 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							((int[]) buf[3])[0] = rslt.getInt(4);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							((int[]) buf[5])[0] = rslt.getInt(6);
							return;
			}
		}

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
	}

}
