/*
 * Exports one dynamic form version as an XML string. executePrivate opens the header cursor for
 * the requested form id and version and copies each header row into one SdtDynFormDFForm. For each
 * header row it opens a nested element cursor, loads every element that dynformexistonform accepts
 * through dynformcargarelemento, and appends it to the form's Elementos collection. After both
 * cursors close, the form is serialized with an ISO-8859-1 XML declaration in front. The helper
 * class dynformexportarformulario__default supplies both SQL statements, binds their parameters
 * and unpacks each fetched row into the one-slot arrays that initialize registers with the data
 * store provider.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class dynformexportarformulario : GXProcedure
	{
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in the static field, falling back to
      /// "Default" when the setting is absent; the schema and RI getters below follow the same lazy
      /// pattern with an empty default.
      /// </summary>
      static string GXflowDataStore { get { if (_GXflowDataStore == null){if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";}  return _GXflowDataStore;}}
    static string GXflowDBSchema { get { if (_GXflowDBSchema == null){if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";}  return _GXflowDBSchema;}}
    static string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";}  return _GXFlowDeclareRI;}}
    /// <summary>
    /// Turns a configured schema into a table qualifier, e.g. schema S gives "S." so the SQL names
    /// S.DynFormDFForm; an empty schema adds no prefix.
    /// </summary>
    static string GXflowDBSchemaPrefix{get{ if (GXflowDBSchema != String.Empty) return GXflowDBSchema + ".";else  return String.Empty;}}

		/// <summary>
		/// Standalone entry: builds its own context, loads the configured data stores and marks
		/// itself main, so cleanup later closes the connections it opened.
		/// </summary>
		public dynformexportarformulario( )
		{
			context = new GxContext( );
            DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its connections; IsMain stays false so
		/// cleanup leaves those connections open for the caller.
		/// </summary>
		public dynformexportarformulario( IGxContext context )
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
		/// Synchronous call: stores id and version and resets the result, then must call initialize
		/// before executePrivate because initialize creates the cursor buffers and the provider
		/// that executePrivate reads.
		/// </summary>
		public void execute( int aP0_DFFormId ,
                           int aP1_DFFormVer ,
                           out string aP2_xml )
		{
			this.AV11DFFormId = aP0_DFFormId;
			this.AV12DFFormVer = aP1_DFFormVer;
			this.AV16xml = "" ;
			initialize();
			executePrivate();
			aP2_xml=this.AV16xml;
		}

		/// <summary>
		/// Same sequence as execute, but hands the XML back as the return value.
		/// </summary>
		public string executeUdp( int aP0_DFFormId ,
                                int aP1_DFFormVer )
		{
			this.AV11DFFormId = aP0_DFFormId;
			this.AV12DFFormVer = aP1_DFFormVer;
			this.AV16xml = "" ;
			initialize();
			executePrivate();
			aP2_xml=this.AV16xml;
			return AV16xml ;
		}

		/// <summary>
		/// Runs the export on the thread pool with a new standalone instance that takes its submit
		/// settings from this context; the method returns without waiting for that run to finish.
		/// </summary>
		public void executeSubmit( int aP0_DFFormId ,
                                 int aP1_DFFormVer ,
                                 out string aP2_xml )
		{
			dynformexportarformulario objdynformexportarformulario;
			objdynformexportarformulario = new dynformexportarformulario();
			objdynformexportarformulario.AV11DFFormId = aP0_DFFormId;
			objdynformexportarformulario.AV12DFFormVer = aP1_DFFormVer;
			objdynformexportarformulario.AV16xml = "" ;
			objdynformexportarformulario.context.SetSubmitInitialConfig(context);
			objdynformexportarformulario.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformexportarformulario);
			aP2_xml=this.AV16xml;
		}

		/// <summary>
		/// Thread-pool callback: runs the queued instance, writes any exception to the event log
		/// and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformexportarformulario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00NW2 */
			pr_default.execute(0, new Object[] {AV11DFFormId, AV12DFFormVer});
			// Header loop: rows are fetched until getStatus reports 101, the status this loop
			// treats as no more rows. Every row is copied into the same AV15Formulario, so with
			// several rows the header fields of the last one remain while elements from all of
			// them accumulate.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A114DFFormVer = P00NW2_A114DFFormVer[0] ;
				A113DFFormId = P00NW2_A113DFFormId[0] ;
				A281DFFormGuid = P00NW2_A281DFFormGuid[0] ;
				A138DFFormName = P00NW2_A138DFFormName[0] ;
				A284DFFormPmtWth = P00NW2_A284DFFormPmtWth[0] ;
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
					// Only elements that dynformexistonform accepts for the requested form id and
					// version are exported.
					if ( new dynformexistonform(context).executeUdp( AV11DFFormId, AV12DFFormVer, A32DFElemId, A56DFElemVer, out  AV17InGroup) )
					{
						// A new wrapper is created for each accepted element so entries already
						// added to the collection are not overwritten.
						AV13ElementoFormulario = new SdtDynFormDFForm_ElementoFormulario(context);
						GXt_SdtDynFormDFElem1 = new SdtDynFormDFElem();
						// dynformcargarelemento fills the element through its out parameter,
						// replacing the placeholder created on the previous line.
						new dynformcargarelemento(context ).execute( AV11DFFormId, AV12DFFormVer, A32DFElemId, A56DFElemVer,  0,  0, out  GXt_SdtDynFormDFElem1) ;
						AV13ElementoFormulario.gxTpr_Elemento = GXt_SdtDynFormDFElem1;
						AV13ElementoFormulario.gxTpr_Elementoinhtype = A100DFElemFormInhType;
						AV15Formulario.gxTpr_Elementos.Add(AV13ElementoFormulario, 0);
					}
					// The inner cursor is advanced to its end and closed before the outer one
					// advances, so each header row reopens the element query from the start.
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Serialization happens once, after both loops; if no header row matched, the XML
			// holds the form object as initialize left it. ToXml is given DynFormDFForm and
			// DynForm as its names.
			AV16xml = "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>" + StringUtil.NewLine( ) + AV15Formulario.ToXml(false, true, "DynFormDFForm", "DynForm");
			// executePrivate ends the run itself through cleanup, so callers do not call cleanup
			// afterwards.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance; exitApplication runs in both
		/// cases.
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
		/// Allocates one-slot arrays for each selected column; the provider writes each fetched row
		/// into them, and their order inside each Object[] below must match the buffer indexes used
		/// in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00NW2_A114DFFormVer = new int[1] ;
			P00NW2_A113DFFormId = new int[1] ;
			P00NW2_A281DFFormGuid = new Guid[] {Guid.Empty} ;
			P00NW2_A138DFFormName = new string[] {""} ;
			P00NW2_A284DFFormPmtWth = new int[1] ;
			P00NW2_n284DFFormPmtWth = new bool[] {false} ;
			P00NW2_A283DFFormPmtHgh = new int[1] ;
			P00NW2_n283DFFormPmtHgh = new bool[] {false} ;
			P00NW2_A148DFFormPrefix = new string[] {""} ;
			P00NW2_A282DFFormHelpURL = new string[] {""} ;
			P00NW2_A285DFFormRunDLT = new bool[] {false} ;
			A281DFFormGuid = Guid.Empty;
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
			// Cursor 0 is the form header query and cursor 1 the element query; their buffer lists
			// are registered here in that order.
			pr_default = new DataStoreProvider(context, new dynformexportarformulario__default(),
				new Object[][] {
					new Object[] {
					P00NW2_A114DFFormVer, P00NW2_A113DFFormId, P00NW2_A281DFFormGuid, P00NW2_A138DFFormName, P00NW2_A284DFFormPmtWth, P00NW2_n284DFFormPmtWth, P00NW2_A283DFFormPmtHgh, P00NW2_n283DFFormPmtHgh, P00NW2_A148DFFormPrefix, P00NW2_A282DFFormHelpURL,
					P00NW2_A285DFFormRunDLT
					}
					,
					new Object[] {
					P00NW3_A113DFFormId, P00NW3_A114DFFormVer, P00NW3_A32DFElemId, P00NW3_A56DFElemVer, P00NW3_A100DFElemFormInhType, P00NW3_A108DFElemFormPos
					}
				}
			);
			context.Gx_err = 0;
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
      private string scmdbuf ;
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
      private int[] P00NW3_A113DFFormId ;
      private int[] P00NW3_A114DFFormVer ;
      private int[] P00NW3_A32DFElemId ;
      private int[] P00NW3_A56DFElemVer ;
      private string[] P00NW3_A100DFElemFormInhType ;
      private int[] P00NW3_A108DFElemFormPos ;
      private string aP2_xml ;
      private SdtDynFormDFForm AV15Formulario ;
      private SdtDynFormDFForm_ElementoFormulario AV13ElementoFormulario ;
      private SdtDynFormDFElem GXt_SdtDynFormDFElem1 ;
	}

	/// <summary>
	/// Supplies the provider with the two cursor definitions, binds their parameters and copies
	/// result columns into the registered buffers.
	/// </summary>
	public class dynformexportarformulario__default : DataStoreHelperBase, IDataStoreHelper
	{
		static string GXflowDBSchema { get { if (_GXflowDBSchema == null){if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";}  return _GXflowDBSchema;}}
		static string GXflowDBSchemaPrefix{get{ if (GXflowDBSchema != String.Empty) return GXflowDBSchema + ".";else  return String.Empty;}}

		/// <summary>
		/// Rebuilds the static definitions on every call and wraps each in a ForEachCursor, keeping
		/// index 0 for the header and 1 for elements to match the buffer lists.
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
		/// Both cursors report precision 0; any other cursor number returns false and leaves
		/// precision unchanged.
		/// </summary>
		public bool getPrecision( int cursor ,
                                ref int precision )
		{
			switch ( cursor )
			{
					case 0 :
						precision = 0;
						return true;
					case 1 :
						precision = 0;
						return true;
			}
			return false;
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer. For cursor 0 the columns follow the
		/// SELECT order, but a wasNull flag is stored right after width and after height, so later
		/// columns shift: column 7, the prefix, lands in buf[8] and is read as a string of length
		/// 100.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((Guid[]) buf[2])[0] = rslt.getGuid(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((bool[]) buf[5])[0] = rslt.wasNull();
						((int[]) buf[6])[0] = rslt.getInt(6);
						((bool[]) buf[7])[0] = rslt.wasNull();
						((string[]) buf[8])[0] = rslt.getString(7, 100);
						((string[]) buf[9])[0] = rslt.getVarchar(8);
						((bool[]) buf[10])[0] = rslt.getBool(9);
						return;
					// Cursor 1 stores no null flags; its six columns map one to one onto buf[0] to
					// buf[5].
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

		/// <summary>
		/// The header query joins the per-id maximum version only on DFFormId, so the join never
		/// narrows the version and the WHERE clause picks the requested id and version. The element
		/// query joins on form id, element id and that maximum, so an element returns only when the
		/// requested version is the highest form version recorded for it; e.g. an element listed
		/// under versions 1 and 2 is skipped when exporting version 1. Elements come back ordered
		/// by DFElemFormPos.
		/// </summary>
		protected void cursorDefinitions( )
		{
			Object[] prmP00NW2;
			prmP00NW2 = new Object[] {
			new ParDef("@AV11DFFormId",GXType.Int32,9,0) ,
			new ParDef("@AV12DFFormVer",GXType.Int32,9,0)
			};
			Object[] prmP00NW3;
			prmP00NW3 = new Object[] {
			new ParDef("@DFFormId",GXType.Int32,9,0) ,
			new ParDef("@DFFormVer",GXType.Int32,9,0)
			};
			def = new CursorDef[] {
					new CursorDef("P00NW2", "SELECT T1.DFFormVer, T1.DFFormId, T1.DFFormGuid, T1.DFFormName, T1.DFFormPmtWth, T1.DFFormPmtHgh, T1.DFFormPrefix, T1.DFFormHelpURL, T1.DFFormRunDLT FROM (" + GXflowDBSchemaPrefix + "DynFormDFForm T1 INNER JOIN (SELECT MAX(DFFormVer) AS DFFormVer, DFFormId FROM " + GXflowDBSchemaPrefix + "DynFormDFForm WHERE DFFormId = @AV11DFFormId GROUP BY DFFormId ) T2 ON T2.DFFormId = T1.DFFormId) WHERE T1.DFFormId = @AV11DFFormId and T1.DFFormVer = @AV12DFFormVer ORDER BY T1.DFFormId, T1.DFFormVer ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NW2,100, GxCacheFrequency.OFF,false,false )
					,new CursorDef("P00NW3", "SELECT T1.DFFormId, T1.DFFormVer, T1.DFElemId, T1.DFElemVer, T1.DFElemInhType, T1.DFElemFormPos FROM (" + GXflowDBSchemaPrefix + "DynFormDFFormElem T1 INNER JOIN (SELECT MAX(DFFormVer) AS DFFormVer, DFFormId, DFElemId FROM " + GXflowDBSchemaPrefix + "DynFormDFFormElem WHERE DFFormId = @DFFormId GROUP BY DFFormId, DFElemId ) T2 ON T2.DFFormId = T1.DFFormId AND T2.DFFormVer = T1.DFFormVer AND T2.DFElemId = T1.DFElemId) WHERE T1.DFFormId = @DFFormId and T1.DFFormVer = @DFFormVer ORDER BY T1.DFFormId, T1.DFFormVer, T1.DFElemFormPos ",true, GxErrorMask.GX_NOMASK, false, this,prmP00NW3,100, GxCacheFrequency.OFF,false,false )
					};
			def[0].IsFieldNameByIndex=false;
			def[1].IsFieldNameByIndex=false;
		}

		/// <summary>
		/// For both cursors the form id is bound to position 1 and the version to position 2, in
		/// the order executePrivate packs them.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
			}
		}

		private static string _GXflowDBSchema=null;
		/// <summary>
		/// def is static and shared by all instances; cursorDefinitions replaces it on each
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
	}

}
