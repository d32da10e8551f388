/*
 * Builds one SdtDynProperty description of a dynamic-form element, picked by element id and
 * version, by reading that element's row through cursor 0 of pr_default and filling the result's
 * fields from a series of helper procedures. Callers use execute, executeUdp or executeSubmit;
 * each copies the arguments into instance fields, creates a fresh result, calls initialize to set
 * up the cursor buffers and data store provider, and then runs executePrivate. executePrivate
 * reads the first matching row, calls the helpers in a fixed sequence, closes the cursor and calls
 * cleanup. Configuration values for the data store name and schema are read once from Config and
 * cached in static fields.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs
{
	/// <summary>
	/// AV-prefixed fields hold the call's inputs, A-prefixed fields hold the current row's columns
	/// with n-prefixed null flags beside them, and GXt-prefixed fields are temporaries reused
	/// across helper calls.
	/// </summary>
	public class dynformgetdynproperty : GXProcedure
	{
		private int AV8FormuId ;
		private int AV10FormuVer ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int AV12ParentDFElemId ;
		private int AV13ParentDFElemVer ;
		private int A8DFDomId ;
		private long AV9FormuInstanId ;
		private string AV14TrnMode ;
		private string scmdbuf ;
		private string A36DFDomType ;
		private string A37DFElemType ;
		private string A27DFElemDsp ;
		private string A13DFDomDsp ;
		private string GXt_char1 ;
		private bool AV5createForm ;
		private bool n8DFDomId ;
		private bool n27DFElemDsp ;
		private bool n44DFElemLoadPrgName ;
		private bool n13DFDomDsp ;
		private bool A40DFElemIsVis ;
		private string A44DFElemLoadPrgName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output buffers registered with the DataStoreProvider in initialize;
		/// executePrivate copies index 0 of each into the matching A-prefixed field after the
		/// cursor runs.
		/// </summary>
		private int[] P00022_A32DFElemId ;
		private int[] P00022_A56DFElemVer ;
		private string[] P00022_A36DFDomType ;
		private int[] P00022_A8DFDomId ;
		private bool[] P00022_n8DFDomId ;
		private string[] P00022_A37DFElemType ;
		private string[] P00022_A27DFElemDsp ;
		private bool[] P00022_n27DFElemDsp ;
		private string[] P00022_A44DFElemLoadPrgName ;
		private bool[] P00022_n44DFElemLoadPrgName ;
		private string[] P00022_A13DFDomDsp ;
		private bool[] P00022_n13DFDomDsp ;
		private bool[] P00022_A40DFElemIsVis ;
		private SdtDynProperty aP9_Gxm1dynproperty ;
		private GxSimpleCollection<string> GXt_objcol_char4 ;
		private GXBaseCollection<SdtDynProperty> GXt_objcol_SdtDynProperty2 ;
		private GXBaseCollection<SdtDynProperty_Action> GXt_objcol_SdtDynProperty_Action5 ;
		private SdtDynFormDFElem AV7ElementoFormulario ;
		private SdtDynFormDFElem GXt_SdtDynFormDFElem3 ;
		private SdtDynProperty Gxm1dynproperty ;

		/// <summary>
		/// Synchronous entry point; the result reaches the caller through the out parameter only
		/// after executePrivate has finished.
		/// </summary>
		public void execute( bool aP0_createForm ,
		                     string aP1_TrnMode ,
		                     long aP2_FormuInstanId ,
		                     int aP3_FormuId ,
		                     int aP4_FormuVer ,
		                     int aP5_DFElemId ,
		                     int aP6_DFElemVer ,
		                     int aP7_ParentDFElemId ,
		                     int aP8_ParentDFElemVer ,
		                     out SdtDynProperty aP9_Gxm1dynproperty )
		{
			this.AV5createForm = aP0_createForm;
			this.AV14TrnMode = aP1_TrnMode;
			this.AV9FormuInstanId = aP2_FormuInstanId;
			this.AV8FormuId = aP3_FormuId;
			this.AV10FormuVer = aP4_FormuVer;
			// Element id and version go straight into the row fields because executePrivate passes
			// them as the cursor's parameters.
			this.A32DFElemId = aP5_DFElemId;
			this.A56DFElemVer = aP6_DFElemVer;
			this.AV12ParentDFElemId = aP7_ParentDFElemId;
			this.AV13ParentDFElemVer = aP8_ParentDFElemVer;
			// A new result object is made on every call so values from an earlier run cannot carry
			// over; initialize must come next because executePrivate needs pr_default and the
			// buffers it creates.
			this.Gxm1dynproperty = new SdtDynProperty(context) ;
			initialize();
			executePrivate();
			aP9_Gxm1dynproperty=this.Gxm1dynproperty;
		}

		/// <summary>
		/// Same steps as execute, but the result is also returned, so the procedure can be used as
		/// a function.
		/// </summary>
		public SdtDynProperty executeUdp( bool aP0_createForm ,
		                                  string aP1_TrnMode ,
		                                  long aP2_FormuInstanId ,
		                                  int aP3_FormuId ,
		                                  int aP4_FormuVer ,
		                                  int aP5_DFElemId ,
		                                  int aP6_DFElemVer ,
		                                  int aP7_ParentDFElemId ,
		                                  int aP8_ParentDFElemVer )
		{
			this.AV5createForm = aP0_createForm;
			this.AV14TrnMode = aP1_TrnMode;
			this.AV9FormuInstanId = aP2_FormuInstanId;
			this.AV8FormuId = aP3_FormuId;
			this.AV10FormuVer = aP4_FormuVer;
			this.A32DFElemId = aP5_DFElemId;
			this.A56DFElemVer = aP6_DFElemVer;
			this.AV12ParentDFElemId = aP7_ParentDFElemId;
			this.AV13ParentDFElemVer = aP8_ParentDFElemVer;
			this.Gxm1dynproperty = new SdtDynProperty(context) ;
			initialize();
			executePrivate();
			aP9_Gxm1dynproperty=this.Gxm1dynproperty;
			return Gxm1dynproperty ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a second instance, so the arguments are
		/// copied into that instance instead of this one.
		/// </summary>
		public void executeSubmit( bool aP0_createForm ,
		                           string aP1_TrnMode ,
		                           long aP2_FormuInstanId ,
		                           int aP3_FormuId ,
		                           int aP4_FormuVer ,
		                           int aP5_DFElemId ,
		                           int aP6_DFElemVer ,
		                           int aP7_ParentDFElemId ,
		                           int aP8_ParentDFElemVer ,
		                           out SdtDynProperty aP9_Gxm1dynproperty )
		{
			dynformgetdynproperty objdynformgetdynproperty;
			objdynformgetdynproperty = new dynformgetdynproperty();
			objdynformgetdynproperty.AV5createForm = aP0_createForm;
			objdynformgetdynproperty.AV14TrnMode = aP1_TrnMode;
			objdynformgetdynproperty.AV9FormuInstanId = aP2_FormuInstanId;
			objdynformgetdynproperty.AV8FormuId = aP3_FormuId;
			objdynformgetdynproperty.AV10FormuVer = aP4_FormuVer;
			objdynformgetdynproperty.A32DFElemId = aP5_DFElemId;
			objdynformgetdynproperty.A56DFElemVer = aP6_DFElemVer;
			objdynformgetdynproperty.AV12ParentDFElemId = aP7_ParentDFElemId;
			objdynformgetdynproperty.AV13ParentDFElemVer = aP8_ParentDFElemVer;
			objdynformgetdynproperty.Gxm1dynproperty = new SdtDynProperty(context) ;
			// The new instance's context takes its initial settings from the caller's context
			// before initialize runs.
			objdynformgetdynproperty.context.SetSubmitInitialConfig(context);
			objdynformgetdynproperty.initialize();
			// The method returns right after queueing the work and does not wait for the worker to
			// finish.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objdynformgetdynproperty);
			aP9_Gxm1dynproperty=this.Gxm1dynproperty;
		}

		/// <summary>
		/// Worker-thread body: any exception from executePrivate is written to the event log and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dynformgetdynproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00022 */
			pr_default.execute(0, new Object[] {A32DFElemId, A56DFElemVer});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36DFDomType = P00022_A36DFDomType[0];
				A8DFDomId = P00022_A8DFDomId[0];
				n8DFDomId = P00022_n8DFDomId[0];
				A37DFElemType = P00022_A37DFElemType[0];
				A27DFElemDsp = P00022_A27DFElemDsp[0];
				n27DFElemDsp = P00022_n27DFElemDsp[0];
				A44DFElemLoadPrgName = P00022_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = P00022_n44DFElemLoadPrgName[0];
				A13DFDomDsp = P00022_A13DFDomDsp[0];
				n13DFDomDsp = P00022_n13DFDomDsp[0];
				A40DFElemIsVis = P00022_A40DFElemIsVis[0];
				A36DFDomType = P00022_A36DFDomType[0];
				A13DFDomDsp = P00022_A13DFDomDsp[0];
				n13DFDomDsp = P00022_n13DFDomDsp[0];
				// The same temporary string receives each helper's out value and is copied into
				// the result before the next helper runs.
				GXt_char1 = "";
				new dynformgetelementidfromdb(context ).execute(  A32DFElemId,  A56DFElemVer, out  GXt_char1) ;
				Gxm1dynproperty.gxTpr_Id = GXt_char1;
				GXt_char1 = "";
				// The parent id and version are passed by reference, so whatever dynformgetmode
				// leaves in them is what dynformsdtdfelemchooseload receives later.
				new dynformgetmode(context ).execute(  AV5createForm,  AV14TrnMode,  AV8FormuId,  AV10FormuVer,  A32DFElemId,  A56DFElemVer, ref  AV12ParentDFElemId, ref  AV13ParentDFElemVer, out  GXt_char1) ;
				Gxm1dynproperty.gxTpr_Mode = GXt_char1;
				GXt_char1 = "";
				new dynformgettype(context ).execute(  A37DFElemType,  A8DFDomId,  A36DFDomType,  AV5createForm, out  GXt_char1) ;
				Gxm1dynproperty.gxTpr_Type = GXt_char1;
				GXt_char1 = "";
				new dynformgetedittype(context ).execute(  A27DFElemDsp,  A8DFDomId,  AV5createForm, out  GXt_char1) ;
				Gxm1dynproperty.gxTpr_Uitypeeditor = GXt_char1;
				// The viewer type is always "default", whatever the row holds.
				Gxm1dynproperty.gxTpr_Uitypeviewer = "default";
				// Valid values are loaded only when the domain type is "enum" or "list" or the
				// domain display is "combo"; for example, a "text" domain shown as "combo" still
				// gets them, while for any other element Validvalues is left unset.
				if ( ( StringUtil.StrCmp(A36DFDomType, "enum") == 0 ) || ( StringUtil.StrCmp(A36DFDomType, "list") == 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "combo") == 0 ) )
				{
					GXt_objcol_SdtDynProperty2 = new GXBaseCollection<SdtDynProperty>();
					new dynformgetvalues(context ).execute(  AV5createForm,  A8DFDomId,  A13DFDomDsp,  A27DFElemDsp,  A44DFElemLoadPrgName, out  GXt_objcol_SdtDynProperty2) ;
					Gxm1dynproperty.gxTpr_Validvalues = GXt_objcol_SdtDynProperty2;
				}
				// chooseload receives the current element record by reference and fills or
				// replaces it; that record then feeds dynformgetmetadata and supplies the name and
				// prompt flag set below, so this call has to come before them.
				GXt_SdtDynFormDFElem3 = AV7ElementoFormulario;
				new dynformsdtdfelemchooseload(context ).execute(  AV8FormuId,  AV10FormuVer,  A32DFElemId,  A56DFElemVer,  AV12ParentDFElemId,  AV13ParentDFElemVer, ref  GXt_SdtDynFormDFElem3) ;
				AV7ElementoFormulario = GXt_SdtDynFormDFElem3;
				GXt_objcol_SdtDynProperty2 = new GXBaseCollection<SdtDynProperty>();
				// Metadata is built from the record loaded by chooseload rather than from the
				// cursor row, except for the domain id, which comes from the row.
				new dynformgetmetadata(context ).execute(  AV14TrnMode,  AV5createForm,  AV9FormuInstanId,  A8DFDomId,  AV8FormuId,  AV10FormuVer,  AV7ElementoFormulario.gxTpr_Dfelemid,  AV7ElementoFormulario.gxTpr_Dfelemver,  AV7ElementoFormulario.gxTpr_Dfelemtype,  AV7ElementoFormulario.gxTpr_Dfelemdsp,  AV7ElementoFormulario.gxTpr_Dfelemlen,  AV7ElementoFormulario.gxTpr_Dfelemwth,  AV7ElementoFormulario.gxTpr_Dfelemcntdec,  AV7ElementoFormulario.gxTpr_Dfelemcntrows,  AV7ElementoFormulario.gxTpr_Dfelemcntcols,  AV7ElementoFormulario.gxTpr_Dfelemhaspmpt,  AV7ElementoFormulario.gxTpr_Dfelemdatesel,  AV7ElementoFormulario.gxTpr_Dfelemloadprgname,  AV7ElementoFormulario.gxTpr_Dfelemdscprgname,  AV7ElementoFormulario.gxTpr_Dfelemmincntcharsugg,  AV7ElementoFormulario.gxTpr_Dfelemforcesuggsel,  AV7ElementoFormulario.gxTpr_Dfelemmaxsuggres,  AV7ElementoFormulario.gxTpr_Dfelemisord,  AV7ElementoFormulario.gxTpr_Dfelemusebtns,  AV7ElementoFormulario.gxTpr_Dfelemallowins,  AV7ElementoFormulario.gxTpr_Dfelemallowupd,  AV7ElementoFormulario.gxTpr_Dfelemallowdlt,  AV7ElementoFormulario.gxTpr_Dfelemregexval,  AV7ElementoFormulario.gxTpr_Dfelemisflt,  AV7ElementoFormulario.gxTpr_Dfelemcmpwth,  AV7ElementoFormulario.gxTpr_Dfelemlblwth,  AV7ElementoFormulario.gxTpr_Dfelemisvis,  AV7ElementoFormulario.gxTpr_Dfelemiscolap,  AV7ElementoFormulario.gxTpr_Dfelemisvisprt,  AV7ElementoFormulario.gxTpr_Dfelemdftval,  AV7ElementoFormulario.gxTpr_Dfelemfiletype,  AV7ElementoFormulario.gxTpr_Dfelemclsname,  AV7ElementoFormulario.gxTpr_Dfelemshwnbr,  AV7ElementoFormulario.gxTpr_Dfelemshwnbrlbl,  AV7ElementoFormulario.gxTpr_Dfelembtnpos, out  GXt_objcol_SdtDynProperty2) ;
				Gxm1dynproperty.gxTpr_Metadata = GXt_objcol_SdtDynProperty2;
				GXt_objcol_SdtDynProperty2 = new GXBaseCollection<SdtDynProperty>();
				// Composition uses the element id and version from the cursor parameters, not the
				// ones in the loaded record.
				new dynformgetsubelementcomposition(context ).execute(  AV5createForm,  AV14TrnMode,  AV9FormuInstanId,  AV8FormuId,  AV10FormuVer,  A32DFElemId,  A56DFElemVer, out  GXt_objcol_SdtDynProperty2) ;
				Gxm1dynproperty.gxTpr_Composition = GXt_objcol_SdtDynProperty2;
				Gxm1dynproperty.gxTpr_Name = AV7ElementoFormulario.gxTpr_Dfelemname;
				GXt_objcol_char4 = new GxSimpleCollection<string>();
				// The rules helper receives the visibility flag read from the row.
				new dynformgetrules(context ).execute(  AV5createForm,  AV8FormuId,  AV10FormuVer,  A32DFElemId,  A56DFElemVer,  A40DFElemIsVis, out  GXt_objcol_char4) ;
				Gxm1dynproperty.gxTpr_Rules = GXt_objcol_char4;
				GXt_objcol_SdtDynProperty_Action5 = new GXBaseCollection<SdtDynProperty_Action>();
				// Actions combine the prompt flag from the loaded record with the load program
				// name read from the row.
				new dynformgetactions(context ).execute(  AV5createForm,  AV7ElementoFormulario.gxTpr_Dfelemhaspmpt,  A44DFElemLoadPrgName,  AV8FormuId,  AV10FormuVer,  A32DFElemId,  A56DFElemVer,  AV9FormuInstanId, out  GXt_objcol_SdtDynProperty_Action5) ;
				Gxm1dynproperty.gxTpr_Actions = GXt_objcol_SdtDynProperty_Action5;
				// Leaving the loop here means at most one row is used and no further fetch is
				// made.
				break;
			}
			// The cursor is closed whether or not a row was found, and cleanup then runs on this
			// same instance.
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when IsMain is set, which happens in the parameterless
		/// constructor that creates its own context; an instance sharing a caller's context leaves
		/// them open. exitApplication runs in both cases.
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
		/// Allocates the one-element buffers and hands them, in the order listed, to a
		/// DataStoreProvider whose cursor definitions come from dynformgetdynproperty__default;
		/// this must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00022_A32DFElemId = new int[1] ;
			P00022_A56DFElemVer = new int[1] ;
			P00022_A36DFDomType = new string[] {""} ;
			P00022_A8DFDomId = new int[1] ;
			P00022_n8DFDomId = new bool[] {false} ;
			P00022_A37DFElemType = new string[] {""} ;
			P00022_A27DFElemDsp = new string[] {""} ;
			P00022_n27DFElemDsp = new bool[] {false} ;
			P00022_A44DFElemLoadPrgName = new string[] {""} ;
			P00022_n44DFElemLoadPrgName = new bool[] {false} ;
			P00022_A13DFDomDsp = new string[] {""} ;
			P00022_n13DFDomDsp = new bool[] {false} ;
			P00022_A40DFElemIsVis = new bool[] {false} ;
			A36DFDomType = "";
			A37DFElemType = "";
			A27DFElemDsp = "";
			A44DFElemLoadPrgName = "";
			A13DFDomDsp = "";
			GXt_char1 = "";
			AV7ElementoFormulario = new SdtDynFormDFElem(context);
			GXt_SdtDynFormDFElem3 = new SdtDynFormDFElem(context);
			GXt_objcol_SdtDynProperty2 = new GXBaseCollection<SdtDynProperty>( context, "DynProperty", "DynForm");
			GXt_objcol_char4 = new GxSimpleCollection<string>();
			GXt_objcol_SdtDynProperty_Action5 = new GXBaseCollection<SdtDynProperty_Action>( context, "DynProperty.Action", "DynForm");
			pr_default = new DataStoreProvider(context, new dynformgetdynproperty__default(),
				new Object[][] {
					new Object[] {
					P00022_A32DFElemId, P00022_A56DFElemVer, P00022_A36DFDomType, P00022_A8DFDomId, P00022_n8DFDomId, P00022_A37DFElemType, P00022_A27DFElemDsp, P00022_n27DFElemDsp, P00022_A44DFElemLoadPrgName, P00022_n44DFElemLoadPrgName,
					P00022_A13DFDomDsp, P00022_n13DFDomDsp, P00022_A40DFElemIsVis
					}
				}
			);
			// The error code on the context is reset to 0, so a value left by earlier work on a
			// shared context is not taken as this run's result.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static caches shared by every instance in the process; null means the setting has not
		/// been read yet.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					// When the configuration key is absent, the data store name falls back to
					// "Default".
					if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					// When the key is absent, the schema is empty, which means no schema
					// qualifier.
					if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// For example, a schema "wf" gives the prefix "wf.", and an empty schema gives an empty
		/// prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema+"." ;
				return string.Empty ;
			}
		}

		/// <summary>
		/// Standalone constructor: creates and owns its own context, loads the data stores into it,
		/// marks the instance as main so cleanup closes connections, and sets the default theme.
		/// </summary>
		public dynformgetdynproperty( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM") ;
			// The default data store is the one named by the GXflowDataStore setting, or "Default"
			// when it is not configured.
			dsDefault = context.GetDataStore( GXflowDataStore) ;
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, so IsMain is false and cleanup leaves
		/// that context's connections open.
		/// </summary>
		public dynformgetdynproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore( "GAM") ;
			dsDefault = context.GetDataStore( GXflowDataStore) ;
		}

		public void release( )
		{
		}
	}

}
