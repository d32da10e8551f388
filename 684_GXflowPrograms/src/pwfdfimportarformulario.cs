/*
 * Imports a dynamic form from an XML document into the GXflow data store. The XML is parsed into a
 * SdtDynFormDFForm, the form id and version are settled and the form row is written. Then every
 * element of the form is written along with its link to the form, its filters, its rules with
 * their conditions and parameters, its restrictions and its nested sub-elements. execute and
 * executeUdp run initialize and then ExecutePrivate, which passes each top-level element to S111
 * through the shared field AV20Elemento; S111 calls itself and S121 for each sub-element. All
 * database work goes through the numbered statements of pr_default, whose output arrays are bound
 * in initialize, and ids that arrive as 0 are drawn from pwfdfgetnextid.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
namespace GXflow.Programs
{
	/// <summary>
	/// Every working value lives in instance fields that ExecutePrivate, S111 and S121 read and
	/// overwrite in turn, so one instance holds the state of a single import in progress, and a
	/// nested call changes fields its caller reads afterwards.
	/// </summary>
	public class pwfdfimportarformulario : GXProcedure
	{
		/// <summary>
		/// Entry point for a top-level run: it builds its own context, loads the data stores and
		/// sets the GXflowDS theme. IsMain is true here, so cleanup also closes the connections
		/// when the run ends.
		/// </summary>
		public pwfdfimportarformulario( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			// GXflowDataStore comes from configuration and falls back to "Default", so the form
			// tables are reached through whichever store that key names.
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Entry point for a call from another program: it reuses the caller's context, and IsMain
		/// is false, so cleanup leaves the connections open for the caller.
		/// </summary>
		public pwfdfimportarformulario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// These static caches are shared by all instances in the process; null means the key has
		/// not been read yet, and after the first read the value is kept.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					// When the GXflowDataStore key is absent, the name "Default" is cached
					// instead.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					// An absent key caches an empty string, which GXflowDBSchemaPrefix treats as
					// having no schema.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
						_GXflowDBSchema = "" ;
				}
				return _GXflowDBSchema ;
			}
		} 
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					// An absent GXflowDeclareRI key caches an empty string, so the lookup is not
					// repeated.
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		} 
		private string GXflowDBSchemaPrefix
		{
			// Example: a schema of "wf" gives the prefix "wf.", and an empty schema gives an empty
			// prefix, so a table name can be written with or without a qualifier in the same way.
			get { if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."  ; else return string.Empty;
			}
		}

		/// <summary>
		/// Pass 0 for the form id to match the form by the GUID in the XML or allocate a new id.
		/// Pass 0 for the version to create a new version. The status returned is the value
		/// AV31Status holds at the end of the run.
		/// </summary>
		public void execute( int aP0_DFFormIdIn ,
							 int aP1_DFFormVerIn ,
							 string aP2_Xml ,
							 out short aP3_Status )
		{
			this.AV14DFFormIdIn = aP0_DFFormIdIn;
			this.AV16DFFormVerIn = aP1_DFFormVerIn;
			this.AV35Xml = aP2_Xml;
			// The status starts at 0, and no step shown here changes it, so the caller gets 0
			// back.
			this.AV31Status = 0 ;
			// initialize must run before ExecutePrivate, because it creates the SDT objects, the
			// output arrays and pr_default that ExecutePrivate uses.
			initialize();
			ExecutePrivate();
			aP3_Status=this.AV31Status;
		}

		/// <summary>
		/// Same as execute, but the status is returned as the method value instead of through an
		/// out parameter.
		/// </summary>
		public short executeUdp( int aP0_DFFormIdIn ,
								 int aP1_DFFormVerIn ,
								 string aP2_Xml )
		{
			// The private field aP3_Status only serves as a target for the out argument; the
			// return value is read from AV31Status.
			execute(aP0_DFFormIdIn, aP1_DFFormVerIn, aP2_Xml, out aP3_Status);
			return AV31Status ;
		}

		/// <summary>
		/// Stores the inputs and hands the run to SubmitImpl of the base class, without calling
		/// initialize here; the status copied back is the value AV31Status holds when SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( int aP0_DFFormIdIn ,
								   int aP1_DFFormVerIn ,
								   string aP2_Xml ,
								   out short aP3_Status )
		{
			this.AV14DFFormIdIn = aP0_DFFormIdIn;
			this.AV16DFFormVerIn = aP1_DFFormVerIn;
			this.AV35Xml = aP2_Xml;
			this.AV31Status = 0 ;
			SubmitImpl();
			aP3_Status=this.AV31Status;
		}

		/// <summary>
		/// The main path runs in a fixed order: resolve the form id, resolve the version, write the
		/// form row, then process each top-level element through S111 and commit after each one. It
		/// finishes with two statements keyed on the form and closes everything in cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// The entire XML is deserialized into AV25Formulario first; the GUID, the form
			// attributes and the element list are all read from this object afterwards.
			AV25Formulario.FromXml(AV35Xml, null, "", "");
			AV12DFFormGUID = AV25Formulario.gxTpr_Dfformguid;
			AV28nuevaVersion = false;
			// A form id of 0 means the id must be found from the form GUID. If a stored form has
			// that GUID, its id is reused; if none does, a new id is allocated. For example, when
			// the GUID is already stored under form id 7, AV13DFFormId becomes 7.
			if ( 0 == AV14DFFormIdIn )
			{
				AV43GXLvl13 = 0;
				/* Using cursor P00NZ2 */
				pr_default.execute(0, new Object[] {AV12DFFormGUID});
				// Status 101 marks the end of the rows, and the loop breaks after the first row,
				// so only the first matching form is used. AV43GXLvl13 records whether any row was
				// found.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A281DFFormGuid = P00NZ2_A281DFFormGuid[0];
					A113DFFormId = P00NZ2_A113DFFormId[0];
					A114DFFormVer = P00NZ2_A114DFFormVer[0];
					AV43GXLvl13 = 1;
					AV13DFFormId = A113DFFormId;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
				if ( ( AV43GXLvl13 == 0 ) )
				{
					GXt_int1 = AV13DFFormId;
					// The new form id is drawn from pwfdfgetnextid under the key "DFForm" with 0
					// as the second argument, which is separate from the per-form version
					// numbering below.
					new GXflow.Programs.pwfdfgetnextid(context ).execute(  "DFForm", 0, out  GXt_int1) ;
					AV13DFFormId = GXt_int1;
				}
			}
			else
			{
				AV13DFFormId = AV14DFFormIdIn;
			}
			// A version of 0 means a new version. It is numbered per form by passing the resolved
			// form id, and AV28nuevaVersion is set so that every matched element also gets a fresh
			// version later.
			if ( 0 == AV16DFFormVerIn )
			{
				AV28nuevaVersion = true;
				GXt_int1 = AV15DFFormVer;
				new GXflow.Programs.pwfdfgetnextid(context ).execute(  "DFForm", AV13DFFormId, out  GXt_int1) ;
				AV15DFFormVer = GXt_int1;
			}
			else
			{
				AV15DFFormVer = AV16DFFormVerIn;
			}
			// The resolved keys and the form attributes from the XML are loaded into the fields
			// that the form statement reads. Both width and height flags are set to false and
			// passed next to their values.
			A113DFFormId = AV13DFFormId;
			A114DFFormVer = AV15DFFormVer;
			A281DFFormGuid = AV12DFFormGUID;
			A138DFFormName = AV25Formulario.gxTpr_Dfformname;
			A284DFFormPmtWth = AV25Formulario.gxTpr_Dfformpmtwth;
			n284DFFormPmtWth = false;
			A283DFFormPmtHgh = AV25Formulario.gxTpr_Dfformpmthgh;
			n283DFFormPmtHgh = false;
			A148DFFormPrefix = AV25Formulario.gxTpr_Dfformprefix;
			A282DFFormHelpURL = AV25Formulario.gxTpr_Dfformhelpurl;
			A285DFFormRunDLT = AV25Formulario.gxTpr_Dfformrundlt;
			/* Using cursor P00NZ3 */
			pr_default.execute(1, new Object[] {A113DFFormId, A114DFFormVer, A281DFFormGuid, A138DFFormName, n284DFFormPmtWth, A284DFFormPmtWth, n283DFFormPmtHgh, A283DFFormPmtHgh, A148DFFormPrefix, A282DFFormHelpURL, A285DFFormRunDLT});
			pr_default.close(1);
			// Marks DFForm as changed in the provider's smart cache, so cached reads of that table
			// are not reused after this write.
			pr_default.SmartCacheProvider.SetUpdated("DFForm") ;
			// Status 1 from the form write is handled by recording the "GXM_noupdate" message and
			// running a second statement. That statement passes the same form values in reverse
			// order, with the GUID, id and version last, so the form row keyed by id and version
			// ends up with the imported values. Any other status clears the error.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				n283DFFormPmtHgh = false;
				n284DFFormPmtWth = false;
				/* Using cursor P00NZ4 */
				pr_default.execute(2, new Object[] {AV25Formulario.gxTpr_Dfformrundlt, AV25Formulario.gxTpr_Dfformhelpurl, AV25Formulario.gxTpr_Dfformprefix, n283DFFormPmtHgh, AV25Formulario.gxTpr_Dfformpmthgh, n284DFFormPmtWth, AV25Formulario.gxTpr_Dfformpmtwth, AV25Formulario.gxTpr_Dfformname, AV12DFFormGUID, AV13DFFormId, AV15DFFormVer});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("DFForm") ;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "" ;
			}
			// The element collection is 1-based, so the loop runs from 1 up to Count inclusive. An
			// empty collection skips straight to the closing statements.
			AV45GXV1 = 1;
			while ( AV45GXV1 <= AV25Formulario.gxTpr_Elementos.Count )
			{
				AV21ElementoFormulario = ((SdtDynFormDFForm_ElementoFormulario)AV25Formulario.gxTpr_Elementos.Item(AV45GXV1));
				AV20Elemento = AV21ElementoFormulario.gxTpr_Elemento;
				AV23ElementoFormularioElementoInhType = AV21ElementoFormulario.gxTpr_Elementoinhtype;
				// Each element is matched to stored data by its GUID. Only the first matching row
				// is used, and its id and version are copied onto the element SDT.
				AV46GXLvl74 = 0;
				/* Using cursor P00NZ5 */
				pr_default.execute(3, new Object[] {AV20Elemento.gxTpr_Dfelemguid});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A30DFElemGuid = P00NZ5_A30DFElemGuid[0];
					A32DFElemId = P00NZ5_A32DFElemId[0];
					A56DFElemVer = P00NZ5_A56DFElemVer[0];
					AV46GXLvl74 = 1;
					AV20Elemento.gxTpr_Dfelemid = A32DFElemId;
					AV20Elemento.gxTpr_Dfelemver = A56DFElemVer;
					// When the form is getting a new version, a matched element keeps its id but
					// its version is set to 0. S111 then allocates the next version of that
					// element.
					if ( AV28nuevaVersion )
					{
						AV20Elemento.gxTpr_Dfelemver = 0;
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(3);
				// An element with no stored match gets id 0 and version 0. S111 then allocates a
				// new element id and starts it at version 1.
				if ( ( AV46GXLvl74 == 0 ) )
				{
					AV20Elemento.gxTpr_Dfelemid = 0;
					AV20Elemento.gxTpr_Dfelemver = 0;
				}
				// S111 works on AV20Elemento and AV23ElementoFormularioElementoInhType as set
				// above; returnInSub true ends the whole import through cleanup.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Commits after each top-level element, together with all its nested sub-elements.
				// Rows written for earlier elements stay committed even if a later element throws.
				context.CommitDataStores("pwfdfimportarformulario",pr_default);
				AV45GXV1 = (int)(AV45GXV1+1);
			}
			/* Using cursor P00NZ6 */
			pr_default.execute(4, new Object[] {AV13DFFormId});
			// Once the element loop is done, two more statements run, one keyed on the form id and
			// one keyed on the form id and version; each is followed by a DFForm cache mark.
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("DFForm") ;
			/* Using cursor P00NZ7 */
			pr_default.execute(5, new Object[] {AV13DFFormId, AV15DFFormVer});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("DFForm") ;
			cleanup();
		}

		/// <summary>
		/// Writes the element now in AV20Elemento and everything attached to it. S111 then calls
		/// itself and S121 for each sub-element, so AV20Elemento, AV29ParentDynFormElementId and
		/// AV30ParentDynFormElementVersion are shared by all nesting levels.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV24Error = false;
			// The element row is created only when the id or the version is still 0. An element
			// matched with a non-zero version skips this block, but the full attribute rewrite
			// below runs in every case.
			if ( ! ( ( AV20Elemento.gxTpr_Dfelemid != 0 ) && ( AV20Elemento.gxTpr_Dfelemver != 0 ) ) )
			{
				if ( AV20Elemento.gxTpr_Dfelemid == 0 )
				{
					GXt_int1 = 0;
					// A new element id comes from pwfdfgetnextid under "DFElement" with scope 0.
					new GXflow.Programs.pwfdfgetnextid(context ).execute(  "DFElement", 0, out  GXt_int1) ;
					AV20Elemento.gxTpr_Dfelemid = GXt_int1;
					// A brand-new element starts at version 1, so the version check below does not
					// allocate another version for it.
					AV20Elemento.gxTpr_Dfelemver = 1;
					A32DFElemId = AV20Elemento.gxTpr_Dfelemid;
				}
				else
				{
					A32DFElemId = AV20Elemento.gxTpr_Dfelemid;
				}
				// Version 0 with a known id happens when a matched element is given a new form
				// version; the next version is drawn with the element id as scope. For example,
				// element 12 gets the next number under ("DFElement", 12).
				if ( AV20Elemento.gxTpr_Dfelemver == 0 )
				{
					GXt_int1 = 0;
					new GXflow.Programs.pwfdfgetnextid(context ).execute(  "DFElement", AV20Elemento.gxTpr_Dfelemid, out  GXt_int1) ;
					AV20Elemento.gxTpr_Dfelemver = GXt_int1;
					A56DFElemVer = AV20Elemento.gxTpr_Dfelemver;
				}
				else
				{
					A56DFElemVer = AV20Elemento.gxTpr_Dfelemver;
				}
				// RTrim makes a value made only of spaces count as blank, and a blank display
				// value is replaced by "default".
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20Elemento.gxTpr_Dfelemdsp)) )
				{
					AV20Elemento.gxTpr_Dfelemdsp = "default";
				}
				// An element without a GUID gets a fresh one, so it can be found by GUID on a
				// later import.
				if ( (Guid.Empty==AV20Elemento.gxTpr_Dfelemguid) )
				{
					AV20Elemento.gxTpr_Dfelemguid = (Guid)(Guid.NewGuid( ));
				}
				if ( 0 == AV20Elemento.gxTpr_Dfdomid )
				{
					AV20Elemento.gxTpr_Dfdomid = 0;
				}
				A8DFDomId = AV20Elemento.gxTpr_Dfdomid;
				n8DFDomId = false;
				A30DFElemGuid = AV20Elemento.gxTpr_Dfelemguid;
				A27DFElemDsp = AV20Elemento.gxTpr_Dfelemdsp;
				n27DFElemDsp = false;
				A48DFElemName = AV20Elemento.gxTpr_Dfelemname;
				// A new element row is always created as visible in print with a print row skip of
				// 1; the statement below then writes the imported values over the attributes it
				// lists.
				A41DFElemIsVisPrt = true;
				A51DFElemPrtNumRowSkip = 1;
				/* Using cursor P00NZ8 */
				pr_default.execute(6, new Object[] {A32DFElemId, A56DFElemVer, A30DFElemGuid, A48DFElemName, n8DFDomId, A8DFDomId, n27DFElemDsp, A27DFElemDsp, A41DFElemIsVisPrt, A51DFElemPrtNumRowSkip});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("DFElem") ;
				// As with the form, status 1 records the "GXM_noupdate" message in context.Gx_err
				// and Gx_emsg, and any other status clears it. No further statement runs for the
				// element row here.
				if ( (pr_default.getStatus(6) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "" ;
				}
			}
			// Every flag is set to false and passed next to its value in the attribute statement
			// that follows. That statement takes the element id and version last as its keys and
			// runs for every element, new or already stored.
			n46DFElemMetadata = false;
			n17DFElemBtnPos = false;
			n54DFElemShwNbrLbl = false;
			n53DFElemShwNbr = false;
			n23DFElemDateSel = false;
			n31DFElemHasPmpt = false;
			n19DFElemCmpWth = false;
			n42DFElemLblWth = false;
			n34DFElemIsFlt = false;
			n14DFElemAllowDlt = false;
			n16DFElemAllowUpd = false;
			n15DFElemAllowIns = false;
			n46DFElemMetadata = false;
			n53DFElemShwNbr = false;
			n52DFElemRegexVal = false;
			n55DFElemUseBtns = false;
			n39DFElemIsOrd = false;
			n45DFElemMaxSuggRes = false;
			n29DFElemForceSuggSel = false;
			n47DFElemMinCntCharSugg = false;
			n44DFElemLoadPrgName = false;
			n24DFElemDftVal = false;
			n20DFElemCntCols = false;
			n22DFElemCntRows = false;
			n21DFElemCntDec = false;
			n57DFElemWth = false;
			n43DFElemLen = false;
			n18DFElemClsName = false;
			n25DFElemDsc = false;
			n28DFElemFileType = false;
			/* Using cursor P00NZ9 */
			pr_default.execute(7, new Object[] {n46DFElemMetadata, AV20Elemento.gxTpr_Dfelemmetadata, n17DFElemBtnPos, AV20Elemento.gxTpr_Dfelembtnpos, n54DFElemShwNbrLbl, AV20Elemento.gxTpr_Dfelemshwnbrlbl, n53DFElemShwNbr, AV20Elemento.gxTpr_Dfelemshwnbr, n23DFElemDateSel, AV20Elemento.gxTpr_Dfelemdatesel, n31DFElemHasPmpt, AV20Elemento.gxTpr_Dfelemhaspmpt, AV20Elemento.gxTpr_Dfelemiscolap, AV20Elemento.gxTpr_Dfelemisvisprt, AV20Elemento.gxTpr_Dfelemisvis, n19DFElemCmpWth, AV20Elemento.gxTpr_Dfelemcmpwth, n42DFElemLblWth, AV20Elemento.gxTpr_Dfelemlblwth, n34DFElemIsFlt, AV20Elemento.gxTpr_Dfelemisflt, n14DFElemAllowDlt, AV20Elemento.gxTpr_Dfelemallowdlt, n16DFElemAllowUpd, AV20Elemento.gxTpr_Dfelemallowupd, n15DFElemAllowIns, AV20Elemento.gxTpr_Dfelemallowins, n52DFElemRegexVal, AV20Elemento.gxTpr_Dfelemregexval, n55DFElemUseBtns, AV20Elemento.gxTpr_Dfelemusebtns, AV20Elemento.gxTpr_Dfelemprtnumrowskip, AV20Elemento.gxTpr_Dfelemprtaddrows, AV20Elemento.gxTpr_Dfelemprtname, n39DFElemIsOrd, AV20Elemento.gxTpr_Dfelemisord, n45DFElemMaxSuggRes, AV20Elemento.gxTpr_Dfelemmaxsuggres, n29DFElemForceSuggSel, AV20Elemento.gxTpr_Dfelemforcesuggsel, n47DFElemMinCntCharSugg, AV20Elemento.gxTpr_Dfelemmincntcharsugg, AV20Elemento.gxTpr_Dfelemdscprgname, n44DFElemLoadPrgName, AV20Elemento.gxTpr_Dfelemloadprgname, n24DFElemDftVal, AV20Elemento.gxTpr_Dfelemdftval, n20DFElemCntCols, AV20Elemento.gxTpr_Dfelemcntcols, n22DFElemCntRows, AV20Elemento.gxTpr_Dfelemcntrows, n21DFElemCntDec, AV20Elemento.gxTpr_Dfelemcntdec, n57DFElemWth, AV20Elemento.gxTpr_Dfelemwth, n43DFElemLen, AV20Elemento.gxTpr_Dfelemlen, AV20Elemento.gxTpr_Dfelemtype, n18DFElemClsName, AV20Elemento.gxTpr_Dfelemclsname, n25DFElemDsc, AV20Elemento.gxTpr_Dfelemdsc, n28DFElemFileType, AV20Elemento.gxTpr_Dfelemfiletype, AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver});
			pr_default.close(7);
			pr_default.SmartCacheProvider.SetUpdated("DFElem") ;
			// Checks whether this element version is already linked to the current form id and
			// version. If it is, the existing link is loaded into AV8BCElementoFormulario and no
			// link row is written.
			AV50GXLvl205 = 0;
			/* Using cursor P00NZ10 */
			pr_default.execute(8, new Object[] {AV13DFFormId, AV15DFFormVer, AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A56DFElemVer = P00NZ10_A56DFElemVer[0];
				A32DFElemId = P00NZ10_A32DFElemId[0];
				A114DFFormVer = P00NZ10_A114DFFormVer[0];
				A113DFFormId = P00NZ10_A113DFFormId[0];
				AV50GXLvl205 = 1;
				AV8BCElementoFormulario.Load(AV13DFFormId, AV15DFFormVer, AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(8);
			// With no link found, one is written using the inheritance type "H", visible in print
			// and a print row skip of 1. Status 1 records the no-update message as it does
			// elsewhere.
			if ( ( AV50GXLvl205 == 0 ) )
			{
				A113DFFormId = AV13DFFormId;
				A114DFFormVer = AV15DFFormVer;
				A32DFElemId = AV20Elemento.gxTpr_Dfelemid;
				A56DFElemVer = AV20Elemento.gxTpr_Dfelemver;
				A100DFElemFormInhType = "H";
				A104DFElemFormIsVisPrt = true;
				A111DFElemFormPrtNumRowSkip = 1;
				/* Using cursor P00NZ11 */
				pr_default.execute(9, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A100DFElemFormInhType, A104DFElemFormIsVisPrt, A111DFElemFormPrtNumRowSkip});
				pr_default.close(9);
				pr_default.SmartCacheProvider.SetUpdated("DFElemForm") ;
				if ( (pr_default.getStatus(9) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "" ;
				}
			}
			// The element's display and permission attributes are copied into the form-link
			// fields, including the inheritance type taken from the XML.
			A107DFElemFormName = AV20Elemento.gxTpr_Dfelemname;
			A94DFElemFormAllowDlt = AV20Elemento.gxTpr_Dfelemallowdlt;
			A96DFElemFormAllowUpd = AV20Elemento.gxTpr_Dfelemallowupd;
			A95DFElemFormAllowIns = AV20Elemento.gxTpr_Dfelemallowins;
			A101DFElemFormIsColap = AV20Elemento.gxTpr_Dfelemiscolap;
			A103DFElemFormIsVis = AV20Elemento.gxTpr_Dfelemisvis;
			A104DFElemFormIsVisPrt = AV20Elemento.gxTpr_Dfelemisvisprt;
			A110DFElemFormPrtName = AV20Elemento.gxTpr_Dfelemprtname;
			A109DFElemFormPrtAddRows = AV20Elemento.gxTpr_Dfelemprtaddrows;
			A111DFElemFormPrtNumRowSkip = AV20Elemento.gxTpr_Dfelemprtnumrowskip;
			A105DFElemFormLblWth = AV20Elemento.gxTpr_Dfelemlblwth;
			A97DFElemFormCmpWth = AV20Elemento.gxTpr_Dfelemcmpwth;
			A102DFElemFormIsFlt = AV20Elemento.gxTpr_Dfelemisflt;
			A99DFElemFormHasPmpt = AV20Elemento.gxTpr_Dfelemhaspmpt;
			A98DFElemFormDateSel = AV20Elemento.gxTpr_Dfelemdatesel;
			A100DFElemFormInhType = AV23ElementoFormularioElementoInhType;
			A112DFElemFormShwNbr = AV20Elemento.gxTpr_Dfelemshwnbr;
			A106DFElemFormMetadata = AV20Elemento.gxTpr_Dfelemmetadata;
			// Filters are handled only when the XML carries at least one. A statement keyed on
			// form, version, element id and version runs once before the filter rows are written,
			// so with an empty list no filter statement runs at all.
			if ( AV20Elemento.gxTpr_Dffiltros.Count > 0 )
			{
				/* Using cursor P00NZ12 */
				pr_default.execute(10, new Object[] {AV13DFFormId, AV15DFFormVer, AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver});
				pr_default.close(10);
				pr_default.SmartCacheProvider.SetUpdated("DFFilElemForm") ;
				// AV41i starts at the filter count and goes down by one per filter. For example,
				// three filters in XML order get positions 3, 2 and 1.
				AV41i = (short)(AV20Elemento.gxTpr_Dffiltros.Count);
				AV52GXV2 = 1;
				while ( AV52GXV2 <= AV20Elemento.gxTpr_Dffiltros.Count )
				{
					AV36FiltroElementoFormulario = ((SdtDynFormFilterElementForm)AV20Elemento.gxTpr_Dffiltros.Item(AV52GXV2));
					A113DFFormId = AV13DFFormId;
					A114DFFormVer = AV15DFFormVer;
					A32DFElemId = AV20Elemento.gxTpr_Dfelemid;
					A56DFElemVer = AV20Elemento.gxTpr_Dfelemver;
					// A filter id of 0 draws a new one from pwfdfgetnextid under
					// "FiltroElementoFormulario", scoped by the element id; a non-zero id is
					// written as it is.
					if ( 0 == AV36FiltroElementoFormulario.gxTpr_Filtroelementoid )
					{
						GXt_int1 = A136DFFilElemFormId;
						new GXflow.Programs.pwfdfgetnextid(context ).execute(  "FiltroElementoFormulario", AV20Elemento.gxTpr_Dfelemid, out  GXt_int1) ;
						A136DFFilElemFormId = GXt_int1;
					}
					else
					{
						A136DFFilElemFormId = AV36FiltroElementoFormulario.gxTpr_Filtroelementoid;
					}
					A137DFFilElemFormPos = AV41i;
					A133DFFilElemFormElemId = AV36FiltroElementoFormulario.gxTpr_Filtroelementoelementoid;
					A135DFFilElemFormElemVer = AV36FiltroElementoFormulario.gxTpr_Filtroelementoelementover;
					/* Using cursor P00NZ13 */
					pr_default.execute(11, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A136DFFilElemFormId, A137DFFilElemFormPos, A133DFFilElemFormElemId, A135DFFilElemFormElemVer});
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("DFFilElemForm") ;
					if ( (pr_default.getStatus(11) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "" ;
					}
					AV41i = (short)(AV41i-1);
					AV52GXV2 = (int)(AV52GXV2+1);
				}
			}
			// Rules are handled only when the list is non-empty. Three statements keyed on form,
			// version, element id and version run first, one each for DFRuleElemForm,
			// DFRuleElemFormCnd and DFRuleElemFormParm, before any rule row is written.
			if ( AV20Elemento.gxTpr_Dfrules.Count > 0 )
			{
				/* Using cursor P00NZ14 */
				pr_default.execute(12, new Object[] {AV13DFFormId, AV15DFFormVer, AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver});
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("DFRuleElemForm") ;
				/* Using cursor P00NZ15 */
				pr_default.execute(13, new Object[] {AV13DFFormId, AV15DFFormVer, AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver});
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormCnd") ;
				/* Using cursor P00NZ16 */
				pr_default.execute(14, new Object[] {AV13DFFormId, AV15DFFormVer, AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver});
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormParm") ;
				// AV41i is reused here as a 1-based rule counter, so the row id of a rule is its
				// position in the XML list.
				AV41i = 1;
				AV56GXV3 = 1;
				while ( AV56GXV3 <= AV20Elemento.gxTpr_Dfrules.Count )
				{
					AV37ElementoRegla = ((SdtDynFormElementRule)AV20Elemento.gxTpr_Dfrules.Item(AV56GXV3));
					A113DFFormId = AV13DFFormId;
					A114DFFormVer = AV15DFFormVer;
					A32DFElemId = AV20Elemento.gxTpr_Dfelemid;
					A56DFElemVer = AV20Elemento.gxTpr_Dfelemver;
					// A rule id of 0 in the XML gets a number from pwfdfgetnextid under
					// "ElementoRuleId", but that number is written only to the SDT. The stored row
					// id, A166DFRuleElemFormId, is the position AV41i.
					if ( 0 == AV37ElementoRegla.gxTpr_Elementoruleid )
					{
						GXt_int1 = 0;
						new GXflow.Programs.pwfdfgetnextid(context ).execute(  "ElementoRuleId", AV20Elemento.gxTpr_Dfelemid, out  GXt_int1) ;
						AV37ElementoRegla.gxTpr_Elementoruleid = GXt_int1;
					}
					A166DFRuleElemFormId = AV41i;
					A165DFRuleElemFormFnc = AV37ElementoRegla.gxTpr_Elementorulefuncion;
					A167DFRuleElemFormParm = AV37ElementoRegla.gxTpr_Elementoruleparametro;
					/* Using cursor P00NZ17 */
					pr_default.execute(15, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A165DFRuleElemFormFnc, A167DFRuleElemFormParm});
					pr_default.close(15) ;
					pr_default.SmartCacheProvider.SetUpdated("DFRuleElemForm") ;
					if ( (pr_default.getStatus(15) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "" ;
					}
					// Condition ids restart at 1 for each rule, so the pair of rule position and
					// condition position identifies a condition.
					AV42j = 1;
					AV57GXV4 = 1;
					while ( AV57GXV4 <= AV37ElementoRegla.gxTpr_Condicion.Count )
					{
						AV38ElementoReglaCondicion = ((SdtDynFormElementRule_Condicion)AV37ElementoRegla.gxTpr_Condicion.Item(AV57GXV4));
						A113DFFormId = AV13DFFormId;
						A114DFFormVer = AV15DFFormVer;
						A32DFElemId = AV20Elemento.gxTpr_Dfelemid;
						A56DFElemVer = AV20Elemento.gxTpr_Dfelemver;
						A166DFRuleElemFormId = AV41i;
						A170DFRuleElemFormCndId = AV42j;
						A168DFRuleElemFormCndElemId = AV38ElementoReglaCondicion.gxTpr_Elementorulecondicionelementoid;
						A169DFRuleElemFormCndElemVer = AV38ElementoReglaCondicion.gxTpr_Elementorulecondicionelementover;
						A171DFRuleElemFormCndOpe = AV38ElementoReglaCondicion.gxTpr_Elementorulecondicionoperador;
						A172DFRuleElemFormCndOpn = AV38ElementoReglaCondicion.gxTpr_Elementorulecondicionoperando;
						// Each condition points back to the one before it. The first gets 0 and
						// the third gets 2, and the operator linking it to the previous condition
						// comes from the XML.
						A173DFRuleElemFormCndPrev = (short)(AV42j-1);
						n173DFRuleElemFormCndPrev = false;
						A179DFRuleElemFormCndPrevOpe = AV38ElementoReglaCondicion.gxTpr_Elementorulecondicionanteriorvinculo;
						n179DFRuleElemFormCndPrevOpe = false;
						/* Using cursor P00NZ18 */
						pr_default.execute(16, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A170DFRuleElemFormCndId, A168DFRuleElemFormCndElemId, A169DFRuleElemFormCndElemVer, A171DFRuleElemFormCndOpe, A172DFRuleElemFormCndOpn, n173DFRuleElemFormCndPrev, A173DFRuleElemFormCndPrev, n179DFRuleElemFormCndPrevOpe, A179DFRuleElemFormCndPrevOpe});
						pr_default.close(16);
						pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormCnd") ;
						if ( (pr_default.getStatus(16) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "" ;
						}
						AV42j = (short)(AV42j+1);
						AV57GXV4 = (int)(AV57GXV4+1);
					}
					// Parameter ids also restart at 1 for each rule, independently of the
					// condition numbering.
					AV42j = 1;
					AV58GXV5 = 1;
					while ( AV58GXV5 <= AV37ElementoRegla.gxTpr_Parametro.Count )
					{
						AV39ElementoReglaParametro = ((SdtDynFormElementRule_Parametro)AV37ElementoRegla.gxTpr_Parametro.Item(AV58GXV5));
						A113DFFormId = AV13DFFormId;
						A114DFFormVer = AV15DFFormVer;
						A32DFElemId = AV20Elemento.gxTpr_Dfelemid;
						A56DFElemVer = AV20Elemento.gxTpr_Dfelemver;
						A166DFRuleElemFormId = AV41i;
						A185DFRuleElemFormParmId = AV42j;
						A180DFRuleElemFormParmElemId = AV39ElementoReglaParametro.gxTpr_Elementruleparametroelementoid;
						n180DFRuleElemFormParmElemId = false;
						A182DFRuleElemFormParmElemVer = AV39ElementoReglaParametro.gxTpr_Elementruleparametroelementover;
						n182DFRuleElemFormParmElemVer = false;
						A181DFRuleElemFormParmElemValor = AV39ElementoReglaParametro.gxTpr_Elementruleparametrovalor;
						n181DFRuleElemFormParmElemValor = false;
						/* Using cursor P00NZ19 */
						pr_default.execute(17, new Object[] {A113DFFormId, A114DFFormVer, A32DFElemId, A56DFElemVer, A166DFRuleElemFormId, A185DFRuleElemFormParmId, n180DFRuleElemFormParmElemId, A180DFRuleElemFormParmElemId, n182DFRuleElemFormParmElemVer, A182DFRuleElemFormParmElemVer, n181DFRuleElemFormParmElemValor, A181DFRuleElemFormParmElemValor});
						pr_default.close(17);
						pr_default.SmartCacheProvider.SetUpdated("DFRuleElemFormParm") ;
						if ( (pr_default.getStatus(17) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "" ;
						}
						AV42j = (short)(AV42j+1);
						AV58GXV5 = (int)(AV58GXV5+1);
					}
					// AV41i is advanced only after a rule's conditions and parameters are written,
					// because both loops use its current value as the rule key.
					AV41i = (short)(AV41i+1);
					AV56GXV3 = (int)(AV56GXV3+1);
				}
			}
			// Restrictions are keyed on the element id and version only, without the form. When
			// the list is non-empty, a statement with those two keys runs once before the rows are
			// written.
			if ( AV20Elemento.gxTpr_Dfrestricciones.Count > 0 )
			{
				/* Using cursor P00NZ20 */
				pr_default.execute(18, new Object[] {AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver});
				pr_default.close(18);
				pr_default.SmartCacheProvider.SetUpdated("DFElemRst") ;
				AV60GXV6 = 1;
				while ( AV60GXV6 <= AV20Elemento.gxTpr_Dfrestricciones.Count )
				{
					AV40ElementoRestriccion = ((SdtDynFormRestrictionElementForm)AV20Elemento.gxTpr_Dfrestricciones.Item(AV60GXV6));
					A32DFElemId = AV20Elemento.gxTpr_Dfelemid;
					A56DFElemVer = AV20Elemento.gxTpr_Dfelemver;
					// A restriction id of 0 draws a new one under "DynFormElementRestrictionId",
					// scoped by the element id. The new id is stored on the SDT and then written.
					if ( 0 == AV40ElementoRestriccion.gxTpr_Dynformelementrestrictionid )
					{
						GXt_int1 = 0;
						new GXflow.Programs.pwfdfgetnextid(context ).execute(  "DynFormElementRestrictionId", AV20Elemento.gxTpr_Dfelemid, out  GXt_int1) ;
						AV40ElementoRestriccion.gxTpr_Dynformelementrestrictionid = GXt_int1;
					}
					A87DFElemRstId = AV40ElementoRestriccion.gxTpr_Dynformelementrestrictionid;
					A89DFElemRstVal = AV40ElementoRestriccion.gxTpr_Dynformelementrestrictionvalue;
					/* Using cursor P00NZ21 */
					pr_default.execute(19, new Object[] {A32DFElemId, A56DFElemVer, A87DFElemRstId, A89DFElemRstVal});
					pr_default.close(19);
					pr_default.SmartCacheProvider.SetUpdated("DFElemRst") ;
					if ( (pr_default.getStatus(19) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "" ;
					}
					AV60GXV6 = (int)(AV60GXV6+1);
				}
			}
			// The current element becomes the parent of its sub-elements.
			// AV29ParentDynFormElementId and AV30ParentDynFormElementVersion hold the parent keys,
			// which S121 reads when it links each child.
			if ( AV20Elemento.gxTpr_Dfsubelementos.Count > 0 )
			{
				AV29ParentDynFormElementId = AV20Elemento.gxTpr_Dfelemid;
				AV30ParentDynFormElementVersion = AV20Elemento.gxTpr_Dfelemver;
				AV61GXV7 = 1;
				while ( AV61GXV7 <= AV20Elemento.gxTpr_Dfsubelementos.Count )
				{
					AV22ElementoFormulario2 = ((SdtDynFormDFElem_DFSubElemento)AV20Elemento.gxTpr_Dfsubelementos.Item(AV61GXV7));
					// AV20Elemento is replaced by the child, so the loop condition and any later
					// reads of AV20Elemento in this call see the child, and AV29 and AV30 hold
					// whatever the last nested call left in them.
					AV20Elemento = AV22ElementoFormulario2.gxTpr_Elemento;
					AV23ElementoFormularioElementoInhType = AV22ElementoFormulario2.gxTpr_Inhtype;
					AV62GXLvl420 = 0;
					/* Using cursor P00NZ22 */
					pr_default.execute(20, new Object[] {AV20Elemento.gxTpr_Dfelemguid});
					while ( (pr_default.getStatus(20) != 101) )
					{
						A30DFElemGuid = P00NZ22_A30DFElemGuid[0];
						A32DFElemId = P00NZ22_A32DFElemId[0];
						A56DFElemVer = P00NZ22_A56DFElemVer[0];
						AV62GXLvl420 = 1;
						AV20Elemento.gxTpr_Dfelemid = A32DFElemId;
						AV20Elemento.gxTpr_Dfelemver = A56DFElemVer;
						// Child elements follow the same rules as top-level ones: a match by GUID
						// keeps the id, a new form version zeroes the version, and no match zeroes
						// both.
						if ( AV28nuevaVersion )
						{
							AV20Elemento.gxTpr_Dfelemver = 0;
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(20);
					if ( ( AV62GXLvl420 == 0 ) )
					{
						AV20Elemento.gxTpr_Dfelemid = 0;
						AV20Elemento.gxTpr_Dfelemver = 0;
					}
					// The child goes through the full S111 process first, which may recurse into
					// its own sub-elements, and S121 then links it to the parent held in AV29 and
					// AV30.
					S111 ();
					if (returnInSub) return;
					S121 ();
					if (returnInSub) return;
					AV61GXV7 = (int)(AV61GXV7+1);
				}
			}
		}

		/// <summary>
		/// Links the element in AV20Elemento as a sub-element of the parent in
		/// AV29ParentDynFormElementId and AV30ParentDynFormElementVersion. It first tries to apply
		/// the current attributes to an existing link and inserts a new link only when that finds
		/// nothing.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV63GXLvl448 = 0;
			/* Using cursor P00NZ23 */
			pr_default.execute(21, new Object[] {AV20Elemento.gxTpr_Dfelemmetadata, AV20Elemento.gxTpr_Dfelemhaspmpt, AV20Elemento.gxTpr_Dfelemisflt, AV20Elemento.gxTpr_Dfelemcmpwth, AV20Elemento.gxTpr_Dfelemlblwth, AV20Elemento.gxTpr_Dfelemisvisprt, AV20Elemento.gxTpr_Dfelemisvis, AV20Elemento.gxTpr_Dfelemiscolap, AV20Elemento.gxTpr_Dfelemallowins, AV20Elemento.gxTpr_Dfelemallowupd, AV20Elemento.gxTpr_Dfelemallowdlt, AV20Elemento.gxTpr_Dfelemname, AV23ElementoFormularioElementoInhType, AV29ParentDynFormElementId, AV30ParentDynFormElementVersion, AV20Elemento.gxTpr_Dfelemid, AV20Elemento.gxTpr_Dfelemver});
			// The statement takes the display attributes first and the parent and child keys last.
			// Any status other than 101 is taken to mean an existing link was reached, and then no
			// new link is made.
			if ( (pr_default.getStatus(21) != 101) )
			{
				AV63GXLvl448 = 1;
			}
			pr_default.close(21);
			pr_default.SmartCacheProvider.SetUpdated("DFSubElem") ;
			if ( ( AV63GXLvl448 == 0 ) )
			{
				AV64GXLvl470 = 0;
				/* Using cursor P00NZ24 */
				pr_default.execute(22, new Object[] {AV29ParentDynFormElementId, AV30ParentDynFormElementVersion});
				// For a new link, the position is one more than the position on the first row
				// returned for the parent. For example, a first row at position 4 gives position
				// 5, and a parent with no rows gives position 1.
				while ( (pr_default.getStatus(22) != 101) )
				{
					A32DFElemId = P00NZ24_A32DFElemId[0];
					A56DFElemVer = P00NZ24_A56DFElemVer[0];
					A203DFSubElemPos = P00NZ24_A203DFSubElemPos[0];
					A130DFSubElemId = P00NZ24_A130DFSubElemId[0];
					AV64GXLvl470 = 1;
					AV17DynFormElementFormPosition = (int)(A203DFSubElemPos+1);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(22);
				if ( ( AV64GXLvl470 == 0 ) )
				{
					AV17DynFormElementFormPosition = 1;
				}
				A32DFElemId = AV29ParentDynFormElementId;
				A56DFElemVer = AV30ParentDynFormElementVersion;
				GXt_int1 = A130DFSubElemId;
				// The sub-element id comes from pwfdfgetnextid under "DynFormSubElement", scoped
				// by the parent element id. The value assigned to GXt_int1 just before the call is
				// replaced by the out argument.
				new GXflow.Programs.pwfdfgetnextid(context ).execute(  "DynFormSubElement", A32DFElemId, out  GXt_int1) ;
				A130DFSubElemId = GXt_int1;
				A127DFSubElemElemId = AV20Elemento.gxTpr_Dfelemid;
				A129DFSubElemElemVer = AV20Elemento.gxTpr_Dfelemver;
				A195DFSubElemInhType = AV23ElementoFormularioElementoInhType;
				A203DFSubElemPos = AV17DynFormElementFormPosition;
				A202DFSubElemName = AV20Elemento.gxTpr_Dfelemname;
				A186DFSubElemAllowDlt = AV20Elemento.gxTpr_Dfelemallowdlt;
				A188DFSubElemAllowUpd = AV20Elemento.gxTpr_Dfelemallowupd;
				A187DFSubElemAllowIns = AV20Elemento.gxTpr_Dfelemallowins;
				A196DFSubElemIsColap = AV20Elemento.gxTpr_Dfelemiscolap;
				A198DFSubElemIsVis = AV20Elemento.gxTpr_Dfelemisvis;
				A199DFSubElemIsVisPrt = AV20Elemento.gxTpr_Dfelemisvisprt;
				A200DFSubElemLblWth = AV20Elemento.gxTpr_Dfelemlblwth;
				A189DFSubElemCmpWth = AV20Elemento.gxTpr_Dfelemcmpwth;
				A197DFSubElemIsFlt = AV20Elemento.gxTpr_Dfelemisflt;
				A194DFSubElemHasPmpt = AV20Elemento.gxTpr_Dfelemhaspmpt;
				A201DFSubElemMetadata = AV20Elemento.gxTpr_Dfelemmetadata;
				/* Using cursor P00NZ25 */
				pr_default.execute(23, new Object[] {A32DFElemId, A56DFElemVer, A130DFSubElemId, A203DFSubElemPos, A127DFSubElemElemId, A129DFSubElemElemVer, A202DFSubElemName, A195DFSubElemInhType, A186DFSubElemAllowDlt, A188DFSubElemAllowUpd, A187DFSubElemAllowIns, A196DFSubElemIsColap, A198DFSubElemIsVis, A199DFSubElemIsVisPrt, A200DFSubElemLblWth, A189DFSubElemCmpWth, A197DFSubElemIsFlt, A194DFSubElemHasPmpt, A201DFSubElemMetadata});
				pr_default.close(23);
				pr_default.SmartCacheProvider.SetUpdated("DFSubElem") ;
				// Status 1 on the link insert records the "GXM_noupdate" message; otherwise the
				// error is cleared.
				if ( (pr_default.getStatus(23) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "" ;
				}
			}
		}

		/// <summary>
		/// Closes the open statements and closes the connections only for a top-level run. Calls
		/// from another program leave the connections to the caller.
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
		/// Creates the SDT objects and blank field values used by ExecutePrivate, S111 and S121. It
		/// also builds both data store providers, so it must run before any statement is executed.
		/// </summary>
		public override void initialize( )
		{
			AV25Formulario = new SdtDynFormDFForm(context);
			AV12DFFormGUID = (Guid)(System.Guid.Empty);
			// Each output array holds one row. The loops read index 0 right after every fetch and
			// then break, which is all that a single slot needs to support.
			P00NZ2_A281DFFormGuid = new Guid[] {System.Guid.Empty} ;
			P00NZ2_A113DFFormId = new int[1] ;
			P00NZ2_A114DFFormVer = new int[1] ;
			A281DFFormGuid = (Guid)(System.Guid.Empty);
			A138DFFormName = "";
			A148DFFormPrefix = "";
			A282DFFormHelpURL = "";
			Gx_emsg = "";
			AV21ElementoFormulario = new SdtDynFormDFForm_ElementoFormulario(context);
			AV20Elemento = new SdtDynFormDFElem(context);
			AV23ElementoFormularioElementoInhType = "";
			P00NZ5_A30DFElemGuid = new Guid[] {System.Guid.Empty} ;
			P00NZ5_A32DFElemId = new int[1] ;
			P00NZ5_A56DFElemVer = new int[1] ;
			A30DFElemGuid = (Guid)(System.Guid.Empty);
			A27DFElemDsp = "";
			A48DFElemName = "";
			A46DFElemMetadata = "";
			A17DFElemBtnPos = "";
			A54DFElemShwNbrLbl = "";
			A19DFElemCmpWth = "";
			A42DFElemLblWth = "";
			A34DFElemIsFlt = "";
			A52DFElemRegexVal = "";
			A50DFElemPrtName = "";
			A26DFElemDscPrgName = "";
			A44DFElemLoadPrgName = "";
			A24DFElemDftVal = "";
			A37DFElemType = "";
			A18DFElemClsName = "";
			A25DFElemDsc = "";
			A28DFElemFileType = "";
			P00NZ10_A56DFElemVer = new int[1] ;
			P00NZ10_A32DFElemId = new int[1] ;
			P00NZ10_A114DFFormVer = new int[1] ;
			P00NZ10_A113DFFormId = new int[1] ;
			AV8BCElementoFormulario = new SdtDFElemForm(context);
			A100DFElemFormInhType = "";
			A107DFElemFormName = "";
			A110DFElemFormPrtName = "";
			A105DFElemFormLblWth = "";
			A97DFElemFormCmpWth = "";
			A102DFElemFormIsFlt = "";
			A106DFElemFormMetadata = "";
			AV36FiltroElementoFormulario = new SdtDynFormFilterElementForm(context);
			AV37ElementoRegla = new SdtDynFormElementRule(context);
			A165DFRuleElemFormFnc = "";
			A167DFRuleElemFormParm = "";
			AV38ElementoReglaCondicion = new SdtDynFormElementRule_Condicion(context);
			A172DFRuleElemFormCndOpn = "";
			AV39ElementoReglaParametro = new SdtDynFormElementRule_Parametro(context);
			A181DFRuleElemFormParmElemValor = "";
			AV40ElementoRestriccion = new SdtDynFormRestrictionElementForm(context);
			A89DFElemRstVal = "";
			AV22ElementoFormulario2 = new SdtDynFormDFElem_DFSubElemento(context);
			P00NZ22_A30DFElemGuid = new Guid[] {System.Guid.Empty} ;
			P00NZ22_A32DFElemId = new int[1] ;
			P00NZ22_A56DFElemVer = new int[1] ;
			A201DFSubElemMetadata = "";
			A197DFSubElemIsFlt = "";
			A189DFSubElemCmpWth = "";
			A200DFSubElemLblWth = "";
			A202DFSubElemName = "";
			A195DFSubElemInhType = "";
			P00NZ24_A32DFElemId = new int[1] ;
			P00NZ24_A56DFElemVer = new int[1] ;
			P00NZ24_A203DFSubElemPos = new int[1] ;
			P00NZ24_A130DFSubElemId = new int[1] ;
			// The GAM provider is created with no statement bindings.
			pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfdfimportarformulario__gam(),
				new Object[][] {
				}
			);
			// Entry N of this list binds the output arrays of pr_default.execute(N); entries 0, 3,
			// 8, 20 and 22 receive rows, and the rest are empty because those statements return
			// nothing to read. The order must stay in step with the statement numbers used above.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdfimportarformulario__default(),
				new Object[][] {
					new Object[] {
					P00NZ2_A281DFFormGuid, P00NZ2_A113DFFormId, P00NZ2_A114DFFormVer
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00NZ5_A30DFElemGuid, P00NZ5_A32DFElemId, P00NZ5_A56DFElemVer
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00NZ10_A56DFElemVer, P00NZ10_A32DFElemId, P00NZ10_A114DFFormVer, P00NZ10_A113DFFormId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00NZ22_A30DFElemGuid, P00NZ22_A32DFElemId, P00NZ22_A56DFElemVer
					}
					, new Object[] {
					}
					, new Object[] {
					P00NZ24_A32DFElemId, P00NZ24_A56DFElemVer, P00NZ24_A203DFSubElemPos, P00NZ24_A130DFSubElemId
					}
					, new Object[] {
					}
				}
			);
		}

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Returned to the caller as the import status; it is set to 0 before each run.
		/// </summary>
		private short AV31Status ;
		private short AV43GXLvl13 ;
		private short AV46GXLvl74 ;
		private short AV50GXLvl205 ;
		/// <summary>
		/// Position counter shared by the filter loop, where it counts down, and the rule loop,
		/// where it counts up from 1; AV42j numbers conditions and parameters within a rule.
		/// </summary>
		private short AV41i ;
		private short A137DFFilElemFormPos ;
		private short AV42j ;
		private short A171DFRuleElemFormCndOpe ;
		private short A179DFRuleElemFormCndPrevOpe ;
		private short AV62GXLvl420 ;
		private short AV63GXLvl448 ;
		private short AV64GXLvl470 ;
		private int AV14DFFormIdIn ;
		private int AV16DFFormVerIn ;
		private int A113DFFormId ;
		private int A114DFFormVer ;
		private int AV13DFFormId ;
		private int AV15DFFormVer ;
		private int GX_INS177 ;
		private int A284DFFormPmtWth ;
		private int A283DFFormPmtHgh ;
		private int AV45GXV1 ;
		private int A32DFElemId ;
		private int A56DFElemVer ;
		private int GX_INS2 ;
		private int A8DFDomId ;
		private int A51DFElemPrtNumRowSkip ;
		private int A45DFElemMaxSuggRes ;
		private int A47DFElemMinCntCharSugg ;
		private int A20DFElemCntCols ;
		private int A22DFElemCntRows ;
		private int A21DFElemCntDec ;
		private int A57DFElemWth ;
		private int A43DFElemLen ;
		private int GX_INS3 ;
		private int A111DFElemFormPrtNumRowSkip ;
		private int AV52GXV2 ;
		private int GX_INS7 ;
		private int A136DFFilElemFormId ;
		private int A133DFFilElemFormElemId ;
		private int A135DFFilElemFormElemVer ;
		private int AV56GXV3 ;
		private int GX_INS15 ;
		private int A166DFRuleElemFormId ;
		private int AV57GXV4 ;
		private int GX_INS16 ;
		private int A170DFRuleElemFormCndId ;
		private int A168DFRuleElemFormCndElemId ;
		private int A169DFRuleElemFormCndElemVer ;
		private int A173DFRuleElemFormCndPrev ;
		private int AV58GXV5 ;
		private int GX_INS17 ;
		private int A185DFRuleElemFormParmId ;
		private int A180DFRuleElemFormParmElemId ;
		private int A182DFRuleElemFormParmElemVer ;
		private int AV60GXV6 ;
		private int GX_INS6 ;
		private int A87DFElemRstId ;
		/// <summary>
		/// Parent keys for S121. They are set in S111 before its sub-element loop and are
		/// overwritten whenever a nested element has sub-elements of its own.
		/// </summary>
		private int AV29ParentDynFormElementId ;
		private int AV30ParentDynFormElementVersion ;
		private int AV61GXV7 ;
		private int A203DFSubElemPos ;
		private int A130DFSubElemId ;
		private int AV17DynFormElementFormPosition ;
		private int GX_INS18 ;
		/// <summary>
		/// Scratch slot used as the out target of every pwfdfgetnextid call; its value is copied to
		/// the real destination right after each call.
		/// </summary>
		private int GXt_int1 ;
		private int A127DFSubElemElemId ;
		private int A129DFSubElemElemVer ;
		private string A138DFFormName ;
		private string Gx_emsg ;
		private string AV23ElementoFormularioElementoInhType ;
		private string A27DFElemDsp ;
		private string A48DFElemName ;
		private string A17DFElemBtnPos ;
		private string A54DFElemShwNbrLbl ;
		private string A19DFElemCmpWth ;
		private string A42DFElemLblWth ;
		private string A34DFElemIsFlt ;
		private string A52DFElemRegexVal ;
		private string A50DFElemPrtName ;
		private string A24DFElemDftVal ;
		private string A37DFElemType ;
		private string A18DFElemClsName ;
		private string A25DFElemDsc ;
		private string A28DFElemFileType ;
		private string A100DFElemFormInhType ;
		private string A107DFElemFormName ;
		private string A110DFElemFormPrtName ;
		private string A105DFElemFormLblWth ;
		private string A97DFElemFormCmpWth ;
		private string A102DFElemFormIsFlt ;
		private string A165DFRuleElemFormFnc ;
		private string A167DFRuleElemFormParm ;
		private string A172DFRuleElemFormCndOpn ;
		private string A181DFRuleElemFormParmElemValor ;
		private string A89DFElemRstVal ;
		private string A197DFSubElemIsFlt ;
		private string A189DFSubElemCmpWth ;
		private string A200DFSubElemLblWth ;
		private string A202DFSubElemName ;
		private string A195DFSubElemInhType ;
		/// <summary>
		/// Set when the form version was requested as 0. It makes every element matched by GUID
		/// take a new version as well.
		/// </summary>
		private bool AV28nuevaVersion ;
		private bool n284DFFormPmtWth ;
		private bool n283DFFormPmtHgh ;
		private bool A285DFFormRunDLT ;
		/// <summary>
		/// Checked after each call to S111 and S121, which both reset it to false on entry; when
		/// true, the import stops at once.
		/// </summary>
		private bool returnInSub ;
		private bool AV24Error ;
		private bool n8DFDomId ;
		private bool n27DFElemDsp ;
		private bool A41DFElemIsVisPrt ;
		private bool n46DFElemMetadata ;
		private bool n17DFElemBtnPos ;
		private bool n54DFElemShwNbrLbl ;
		private bool n53DFElemShwNbr ;
		private bool n23DFElemDateSel ;
		private bool n31DFElemHasPmpt ;
		private bool n19DFElemCmpWth ;
		private bool n42DFElemLblWth ;
		private bool n34DFElemIsFlt ;
		private bool n14DFElemAllowDlt ;
		private bool n16DFElemAllowUpd ;
		private bool n15DFElemAllowIns ;
		private bool n52DFElemRegexVal ;
		private bool n55DFElemUseBtns ;
		private bool n39DFElemIsOrd ;
		private bool n45DFElemMaxSuggRes ;
		private bool n29DFElemForceSuggSel ;
		private bool n47DFElemMinCntCharSugg ;
		private bool n44DFElemLoadPrgName ;
		private bool n24DFElemDftVal ;
		private bool n20DFElemCntCols ;
		private bool n22DFElemCntRows ;
		private bool n21DFElemCntDec ;
		private bool n57DFElemWth ;
		private bool n43DFElemLen ;
		private bool n18DFElemClsName ;
		private bool n25DFElemDsc ;
		private bool n28DFElemFileType ;
		private bool A53DFElemShwNbr ;
		private bool A23DFElemDateSel ;
		private bool A31DFElemHasPmpt ;
		private bool A33DFElemIsColap ;
		private bool A40DFElemIsVis ;
		private bool A14DFElemAllowDlt ;
		private bool A16DFElemAllowUpd ;
		private bool A15DFElemAllowIns ;
		private bool A55DFElemUseBtns ;
		private bool A49DFElemPrtAddRows ;
		private bool A39DFElemIsOrd ;
		private bool A29DFElemForceSuggSel ;
		private bool A104DFElemFormIsVisPrt ;
		private bool A94DFElemFormAllowDlt ;
		private bool A96DFElemFormAllowUpd ;
		private bool A95DFElemFormAllowIns ;
		private bool A101DFElemFormIsColap ;
		private bool A103DFElemFormIsVis ;
		private bool A109DFElemFormPrtAddRows ;
		private bool A99DFElemFormHasPmpt ;
		private bool A98DFElemFormDateSel ;
		private bool A112DFElemFormShwNbr ;
		private bool n173DFRuleElemFormCndPrev ;
		private bool n179DFRuleElemFormCndPrevOpe ;
		private bool n180DFRuleElemFormParmElemId ;
		private bool n182DFRuleElemFormParmElemVer ;
		private bool n181DFRuleElemFormParmElemValor ;
		private bool A194DFSubElemHasPmpt ;
		private bool A199DFSubElemIsVisPrt ;
		private bool A198DFSubElemIsVis ;
		private bool A196DFSubElemIsColap ;
		private bool A187DFSubElemAllowIns ;
		private bool A188DFSubElemAllowUpd ;
		private bool A186DFSubElemAllowDlt ;
		private string AV35Xml ;
		private string A148DFFormPrefix ;
		private string A282DFFormHelpURL ;
		private string A46DFElemMetadata ;
		private string A26DFElemDscPrgName ;
		private string A44DFElemLoadPrgName ;
		private string A106DFElemFormMetadata ;
		private string A201DFSubElemMetadata ;
		private Guid AV12DFFormGUID ;
		private Guid A281DFFormGuid ;
		private Guid A30DFElemGuid ;
		private SdtDynFormDFForm AV25Formulario ;
		private IDataStoreProvider pr_default ;
		private Guid[] P00NZ2_A281DFFormGuid ;
		private int[] P00NZ2_A113DFFormId ;
		private int[] P00NZ2_A114DFFormVer ;
		private SdtDynFormDFForm_ElementoFormulario AV21ElementoFormulario ;
		private SdtDynFormDFElem AV20Elemento ;
		private Guid[] P00NZ5_A30DFElemGuid ;
		private int[] P00NZ5_A32DFElemId ;
		private int[] P00NZ5_A56DFElemVer ;
		private int[] P00NZ10_A56DFElemVer ;
		private int[] P00NZ10_A32DFElemId ;
		private int[] P00NZ10_A114DFFormVer ;
		private int[] P00NZ10_A113DFFormId ;
		private SdtDFElemForm AV8BCElementoFormulario ;
		private SdtDynFormFilterElementForm AV36FiltroElementoFormulario ;
		private SdtDynFormElementRule AV37ElementoRegla ;
		private SdtDynFormElementRule_Condicion AV38ElementoReglaCondicion ;
		private SdtDynFormElementRule_Parametro AV39ElementoReglaParametro ;
		private SdtDynFormRestrictionElementForm AV40ElementoRestriccion ;
		private SdtDynFormDFElem_DFSubElemento AV22ElementoFormulario2 ;
		private Guid[] P00NZ22_A30DFElemGuid ;
		private int[] P00NZ22_A32DFElemId ;
		private int[] P00NZ22_A56DFElemVer ;
		private int[] P00NZ24_A32DFElemId ;
		private int[] P00NZ24_A56DFElemVer ;
		private int[] P00NZ24_A203DFSubElemPos ;
		private int[] P00NZ24_A130DFSubElemId ;
		/// <summary>
		/// Out target for executeUdp's call to execute; the value returned to the caller is read
		/// from AV31Status.
		/// </summary>
		private short aP3_Status ;
		private IDataStoreProvider pr_gam ;
	}

}
