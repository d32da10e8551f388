/*
 * Looks up one dynamic-form element by id and version and builds a single read-only SdtDynProperty
 * that describes it. Each public entry point copies its arguments into fields, creates a fresh
 * output object, calls initialize to bind the single-row buffers to the cursor provider, and then
 * runs executePrivate. executePrivate reads at most the first row of cursor P00042. It fills the
 * property's id, name and value, and gets its metadata collection from dynformgetmetadata. If the
 * cursor returns no row, the caller gets the blank property that was created before the query.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;

namespace GXflow.Programs
{
	public class dynformgetdynpropdescription : GXProcedure
	{
      /// <summary>
      /// Read lazily from configuration and cached in a static field, so every instance shares the
      /// first value read. If the key is missing, GetValueOf returns false and the name falls back
      /// to "Default". The constructors use it to choose the data store.
      /// </summary>
      private string GXflowDataStore => _GXflowDataStore ?? (_GXflowDataStore = GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ? _GXflowDataStore : "Default");
      /// <summary>
      /// Cached the same way as the data store name, but falls back to an empty string, which means
      /// no schema.
      /// </summary>
      private string GXflowDBSchema => _GXflowDBSchema ?? (_GXflowDBSchema = GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ? _GXflowDBSchema : "");
      /// <summary>
      /// Cached the same way, with an empty-string fallback.
      /// </summary>
      private string GXFlowDeclareRI => _GXFlowDeclareRI ?? (_GXFlowDeclareRI = GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ? _GXFlowDeclareRI : "");
      /// <summary>
      /// Builds a qualifier to put in front of table names. For example, schema "wf" gives "wf.",
      /// and an empty schema gives an empty prefix rather than a lone ".".
      /// </summary>
      private string GXflowDBSchemaPrefix => (GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty;
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores. It sets
      /// IsMain so that cleanup also closes the connections this instance opened.
      /// </summary>
      public dynformgetdynpropdescription()
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
 		 dsGAM = context.GetDataStore("GAM");
 		 dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      	}
      /// <summary>
      /// Constructor used when another program already owns the context. IsMain stays false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public dynformgetdynpropdescription( GeneXus.Application.IGxContext context)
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
		/// Synchronous entry point. The result comes back through the out parameter once
		/// executePrivate has finished.
		/// </summary>
		public void execute(int aP0_FormuId ,
                           int aP1_FormuVer ,
                           int aP2_ElementoId ,
                           int aP3_ElementoVer ,
                           bool aP4_ForGrid ,
                           long aP5_FormuInstanId ,
                           string aP6_DFElemFormInstVal ,
                           out SdtDynProperty aP7_Gxm1dynproperty )
		{
			this.AV11FormuId = aP0_FormuId;
			this.AV9FormuVer = aP1_FormuVer;
			this.AV7ElementoId = aP2_ElementoId;
			this.AV8ElementoVer = aP3_ElementoVer;
			this.AV12ForGrid = aP4_ForGrid;
			this.AV10FormuInstanId = aP5_FormuInstanId;
			this.AV5DFElemFormInstVal = aP6_DFElemFormInstVal;
			// The output is created before the query runs, so a lookup that finds no row still
			// returns a non-null, empty property.
			this.Gxm1dynproperty = new SdtDynProperty(context) ;
			// initialize must run before executePrivate. It creates pr_default and the row buffers
			// that cursor 0 writes into.
			initialize();
			executePrivate();
			aP7_Gxm1dynproperty=this.Gxm1dynproperty;
		}

		/// <summary>
		/// Same flow as execute, but the property is returned as the method's value instead of
		/// through an out parameter.
		/// </summary>
		public SdtDynProperty executeUdp( int aP0_FormuId ,
                                          int aP1_FormuVer ,
                                          int aP2_ElementoId ,
                                          int aP3_ElementoVer ,
                                          bool aP4_ForGrid ,
                                          long aP5_FormuInstanId ,
                                          string aP6_DFElemFormInstVal )
		{
			this.AV11FormuId = aP0_FormuId;
			this.AV9FormuVer = aP1_FormuVer;
			this.AV7ElementoId = aP2_ElementoId;
			this.AV8ElementoVer = aP3_ElementoVer;
			this.AV12ForGrid = aP4_ForGrid;
			this.AV10FormuInstanId = aP5_FormuInstanId;
			this.AV5DFElemFormInstVal = aP6_DFElemFormInstVal;
			this.Gxm1dynproperty = new SdtDynProperty(context) ;
			initialize();
			executePrivate();
			aP7_Gxm1dynproperty=this.Gxm1dynproperty;
			return Gxm1dynproperty ;
		}

		/// <summary>
		/// Builds a separate instance through the parameterless constructor, so it has its own
		/// context and IsMain is true. It copies the arguments and submit configuration into that
		/// instance and queues its executePrivate on the thread pool. The method returns without
		/// waiting; the out value is taken from this instance's own field, while the worker fills
		/// the property of the separate instance.
		/// </summary>
		public void executeSubmit( int aP0_FormuId ,
                                 int aP1_FormuVer ,
                                 int aP2_ElementoId ,
                                 int aP3_ElementoVer ,
                                 bool aP4_ForGrid ,
                                 long aP5_FormuInstanId ,
                                 string aP6_DFElemFormInstVal ,
                                 out SdtDynProperty aP7_Gxm1dynproperty )
		{
			dynformgetdynpropdescription objdynformgetdynpropdescription;
			objdynformgetdynpropdescription = new dynformgetdynpropdescription();
			objdynformgetdynpropdescription.AV11FormuId = aP0_FormuId;
			objdynformgetdynpropdescription.AV9FormuVer = aP1_FormuVer;
			objdynformgetdynpropdescription.AV7ElementoId = aP2_ElementoId;
			objdynformgetdynpropdescription.AV8ElementoVer = aP3_ElementoVer;
			objdynformgetdynpropdescription.AV12ForGrid = aP4_ForGrid;
			objdynformgetdynpropdescription.AV10FormuInstanId = aP5_FormuInstanId;
			objdynformgetdynpropdescription.AV5DFElemFormInstVal = aP6_DFElemFormInstVal;
			objdynformgetdynpropdescription.Gxm1dynproperty = new SdtDynProperty(context) ;
			// Copies the submit-time configuration from the calling context into the worker's new
			// context before any query runs on it.
			objdynformgetdynpropdescription.context.SetSubmitInitialConfig(context);
			objdynformgetdynpropdescription.initialize();
			// The worker instance is passed as the state object, and executePrivateCatch casts it
			// back. The callback is wrapped with PropagateCulture before it is queued.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdynformgetdynpropdescription);
			aP7_Gxm1dynproperty=this.Gxm1dynproperty;
		}

		/// <summary>
		/// Runs the queued work on the pool thread. Any exception is written to the event log and
		/// then rethrown, so the failure is recorded and not silently swallowed.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((dynformgetdynpropdescription)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the lookup and builds the output. It always ends by closing the cursor and calling
		/// cleanup, whether or not a row was found.
		/// </summary>
		void executePrivate()
		{
			/* Using cursor P00042 */
			pr_default.execute(0, new Object[] {AV7ElementoId, AV8ElementoVer});
			// The loop continues while the status is not 101, which is the value that ends it. If
			// the first fetch already reports 101, the body is skipped and the output stays blank.
			// The break at the end means at most one row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the one-slot buffers. The n-prefixed companion
				// flags are copied alongside, but only the A values are used below.
				A56DFElemVer = P00042_A56DFElemVer[0];
				A32DFElemId = P00042_A32DFElemId[0];
				A48DFElemName = P00042_A48DFElemName[0];
				A40DFElemIsVis = P00042_A40DFElemIsVis[0];
				A26DFElemDscPrgName = P00042_A26DFElemDscPrgName[0];
				A17DFElemBtnPos = P00042_A17DFElemBtnPos[0];
				n17DFElemBtnPos = P00042_n17DFElemBtnPos[0];
				A54DFElemShwNbrLbl = P00042_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = P00042_n54DFElemShwNbrLbl[0];
				A53DFElemShwNbr = P00042_A53DFElemShwNbr[0];
				n53DFElemShwNbr = P00042_n53DFElemShwNbr[0];
				A18DFElemClsName = P00042_A18DFElemClsName[0];
				n18DFElemClsName = P00042_n18DFElemClsName[0];
				A28DFElemFileType = P00042_A28DFElemFileType[0];
				n28DFElemFileType = P00042_n28DFElemFileType[0];
				A41DFElemIsVisPrt = P00042_A41DFElemIsVisPrt[0];
				A33DFElemIsColap = P00042_A33DFElemIsColap[0];
				A42DFElemLblWth = P00042_A42DFElemLblWth[0];
				n42DFElemLblWth = P00042_n42DFElemLblWth[0];
				A19DFElemCmpWth = P00042_A19DFElemCmpWth[0];
				n19DFElemCmpWth = P00042_n19DFElemCmpWth[0];
				A34DFElemIsFlt = P00042_A34DFElemIsFlt[0];
				n34DFElemIsFlt = P00042_n34DFElemIsFlt[0];
				A52DFElemRegexVal = P00042_A52DFElemRegexVal[0];
				n52DFElemRegexVal = P00042_n52DFElemRegexVal[0];
				A14DFElemAllowDlt = P00042_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = P00042_n14DFElemAllowDlt[0];
				A16DFElemAllowUpd = P00042_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = P00042_n16DFElemAllowUpd[0];
				A15DFElemAllowIns = P00042_A15DFElemAllowIns[0];
				n15DFElemAllowIns = P00042_n15DFElemAllowIns[0];
				A55DFElemUseBtns = P00042_A55DFElemUseBtns[0];
				n55DFElemUseBtns = P00042_n55DFElemUseBtns[0];
				A39DFElemIsOrd = P00042_A39DFElemIsOrd[0];
				n39DFElemIsOrd = P00042_n39DFElemIsOrd[0];
				A45DFElemMaxSuggRes = P00042_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = P00042_n45DFElemMaxSuggRes[0];
				A29DFElemForceSuggSel = P00042_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = P00042_n29DFElemForceSuggSel[0];
				A47DFElemMinCntCharSugg = P00042_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = P00042_n47DFElemMinCntCharSugg[0];
				A44DFElemLoadPrgName = P00042_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = P00042_n44DFElemLoadPrgName[0];
				A23DFElemDateSel = P00042_A23DFElemDateSel[0];
				n23DFElemDateSel = P00042_n23DFElemDateSel[0];
				A31DFElemHasPmpt = P00042_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = P00042_n31DFElemHasPmpt[0];
				A20DFElemCntCols = P00042_A20DFElemCntCols[0];
				n20DFElemCntCols = P00042_n20DFElemCntCols[0];
				A22DFElemCntRows = P00042_A22DFElemCntRows[0];
				n22DFElemCntRows = P00042_n22DFElemCntRows[0];
				A21DFElemCntDec = P00042_A21DFElemCntDec[0];
				n21DFElemCntDec = P00042_n21DFElemCntDec[0];
				A57DFElemWth = P00042_A57DFElemWth[0];
				n57DFElemWth = P00042_n57DFElemWth[0];
				A43DFElemLen = P00042_A43DFElemLen[0];
				n43DFElemLen = P00042_n43DFElemLen[0];
				A8DFDomId = P00042_A8DFDomId[0];
				n8DFDomId = P00042_n8DFDomId[0];
				// GXt_char1 stages the out argument of the next call. It is seeded with the
				// current value and copied back afterwards.
				GXt_char1 = AV6ElementoDynId;
				// The dynamic id string comes from dynformgetelementidfromdb, called with the
				// caller's element id and version rather than the fetched row's values.
				new dynformgetelementidfromdb(context ).execute( AV7ElementoId,  AV8ElementoVer, out  GXt_char1) ;
				AV6ElementoDynId = GXt_char1;
				// The "description_" prefix keeps this property's id separate from the element's
				// own id. For example, a dynamic id "E12" gives "description_E12".
				Gxm1dynproperty.gxTpr_Id = "description_" + AV6ElementoDynId;
				Gxm1dynproperty.gxTpr_Name = A48DFElemName;
				// These four settings make the property view-only, character-typed and uneditable
				// in both editor and viewer. The same "character" and "uneditable" values are
				// passed to dynformgetmetadata below.
				Gxm1dynproperty.gxTpr_Mode = "view";
				Gxm1dynproperty.gxTpr_Type = "character";
				Gxm1dynproperty.gxTpr_Uitypeeditor = "uneditable";
				Gxm1dynproperty.gxTpr_Uitypeviewer = "uneditable";
				// Visibility is taken from the element only in grid mode. With ForGrid false, the
				// result is false even if the column is true. With ForGrid true, the column value
				// passes through unchanged.
				AV13EsVisible = (AV12ForGrid ? A40DFElemIsVis : false);
				// The value is the element's description program name column exactly as stored;
				// nothing here runs or transforms it.
				Gxm1dynproperty.gxTpr_Value = A26DFElemDscPrgName;
				// A fresh collection is created for each row and then replaced by the out result
				// of dynformgetmetadata. Its contents before the call are never read.
				GXt_objcol_SdtDynProperty2 = new GeneXus.Utils.GXBaseCollection<SdtDynProperty>() ;
				// Builds the metadata list in "DSP" mode with false as the second flag. It passes
				// the form and instance identifiers, the row's domain, id and version, and every
				// layout and behaviour column fetched above, plus the computed visibility and the
				// caller's instance value. The arguments are positional, so their order must match
				// dynformgetmetadata's parameter list.
				new dynformgetmetadata(context ).execute( "DSP",  false,  AV10FormuInstanId,  A8DFDomId,  AV11FormuId,  AV9FormuVer,  A32DFElemId,  A56DFElemVer,  "character",  "uneditable",  A43DFElemLen,  A57DFElemWth,  A21DFElemCntDec,  A22DFElemCntRows,  A20DFElemCntCols,  A31DFElemHasPmpt,  A23DFElemDateSel,  A44DFElemLoadPrgName,  A26DFElemDscPrgName,  A47DFElemMinCntCharSugg,  A29DFElemForceSuggSel,  A45DFElemMaxSuggRes,  A39DFElemIsOrd,  A55DFElemUseBtns,  A15DFElemAllowIns,  A16DFElemAllowUpd,  A14DFElemAllowDlt,  A52DFElemRegexVal,  A34DFElemIsFlt,  A19DFElemCmpWth,  A42DFElemLblWth,  AV13EsVisible,  A33DFElemIsColap,  A41DFElemIsVisPrt,  AV5DFElemFormInstVal,  A28DFElemFileType,  A18DFElemClsName,  A53DFElemShwNbr,  A54DFElemShwNbrLbl,  A17DFElemBtnPos, out  GXt_objcol_SdtDynProperty2) ;
				Gxm1dynproperty.gxTpr_Metadata = GXt_objcol_SdtDynProperty2;
				// Stops after the first row without fetching the next one, so any further matches
				// are ignored.
				break;
			}
			// The cursor is closed before cleanup, and cleanup may close the connection this
			// cursor uses.
			pr_default.close(0);
			// cleanup is called from inside executePrivate, so it also runs at the end of the
			// thread-pool path.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes connections only when this instance created its own context
		/// (IsMain), and finally calls exitApplication.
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

		/// <summary>
		/// No cursors are tracked here; cursor 0 is closed explicitly in executePrivate.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates the one-slot buffers and gives strings an empty default. It then hands the
		/// buffers to a new DataStoreProvider and clears the context error code. Each call builds a
		/// new provider, so re-running an instance starts with fresh buffers.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00042_A56DFElemVer = new int[1] ;
			P00042_A32DFElemId = new int[1] ;
			P00042_A48DFElemName = new string[] {""} ;
			P00042_A40DFElemIsVis = new bool[] {false} ;
			P00042_A26DFElemDscPrgName = new string[] {""} ;
			P00042_A17DFElemBtnPos = new string[] {""} ;
			P00042_n17DFElemBtnPos = new bool[] {false} ;
			P00042_A54DFElemShwNbrLbl = new string[] {""} ;
			P00042_n54DFElemShwNbrLbl = new bool[] {false} ;
			P00042_A53DFElemShwNbr = new bool[] {false} ;
			P00042_n53DFElemShwNbr = new bool[] {false} ;
			P00042_A18DFElemClsName = new string[] {""} ;
			P00042_n18DFElemClsName = new bool[] {false} ;
			P00042_A28DFElemFileType = new string[] {""} ;
			P00042_n28DFElemFileType = new bool[] {false} ;
			P00042_A41DFElemIsVisPrt = new bool[] {false} ;
			P00042_A33DFElemIsColap = new bool[] {false} ;
			P00042_A42DFElemLblWth = new string[] {""} ;
			P00042_n42DFElemLblWth = new bool[] {false} ;
			P00042_A19DFElemCmpWth = new string[] {""} ;
			P00042_n19DFElemCmpWth = new bool[] {false} ;
			P00042_A34DFElemIsFlt = new string[] {""} ;
			P00042_n34DFElemIsFlt = new bool[] {false} ;
			P00042_A52DFElemRegexVal = new string[] {""} ;
			P00042_n52DFElemRegexVal = new bool[] {false} ;
			P00042_A14DFElemAllowDlt = new bool[] {false} ;
			P00042_n14DFElemAllowDlt = new bool[] {false} ;
			P00042_A16DFElemAllowUpd = new bool[] {false} ;
			P00042_n16DFElemAllowUpd = new bool[] {false} ;
			P00042_A15DFElemAllowIns = new bool[] {false} ;
			P00042_n15DFElemAllowIns = new bool[] {false} ;
			P00042_A55DFElemUseBtns = new bool[] {false} ;
			P00042_n55DFElemUseBtns = new bool[] {false} ;
			P00042_A39DFElemIsOrd = new bool[] {false} ;
			P00042_n39DFElemIsOrd = new bool[] {false} ;
			P00042_A45DFElemMaxSuggRes = new int[1] ;
			P00042_n45DFElemMaxSuggRes = new bool[] {false} ;
			P00042_A29DFElemForceSuggSel = new bool[] {false} ;
			P00042_n29DFElemForceSuggSel = new bool[] {false} ;
			P00042_A47DFElemMinCntCharSugg = new int[1] ;
			P00042_n47DFElemMinCntCharSugg = new bool[] {false} ;
			P00042_A44DFElemLoadPrgName = new string[] {""} ;
			P00042_n44DFElemLoadPrgName = new bool[] {false} ;
			P00042_A23DFElemDateSel = new bool[] {false} ;
			P00042_n23DFElemDateSel = new bool[] {false} ;
			P00042_A31DFElemHasPmpt = new bool[] {false} ;
			P00042_n31DFElemHasPmpt = new bool[] {false} ;
			P00042_A20DFElemCntCols = new int[1] ;
			P00042_n20DFElemCntCols = new bool[] {false} ;
			P00042_A22DFElemCntRows = new int[1] ;
			P00042_n22DFElemCntRows = new bool[] {false} ;
			P00042_A21DFElemCntDec = new int[1] ;
			P00042_n21DFElemCntDec = new bool[] {false} ;
			P00042_A57DFElemWth = new int[1] ;
			P00042_n57DFElemWth = new bool[] {false} ;
			P00042_A43DFElemLen = new int[1] ;
			P00042_n43DFElemLen = new bool[] {false} ;
			P00042_A8DFDomId = new int[1] ;
			P00042_n8DFDomId = new bool[] {false} ;
			A48DFElemName = "";
			A26DFElemDscPrgName = "";
			A17DFElemBtnPos = "";
			A54DFElemShwNbrLbl = "";
			A18DFElemClsName = "";
			A28DFElemFileType = "";
			A42DFElemLblWth = "";
			A19DFElemCmpWth = "";
			A34DFElemIsFlt = "";
			A52DFElemRegexVal = "";
			A44DFElemLoadPrgName = "";
			AV6ElementoDynId = "";
			GXt_char1 = "";
			// Initial typed collection named "DynProperty" in "DynForm". It is overwritten for
			// each fetched row, as noted above.
			GXt_objcol_SdtDynProperty2 = new GeneXus.Utils.GXBaseCollection<SdtDynProperty>(context, "DynProperty", "DynForm");
			// The arrays are handed over positionally as the single output set of cursor 0, and
			// the provider fills them in this order. Adding, removing or reordering an entry here
			// would shift every later column into the wrong field.
			pr_default = new DataStoreProvider(context, new dynformgetdynpropdescription__default(),
				new Object[][] {
					new Object[] {
					P00042_A56DFElemVer, P00042_A32DFElemId, P00042_A48DFElemName, P00042_A40DFElemIsVis, P00042_A26DFElemDscPrgName, P00042_A17DFElemBtnPos, P00042_n17DFElemBtnPos, P00042_A54DFElemShwNbrLbl, P00042_n54DFElemShwNbrLbl, P00042_A53DFElemShwNbr,
					P00042_n53DFElemShwNbr, P00042_A18DFElemClsName, P00042_n18DFElemClsName, P00042_A28DFElemFileType, P00042_n28DFElemFileType, P00042_A41DFElemIsVisPrt, P00042_A33DFElemIsColap, P00042_A42DFElemLblWth, P00042_n42DFElemLblWth, P00042_A19DFElemCmpWth,
					P00042_n19DFElemCmpWth, P00042_A34DFElemIsFlt, P00042_n34DFElemIsFlt, P00042_A52DFElemRegexVal, P00042_n52DFElemRegexVal, P00042_A14DFElemAllowDlt, P00042_n14DFElemAllowDlt, P00042_A16DFElemAllowUpd, P00042_n16DFElemAllowUpd, P00042_A15DFElemAllowIns,
					P00042_n15DFElemAllowIns, P00042_A55DFElemUseBtns, P00042_n55DFElemUseBtns, P00042_A39DFElemIsOrd, P00042_n39DFElemIsOrd, P00042_A45DFElemMaxSuggRes, P00042_n45DFElemMaxSuggRes, P00042_A29DFElemForceSuggSel, P00042_n29DFElemForceSuggSel, P00042_A47DFElemMinCntCharSugg,
					P00042_n47DFElemMinCntCharSugg, P00042_A44DFElemLoadPrgName, P00042_n44DFElemLoadPrgName, P00042_A23DFElemDateSel, P00042_n23DFElemDateSel, P00042_A31DFElemHasPmpt, P00042_n31DFElemHasPmpt, P00042_A20DFElemCntCols, P00042_n20DFElemCntCols, P00042_A22DFElemCntRows,
					P00042_n22DFElemCntRows, P00042_A21DFElemCntDec, P00042_n21DFElemCntDec, P00042_A57DFElemWth, P00042_n57DFElemWth, P00042_A43DFElemLen, P00042_n43DFElemLen, P00042_A8DFDomId, P00042_n8DFDomId
					}
				}
			);
			// Resets the shared error code so that a value left over from earlier work on the same
			// context is not mistaken for a failure of this run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static backing fields for the configuration properties above. They are shared by every
		/// instance and filled on first access.
		/// </summary>
		private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;

		/// <summary>
		/// The caller's arguments, copied in by each entry point. The form id and version go only
		/// to dynformgetmetadata; the element id and version filter the cursor.
		/// </summary>
		private int AV11FormuId ;
		private int AV9FormuVer ;
		private int AV7ElementoId ;
		private int AV8ElementoVer ;
		/// <summary>
		/// Values of the current cursor row, copied from the P00042 buffers inside the loop.
		/// </summary>
		private int A56DFElemVer ;
		private int A32DFElemId ;
		private int A45DFElemMaxSuggRes ;
		private int A47DFElemMinCntCharSugg ;
		private int A20DFElemCntCols ;
		private int A22DFElemCntRows ;
		private int A21DFElemCntDec ;
		private int A57DFElemWth ;
		private int A43DFElemLen ;
		private int A8DFDomId ;
		private long AV10FormuInstanId ;
		/// <summary>
		/// Set to an empty string in initialize; no code here reads it.
		/// </summary>
		private string scmdbuf ;
		private string A48DFElemName ;
		private string A17DFElemBtnPos ;
		private string A54DFElemShwNbrLbl ;
		private string A18DFElemClsName ;
		private string A28DFElemFileType ;
		private string A42DFElemLblWth ;
		private string A19DFElemCmpWth ;
		private string A34DFElemIsFlt ;
		private string A52DFElemRegexVal ;
		private string AV6ElementoDynId ;
		private string GXt_char1 ;
		/// <summary>
		/// When false, the computed visibility is forced to false whatever the element's own flag
		/// says.
		/// </summary>
		private bool AV12ForGrid ;
		private bool A40DFElemIsVis ;
		private bool n17DFElemBtnPos ;
		private bool n54DFElemShwNbrLbl ;
		private bool A53DFElemShwNbr ;
		private bool n53DFElemShwNbr ;
		private bool n18DFElemClsName ;
		private bool n28DFElemFileType ;
		private bool A41DFElemIsVisPrt ;
		private bool A33DFElemIsColap ;
		private bool n42DFElemLblWth ;
		private bool n19DFElemCmpWth ;
		private bool n34DFElemIsFlt ;
		private bool n52DFElemRegexVal ;
		private bool A14DFElemAllowDlt ;
		private bool n14DFElemAllowDlt ;
		private bool A16DFElemAllowUpd ;
		private bool n16DFElemAllowUpd ;
		private bool A15DFElemAllowIns ;
		private bool n15DFElemAllowIns ;
		private bool A55DFElemUseBtns ;
		private bool n55DFElemUseBtns ;
		private bool A39DFElemIsOrd ;
		private bool n39DFElemIsOrd ;
		private bool n45DFElemMaxSuggRes ;
		private bool A29DFElemForceSuggSel ;
		private bool n29DFElemForceSuggSel ;
		private bool n47DFElemMinCntCharSugg ;
		private bool n44DFElemLoadPrgName ;
		private bool A23DFElemDateSel ;
		private bool n23DFElemDateSel ;
		private bool A31DFElemHasPmpt ;
		private bool n31DFElemHasPmpt ;
		private bool n20DFElemCntCols ;
		private bool n22DFElemCntRows ;
		private bool n21DFElemCntDec ;
		private bool n57DFElemWth ;
		private bool n43DFElemLen ;
		private bool n8DFDomId ;
		/// <summary>
		/// Visibility passed to dynformgetmetadata, computed in the loop from ForGrid and the
		/// element's flag.
		/// </summary>
		private bool AV13EsVisible ;
		private string AV5DFElemFormInstVal ;
		private string A26DFElemDscPrgName ;
		private string A44DFElemLoadPrgName ;
		private IGxDataStore dsGAM ;
		/// <summary>
		/// Obtained in both constructors, using the configured data store name.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize and used only for cursor 0.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that the provider overwrites on each fetch; index 0 always holds the
		/// current row.
		/// </summary>
		private int[] P00042_A56DFElemVer ;
		private int[] P00042_A32DFElemId ;
		private string[] P00042_A48DFElemName ;
		private bool[] P00042_A40DFElemIsVis ;
		private string[] P00042_A26DFElemDscPrgName ;
		private string[] P00042_A17DFElemBtnPos ;
		private bool[] P00042_n17DFElemBtnPos ;
		private string[] P00042_A54DFElemShwNbrLbl ;
		private bool[] P00042_n54DFElemShwNbrLbl ;
		private bool[] P00042_A53DFElemShwNbr ;
		private bool[] P00042_n53DFElemShwNbr ;
		private string[] P00042_A18DFElemClsName ;
		private bool[] P00042_n18DFElemClsName ;
		private string[] P00042_A28DFElemFileType ;
		private bool[] P00042_n28DFElemFileType ;
		private bool[] P00042_A41DFElemIsVisPrt ;
		private bool[] P00042_A33DFElemIsColap ;
		private string[] P00042_A42DFElemLblWth ;
		private bool[] P00042_n42DFElemLblWth ;
		private string[] P00042_A19DFElemCmpWth ;
		private bool[] P00042_n19DFElemCmpWth ;
		private string[] P00042_A34DFElemIsFlt ;
		private bool[] P00042_n34DFElemIsFlt ;
		private string[] P00042_A52DFElemRegexVal ;
		private bool[] P00042_n52DFElemRegexVal ;
		private bool[] P00042_A14DFElemAllowDlt ;
		private bool[] P00042_n14DFElemAllowDlt ;
		private bool[] P00042_A16DFElemAllowUpd ;
		private bool[] P00042_n16DFElemAllowUpd ;
		private bool[] P00042_A15DFElemAllowIns ;
		private bool[] P00042_n15DFElemAllowIns ;
		private bool[] P00042_A55DFElemUseBtns ;
		private bool[] P00042_n55DFElemUseBtns ;
		private bool[] P00042_A39DFElemIsOrd ;
		private bool[] P00042_n39DFElemIsOrd ;
		private int[] P00042_A45DFElemMaxSuggRes ;
		private bool[] P00042_n45DFElemMaxSuggRes ;
		private bool[] P00042_A29DFElemForceSuggSel ;
		private bool[] P00042_n29DFElemForceSuggSel ;
		private int[] P00042_A47DFElemMinCntCharSugg ;
		private bool[] P00042_n47DFElemMinCntCharSugg ;
		private string[] P00042_A44DFElemLoadPrgName ;
		private bool[] P00042_n44DFElemLoadPrgName ;
		private bool[] P00042_A23DFElemDateSel ;
		private bool[] P00042_n23DFElemDateSel ;
		private bool[] P00042_A31DFElemHasPmpt ;
		private bool[] P00042_n31DFElemHasPmpt ;
		private int[] P00042_A20DFElemCntCols ;
		private bool[] P00042_n20DFElemCntCols ;
		private int[] P00042_A22DFElemCntRows ;
		private bool[] P00042_n22DFElemCntRows ;
		private int[] P00042_A21DFElemCntDec ;
		private bool[] P00042_n21DFElemCntDec ;
		private int[] P00042_A57DFElemWth ;
		private bool[] P00042_n57DFElemWth ;
		private int[] P00042_A43DFElemLen ;
		private bool[] P00042_n43DFElemLen ;
		private int[] P00042_A8DFDomId ;
		private bool[] P00042_n8DFDomId ;
		private SdtDynProperty aP7_Gxm1dynproperty ;
		/// <summary>
		/// Staging variable that receives the metadata collection before it is assigned to the
		/// output property.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtDynProperty> GXt_objcol_SdtDynProperty2 ;
		/// <summary>
		/// The property being built and handed back by execute and executeUdp. It is re-created on
		/// every call, so results from earlier calls are never mixed in.
		/// </summary>
		private SdtDynProperty Gxm1dynproperty ;
	}
}
