/*
 * Keeps one DFElem row, keyed by element id and version, in step between an SdtDFElem object and
 * the database, validating it and then inserting, updating or deleting it through the pr_default
 * cursors. Each public entry point swaps in a private message list and copies the SDT into the
 * working fields with RowToVars2. It then runs a mode-driven pipeline (SaveImpl, Insert022,
 * Update022, delete or the Check variants) and copies the results back with VarsToRow2. Gx_mode
 * picks the path, and once AnyError is set each later step is skipped. The Z snapshot taken on
 * read is compared with the stored row before an update or delete.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
namespace GXflow.Programs {
	/// <summary>
	/// Working state is held in prefixed fields. A fields hold the current attribute values, and Z
	/// fields hold the values as last read or as carried in the SDT's _Z properties. O fields hold
	/// the element type and domain before the caller's edits, n flags are true when a column is to
	/// be stored as NULL, and i fields hold insert-time initial values that StandaloneModalInsert
	/// restores. Cursor results arrive in the one-element BC arrays declared at the end, and the
	/// loading methods copy them into the A and n fields.
	/// </summary>
	public class dfelem_bc : GXSilentTrn, IGxSilentTrn
	{
		/// <summary>
		/// Static, so the resolved data store name is shared by every instance in the process
		/// rather than looked up per object.
		/// </summary>
		static string _GXflowDataStore;
		private string GXflowDataStore
		{
			get {
				// The lookup runs only while the cached value is null. When GetValueOf reports the
				// key missing, "Default" is stored, so later reads skip the configuration
				// entirely.
				if ( _GXflowDataStore == null && ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
				{
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Static cache of the configured schema name, shared across instances like the data store
		/// name above.
		/// </summary>
		static string _GXflowDBSchema;
		private string GXflowDBSchema
		{
			get {
				// With no GXflowDBSchema setting the schema becomes the empty string, which
				// GXflowDBSchemaPrefix turns into no prefix at all.
				if ( _GXflowDBSchema == null && ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
				{
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		/// <summary>
		/// Static cache of the GXflowDeclareRI setting, empty when the key is absent; it follows
		/// the same lazy lookup as the two properties above.
		/// </summary>
		static string _GXFlowDeclareRI;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null && ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
				{
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Builds a schema qualifier for table names. For example, schema "wf" gives "wf." and an
		/// empty schema gives "", so unqualified names are used.
		/// </summary>
		private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
		/// <summary>
		/// Standalone use: the object creates and owns its own context, and IsMain = true makes
		/// cleanup close that context's connections when the object is done.
		/// </summary>
		public dfelem_bc()  : base()
		{
			context = new GxContext( );
			// Data stores must be loaded into the new context before GetDataStore can resolve
			// "GAM" or the configured store name.
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			// Only the standalone constructor sets the theme; the shared-context constructor
			// leaves the caller's theme as it is.
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Embedded use: the caller's context is shared, and IsMain = false keeps cleanup from
		/// closing connections the caller still needs.
		/// </summary>
		public dfelem_bc(IGxContext context)  : base(context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		protected void INITTRN()
		{
		}

		/// <summary>
		/// Fills the bound SDT with insert defaults. It reads the SDT with its key, resets the
		/// screen flag, blanks the non-key fields to their defaults, applies standaloneModal and
		/// writes the result back. Because Gx_mode is set to INS only at the end, standaloneModal
		/// sees the mode read from the SDT, and the SDT keeps that mode too.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow022( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey022( ) ;
			standaloneModal( ) ;
			AddRow022( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs once a pipeline has finished. trnEnded is 1 only when EndLevel022 completed without
		/// error, so the success text is posted only for a transaction that went through.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After a successful insert, the new key is copied into the Z key and the mode
				// becomes UPD on both the fields and the SDT, so a second Save on the same SDT
				// updates the row instead of inserting it again.
				if ( IsIns( ) )
				{
					Z32DFElemId = A32DFElemId;
					Z56DFElemVer = A56DFElemVer;
					SetMode( "UPD") ;
				}
			}
			// The message text is cleared on every call, including failed ones, so an old success
			// text can never be posted by a later transaction.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "";
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validation-only path used by the *_Check methods. A delete runs only the referencing-row
		/// checks. Other modes run the extended table checks and, when they pass, copy the
		/// domain-derived values into Z with ZM022(18); cursor 2 is closed either way.
		/// </summary>
		protected void CONFIRM_020( )
		{
			BeforeValidate022( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls022( ) ;
				}
				else
				{
					CheckExtendedTable022( ) ;
					if ( AnyError == 0 )
					{
						ZM022( 18) ;
					}
					CloseExtendedTableCursors022( ) ;
				}
			}
		}

		/// <summary>
		/// Copies current A values into the Z snapshot. GX_JID selects the group: 17 copies the
		/// stored non-key columns plus the group and grid flags, 18 copies the domain display and
		/// type plus those flags, 0 does both, and -17 copies everything, including the key and
		/// domain fields.
		/// </summary>
		protected void ZM022( short GX_JID )
		{
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				Z30DFElemGuid = A30DFElemGuid;
				Z27DFElemDsp = A27DFElemDsp;
				Z37DFElemType = A37DFElemType;
				Z14DFElemAllowDlt = A14DFElemAllowDlt;
				Z15DFElemAllowIns = A15DFElemAllowIns;
				Z16DFElemAllowUpd = A16DFElemAllowUpd;
				Z19DFElemCmpWth = A19DFElemCmpWth;
				Z42DFElemLblWth = A42DFElemLblWth;
				Z20DFElemCntCols = A20DFElemCntCols;
				Z21DFElemCntDec = A21DFElemCntDec;
				Z22DFElemCntRows = A22DFElemCntRows;
				Z24DFElemDftVal = A24DFElemDftVal;
				Z25DFElemDsc = A25DFElemDsc;
				Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
				Z34DFElemIsFlt = A34DFElemIsFlt;
				Z39DFElemIsOrd = A39DFElemIsOrd;
				Z43DFElemLen = A43DFElemLen;
				Z57DFElemWth = A57DFElemWth;
				Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
				Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
				Z52DFElemRegexVal = A52DFElemRegexVal;
				Z28DFElemFileType = A28DFElemFileType;
				Z55DFElemUseBtns = A55DFElemUseBtns;
				Z48DFElemName = A48DFElemName;
				Z18DFElemClsName = A18DFElemClsName;
				Z31DFElemHasPmpt = A31DFElemHasPmpt;
				Z23DFElemDateSel = A23DFElemDateSel;
				Z53DFElemShwNbr = A53DFElemShwNbr;
				Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
				Z17DFElemBtnPos = A17DFElemBtnPos;
				Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
				Z26DFElemDscPrgName = A26DFElemDscPrgName;
				Z40DFElemIsVis = A40DFElemIsVis;
				Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
				Z50DFElemPrtName = A50DFElemPrtName;
				Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
				Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
				Z33DFElemIsColap = A33DFElemIsColap;
				Z46DFElemMetadata = A46DFElemMetadata;
				Z8DFDomId = A8DFDomId;
				Z38DFElemIsGrp = A38DFElemIsGrp;
				Z35DFElemIsGrid = A35DFElemIsGrid;
			}
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
				Z13DFDomDsp = A13DFDomDsp;
				Z36DFDomType = A36DFDomType;
				Z38DFElemIsGrp = A38DFElemIsGrp;
				Z35DFElemIsGrid = A35DFElemIsGrid;
			}
			// -17 is used right after a full row read (Load022, LoadKey, Load), so the snapshot
			// then matches the database exactly, key included.
			if ( GX_JID == -17 )
			{
				Z32DFElemId = A32DFElemId;
				Z56DFElemVer = A56DFElemVer;
				Z30DFElemGuid = A30DFElemGuid;
				Z27DFElemDsp = A27DFElemDsp;
				Z37DFElemType = A37DFElemType;
				Z14DFElemAllowDlt = A14DFElemAllowDlt;
				Z15DFElemAllowIns = A15DFElemAllowIns;
				Z16DFElemAllowUpd = A16DFElemAllowUpd;
				Z19DFElemCmpWth = A19DFElemCmpWth;
				Z42DFElemLblWth = A42DFElemLblWth;
				Z20DFElemCntCols = A20DFElemCntCols;
				Z21DFElemCntDec = A21DFElemCntDec;
				Z22DFElemCntRows = A22DFElemCntRows;
				Z24DFElemDftVal = A24DFElemDftVal;
				Z25DFElemDsc = A25DFElemDsc;
				Z29DFElemForceSuggSel = A29DFElemForceSuggSel;
				Z34DFElemIsFlt = A34DFElemIsFlt;
				Z39DFElemIsOrd = A39DFElemIsOrd;
				Z43DFElemLen = A43DFElemLen;
				Z57DFElemWth = A57DFElemWth;
				Z45DFElemMaxSuggRes = A45DFElemMaxSuggRes;
				Z47DFElemMinCntCharSugg = A47DFElemMinCntCharSugg;
				Z52DFElemRegexVal = A52DFElemRegexVal;
				Z28DFElemFileType = A28DFElemFileType;
				Z55DFElemUseBtns = A55DFElemUseBtns;
				Z48DFElemName = A48DFElemName;
				Z18DFElemClsName = A18DFElemClsName;
				Z31DFElemHasPmpt = A31DFElemHasPmpt;
				Z23DFElemDateSel = A23DFElemDateSel;
				Z53DFElemShwNbr = A53DFElemShwNbr;
				Z54DFElemShwNbrLbl = A54DFElemShwNbrLbl;
				Z17DFElemBtnPos = A17DFElemBtnPos;
				Z44DFElemLoadPrgName = A44DFElemLoadPrgName;
				Z26DFElemDscPrgName = A26DFElemDscPrgName;
				Z40DFElemIsVis = A40DFElemIsVis;
				Z41DFElemIsVisPrt = A41DFElemIsVisPrt;
				Z50DFElemPrtName = A50DFElemPrtName;
				Z49DFElemPrtAddRows = A49DFElemPrtAddRows;
				Z51DFElemPrtNumRowSkip = A51DFElemPrtNumRowSkip;
				Z33DFElemIsColap = A33DFElemIsColap;
				Z46DFElemMetadata = A46DFElemMetadata;
				Z8DFDomId = A8DFDomId;
				Z13DFDomDsp = A13DFDomDsp;
				Z36DFDomType = A36DFDomType;
			}
		}

		/// <summary>
		/// Gx_BScreen gates every insert default. Resetting it to 0 lets standaloneModal,
		/// OnLoadActions022 and CheckExtendedTable022 apply those defaults.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Applies insert-only defaults to values still at their empty state. Example: a new
		/// element with PrtNumRowSkip 0 gets 1, while 3 is kept. Because false counts as unset,
		/// IsVisPrt always ends up true on insert, and a blank type becomes "character".
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  && (0==A51DFElemPrtNumRowSkip) && ( Gx_BScreen == 0 ) )
			{
				A51DFElemPrtNumRowSkip = 1;
			}
			if ( IsIns( )  && (false==A41DFElemIsVisPrt) && ( Gx_BScreen == 0 ) )
			{
				A41DFElemIsVisPrt = true;
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A37DFElemType)) && ( Gx_BScreen == 0 ) )
			{
				A37DFElemType = "character";
			}
		}

		/// <summary>
		/// Reads the row for the current key through cursor 3, whose result also carries the linked
		/// domain's display and type. It then computes the derived flags through OnLoadActions022.
		/// </summary>
		protected void Load022( )
		{
			/* Using cursor BC00025 */
			pr_default.execute(3, new Object[] {A32DFElemId, A56DFElemVer});
			// A status of 101 is treated as no row. In that case the A fields keep whatever they
			// held before, and RcdFound2 is left untouched by this method.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound2 = 1;
				A30DFElemGuid = BC00025_A30DFElemGuid[0];
				A27DFElemDsp = BC00025_A27DFElemDsp[0];
				n27DFElemDsp = BC00025_n27DFElemDsp[0];
				A37DFElemType = BC00025_A37DFElemType[0];
				A14DFElemAllowDlt = BC00025_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC00025_n14DFElemAllowDlt[0];
				A15DFElemAllowIns = BC00025_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC00025_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC00025_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC00025_n16DFElemAllowUpd[0];
				A19DFElemCmpWth = BC00025_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC00025_n19DFElemCmpWth[0];
				A42DFElemLblWth = BC00025_A42DFElemLblWth[0];
				n42DFElemLblWth = BC00025_n42DFElemLblWth[0];
				A20DFElemCntCols = BC00025_A20DFElemCntCols[0];
				n20DFElemCntCols = BC00025_n20DFElemCntCols[0];
				A21DFElemCntDec = BC00025_A21DFElemCntDec[0];
				n21DFElemCntDec = BC00025_n21DFElemCntDec[0];
				A22DFElemCntRows = BC00025_A22DFElemCntRows[0];
				n22DFElemCntRows = BC00025_n22DFElemCntRows[0];
				A24DFElemDftVal = BC00025_A24DFElemDftVal[0];
				n24DFElemDftVal = BC00025_n24DFElemDftVal[0];
				A25DFElemDsc = BC00025_A25DFElemDsc[0];
				n25DFElemDsc = BC00025_n25DFElemDsc[0];
				A29DFElemForceSuggSel = BC00025_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC00025_n29DFElemForceSuggSel[0];
				A34DFElemIsFlt = BC00025_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC00025_n34DFElemIsFlt[0];
				A39DFElemIsOrd = BC00025_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC00025_n39DFElemIsOrd[0];
				A43DFElemLen = BC00025_A43DFElemLen[0];
				n43DFElemLen = BC00025_n43DFElemLen[0];
				A57DFElemWth = BC00025_A57DFElemWth[0];
				n57DFElemWth = BC00025_n57DFElemWth[0];
				A45DFElemMaxSuggRes = BC00025_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC00025_n45DFElemMaxSuggRes[0];
				A47DFElemMinCntCharSugg = BC00025_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC00025_n47DFElemMinCntCharSugg[0];
				A52DFElemRegexVal = BC00025_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC00025_n52DFElemRegexVal[0];
				A28DFElemFileType = BC00025_A28DFElemFileType[0];
				n28DFElemFileType = BC00025_n28DFElemFileType[0];
				A55DFElemUseBtns = BC00025_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC00025_n55DFElemUseBtns[0];
				A48DFElemName = BC00025_A48DFElemName[0];
				A18DFElemClsName = BC00025_A18DFElemClsName[0];
				n18DFElemClsName = BC00025_n18DFElemClsName[0];
				A13DFDomDsp = BC00025_A13DFDomDsp[0];
				n13DFDomDsp = BC00025_n13DFDomDsp[0];
				A31DFElemHasPmpt = BC00025_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC00025_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC00025_A23DFElemDateSel[0];
				n23DFElemDateSel = BC00025_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC00025_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC00025_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC00025_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC00025_n54DFElemShwNbrLbl[0];
				A17DFElemBtnPos = BC00025_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC00025_n17DFElemBtnPos[0];
				A44DFElemLoadPrgName = BC00025_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC00025_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC00025_A26DFElemDscPrgName[0];
				A40DFElemIsVis = BC00025_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC00025_A41DFElemIsVisPrt[0];
				A50DFElemPrtName = BC00025_A50DFElemPrtName[0];
				A49DFElemPrtAddRows = BC00025_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC00025_A51DFElemPrtNumRowSkip[0];
				A33DFElemIsColap = BC00025_A33DFElemIsColap[0];
				A46DFElemMetadata = BC00025_A46DFElemMetadata[0];
				n46DFElemMetadata = BC00025_n46DFElemMetadata[0];
				A36DFDomType = BC00025_A36DFDomType[0];
				A8DFDomId = BC00025_A8DFDomId[0];
				n8DFDomId = BC00025_n8DFDomId[0];
				// The snapshot is taken right after the read, so CheckOptimisticConcurrency022
				// later compares the stored row against exactly these values.
				ZM022( -17) ;
			}
			pr_default.close(3);
			// Derived flags are recomputed whether or not a row was found, so they always match
			// the A fields as they now stand.
			OnLoadActions022( ) ;
		}

		/// <summary>
		/// Derives IsGrp. With a domain (A8DFDomId not 0) it follows the domain's type, and without
		/// one it follows the element's own type. Example: domain 5 of type "group" gives true, and
		/// no domain with type "character" gives false.
		/// </summary>
		protected void OnLoadActions022( )
		{
			if ( ! ( (0==A8DFDomId) ) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
			{
				A38DFElemIsGrp = true;
			}
			else if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
			{
				A38DFElemIsGrp = true;
			}
			else
			{
				A38DFElemIsGrp = false;
			}
			// On insert, a blank display becomes "default". Otherwise, a domain-linked element
			// whose type differs from O37DFElemType (the type before editing) also falls back to
			// "default", because the old display may not suit the new type.
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) && ( Gx_BScreen == 0 ) )
			{
				A27DFElemDsp = "default";
				n27DFElemDsp = false;
			}
			else if ( ( StringUtil.StrCmp(A37DFElemType, O37DFElemType) != 0 ) && ! (0==A8DFDomId) )
			{
				A27DFElemDsp = "default";
				n27DFElemDsp = false;
			}
			// Derives IsGrid with the same domain-or-own split. It needs type "group" and display
			// "grid" from the domain, or from the element when there is no domain. Example: no
			// domain, type "group", display "grid" gives true; display "default" gives false.
			if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
			{
				A35DFElemIsGrid = true;
			}
			else if ( ! (0==A8DFDomId) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
			{
				A35DFElemIsGrid = false;
			}
			else if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
			{
				A35DFElemIsGrid = true;
			}
			else if ( (0==A8DFDomId) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
			{
				A35DFElemIsGrid = false;
			}
			else
			{
				A35DFElemIsGrid = false;
			}
		}

		/// <summary>
		/// Runs the field rules before a write. Each failed rule adds a message and sets AnyError =
		/// 1 but does not stop the later rules, so one call can report several problems. Derived
		/// values (domain fields, group and grid flags, display default) are refreshed along the
		/// way.
		/// </summary>
		protected void CheckExtendedTable022( )
		{
			standaloneModal( ) ;
			// A blank or all-space name is rejected, since RTrim reduces it to empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A48DFElemName)) )
			{
				GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_NAME", ""), 1, "");
				AnyError = 1;
			}
			/* Using cursor BC00024 */
			pr_default.execute(2, new Object[] {n8DFDomId, A8DFDomId});
			// A missing domain row is an error only when a domain id is set; 0 means the element
			// has no domain, and then the empty lookup is expected.
			if ( (pr_default.getStatus(2) == 101) )
			{
				if ( ! ( (0==A8DFDomId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Domain", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFDOMID");
					AnyError = 1;
				}
			}
			// The domain values are copied from the cursor buffers unconditionally, so with no
			// domain row found they take whatever those buffers currently hold.
			A13DFDomDsp = BC00024_A13DFDomDsp[0];
			n13DFDomDsp = BC00024_n13DFDomDsp[0];
			A36DFDomType = BC00024_A36DFDomType[0];
			pr_default.close(2);
			if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
			{
				A38DFElemIsGrp = true;
			}
			else if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
			{
				A38DFElemIsGrp = true;
			}
			else
			{
				A38DFElemIsGrp = false;
			}
			// An element without a domain must carry its own type; with a domain the type can come
			// from the domain procedure below.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A37DFElemType)) && (0==A8DFDomId) )
			{
				GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_TYPE", ""), 1, "");
				AnyError = 1;
			}
			// When the domain id is set and differs from O8DFDomId, pwfdfgetcomponentofdomain2
			// overwrites the element's display, type, permissions, sizes, suggestion settings and
			// other attributes with the domain's values. An unchanged domain leaves the caller's
			// edits alone.
			if ( ! (0==A8DFDomId) && ( O8DFDomId != A8DFDomId ) )
			{
				new pwfdfgetcomponentofdomain2(context ).execute(  A8DFDomId, out  A27DFElemDsp, out  A37DFElemType, out  A14DFElemAllowDlt, out  A15DFElemAllowIns, out  A16DFElemAllowUpd, out  A19DFElemCmpWth, out  A42DFElemLblWth, out  A20DFElemCntCols, out  A21DFElemCntDec, out  A22DFElemCntRows, out  A24DFElemDftVal, out  A25DFElemDsc, out  A27DFElemDsp, out  A29DFElemForceSuggSel, out  A34DFElemIsFlt, out  A39DFElemIsOrd, out  A43DFElemLen, out  A57DFElemWth, out  A45DFElemMaxSuggRes, out  A47DFElemMinCntCharSugg, out  A52DFElemRegexVal, out  A28DFElemFileType, out  A55DFElemUseBtns );
				// The null flags are rebuilt from the values just received: blank strings, false
				// booleans and zero numbers are all marked NULL. Example: a domain with CntDec 0
				// sets n21DFElemCntDec, so the column is stored as NULL rather than 0.
				n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? true : false);
				n14DFElemAllowDlt = ((false==A14DFElemAllowDlt) ? true : false);
				n15DFElemAllowIns = ((false==A15DFElemAllowIns) ? true : false);
				n16DFElemAllowUpd = ((false==A16DFElemAllowUpd) ? true : false);
				n19DFElemCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A19DFElemCmpWth)) ? true : false);
				n42DFElemLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A42DFElemLblWth)) ? true : false);
				n20DFElemCntCols = ((0==A20DFElemCntCols) ? true : false);
				n21DFElemCntDec = ((0==A21DFElemCntDec) ? true : false);
				n22DFElemCntRows = ((0==A22DFElemCntRows) ? true : false);
				n24DFElemDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A24DFElemDftVal)) ? true : false);
				n25DFElemDsc = (String.IsNullOrEmpty(StringUtil.RTrim( A25DFElemDsc)) ? true : false);
				n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? true : false);
				n29DFElemForceSuggSel = ((false==A29DFElemForceSuggSel) ? true : false);
				n34DFElemIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) ? true : false);
				n39DFElemIsOrd = ((false==A39DFElemIsOrd) ? true : false);
				n43DFElemLen = ((0==A43DFElemLen) ? true : false);
				n57DFElemWth = ((0==A57DFElemWth) ? true : false);
				n45DFElemMaxSuggRes = ((0==A45DFElemMaxSuggRes) ? true : false);
				n47DFElemMinCntCharSugg = ((0==A47DFElemMinCntCharSugg) ? true : false);
				n52DFElemRegexVal = (String.IsNullOrEmpty(StringUtil.RTrim( A52DFElemRegexVal)) ? true : false);
				n28DFElemFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A28DFElemFileType)) ? true : false);
				n55DFElemUseBtns = ((false==A55DFElemUseBtns) ? true : false);
			}
			// The type must be one of 14 literal names, compared exactly. A blank type matches
			// none of them, so it is reported here as out of range as well.
			if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "character") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "date") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "dateTime") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "image") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "enum") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "numeric") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "color") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "email") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "list") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "password") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "upload") != 0 ) && ( StringUtil.StrCmp(A37DFElemType, "uri") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The floating position accepts "none", "left", "right" or blank; anything else is out
			// of range.
			if ( ( StringUtil.StrCmp(A34DFElemIsFlt, "none") != 0 ) && ( StringUtil.StrCmp(A34DFElemIsFlt, "left") != 0 ) && ( StringUtil.StrCmp(A34DFElemIsFlt, "right") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Is Floating", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The display default is applied again because the domain procedure may just have
			// changed the type or cleared the display.
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) && ( Gx_BScreen == 0 ) )
			{
				A27DFElemDsp = "default";
				n27DFElemDsp = false;
			}
			else if ( ( StringUtil.StrCmp(A37DFElemType, O37DFElemType) != 0 ) && ! (0==A8DFDomId) )
			{
				A27DFElemDsp = "default";
				n27DFElemDsp = false;
			}
			// IsGrid is recomputed after the domain values and display default are final, using
			// the same rules as OnLoadActions022.
			if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
			{
				A35DFElemIsGrid = true;
			}
			else if ( ! (0==A8DFDomId) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
			{
				A35DFElemIsGrid = false;
			}
			else if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
			{
				A35DFElemIsGrid = true;
			}
			else if ( (0==A8DFDomId) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
			{
				A35DFElemIsGrid = false;
			}
			else
			{
				A35DFElemIsGrid = false;
			}
			// The display must be one of 13 literal names or blank, checked after the default
			// above has been applied.
			if ( ( StringUtil.StrCmp(A27DFElemDsp, "autocomplete") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "combo") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "datenopicker") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "default") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "inplaceedit") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "uneditable") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "multiselect") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "radio") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "slider") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "textarea") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "dscombo") != 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "switch") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Display", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Releases the domain lookup cursor. Every insert, update and confirm path calls it at the
		/// end, including paths that stopped on an error.
		/// </summary>
		protected void CloseExtendedTableCursors022( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks only whether the key exists, through cursor 4, setting RcdFound2 to 1 or 0
		/// without loading any columns; SaveImpl and Check use it to choose between insert and
		/// update.
		/// </summary>
		protected void GetKey022( )
		{
			/* Using cursor BC00026 */
			pr_default.execute(4, new Object[] {A32DFElemId, A56DFElemVer});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound2 = 1;
			}
			else
			{
				RcdFound2 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Full read by key through cursor 1. On a hit it loads every column, records the O values
		/// used for change detection, and runs standaloneModal and Load022 in DSP mode, so no
		/// insert default alters the loaded row. On a miss it clears the non-key fields.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00023 */
			pr_default.execute(1, new Object[] {A32DFElemId, A56DFElemVer});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// This snapshot copies the A values held before the read; the ZM022(-17) inside
				// Load022 later replaces the Z fields with the values just read.
				ZM022( 17) ;
				RcdFound2 = 1;
				A32DFElemId = BC00023_A32DFElemId[0];
				A56DFElemVer = BC00023_A56DFElemVer[0];
				A30DFElemGuid = BC00023_A30DFElemGuid[0];
				A27DFElemDsp = BC00023_A27DFElemDsp[0];
				n27DFElemDsp = BC00023_n27DFElemDsp[0];
				A37DFElemType = BC00023_A37DFElemType[0];
				A14DFElemAllowDlt = BC00023_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC00023_n14DFElemAllowDlt[0];
				A15DFElemAllowIns = BC00023_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC00023_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC00023_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC00023_n16DFElemAllowUpd[0];
				A19DFElemCmpWth = BC00023_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC00023_n19DFElemCmpWth[0];
				A42DFElemLblWth = BC00023_A42DFElemLblWth[0];
				n42DFElemLblWth = BC00023_n42DFElemLblWth[0];
				A20DFElemCntCols = BC00023_A20DFElemCntCols[0];
				n20DFElemCntCols = BC00023_n20DFElemCntCols[0];
				A21DFElemCntDec = BC00023_A21DFElemCntDec[0];
				n21DFElemCntDec = BC00023_n21DFElemCntDec[0];
				A22DFElemCntRows = BC00023_A22DFElemCntRows[0];
				n22DFElemCntRows = BC00023_n22DFElemCntRows[0];
				A24DFElemDftVal = BC00023_A24DFElemDftVal[0];
				n24DFElemDftVal = BC00023_n24DFElemDftVal[0];
				A25DFElemDsc = BC00023_A25DFElemDsc[0];
				n25DFElemDsc = BC00023_n25DFElemDsc[0];
				A29DFElemForceSuggSel = BC00023_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC00023_n29DFElemForceSuggSel[0];
				A34DFElemIsFlt = BC00023_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC00023_n34DFElemIsFlt[0];
				A39DFElemIsOrd = BC00023_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC00023_n39DFElemIsOrd[0];
				A43DFElemLen = BC00023_A43DFElemLen[0];
				n43DFElemLen = BC00023_n43DFElemLen[0];
				A57DFElemWth = BC00023_A57DFElemWth[0];
				n57DFElemWth = BC00023_n57DFElemWth[0];
				A45DFElemMaxSuggRes = BC00023_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC00023_n45DFElemMaxSuggRes[0];
				A47DFElemMinCntCharSugg = BC00023_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC00023_n47DFElemMinCntCharSugg[0];
				A52DFElemRegexVal = BC00023_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC00023_n52DFElemRegexVal[0];
				A28DFElemFileType = BC00023_A28DFElemFileType[0];
				n28DFElemFileType = BC00023_n28DFElemFileType[0];
				A55DFElemUseBtns = BC00023_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC00023_n55DFElemUseBtns[0];
				A48DFElemName = BC00023_A48DFElemName[0];
				A18DFElemClsName = BC00023_A18DFElemClsName[0];
				n18DFElemClsName = BC00023_n18DFElemClsName[0];
				A31DFElemHasPmpt = BC00023_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC00023_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC00023_A23DFElemDateSel[0];
				n23DFElemDateSel = BC00023_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC00023_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC00023_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC00023_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC00023_n54DFElemShwNbrLbl[0];
				A17DFElemBtnPos = BC00023_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC00023_n17DFElemBtnPos[0];
				A44DFElemLoadPrgName = BC00023_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC00023_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC00023_A26DFElemDscPrgName[0];
				A40DFElemIsVis = BC00023_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC00023_A41DFElemIsVisPrt[0];
				A50DFElemPrtName = BC00023_A50DFElemPrtName[0];
				A49DFElemPrtAddRows = BC00023_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC00023_A51DFElemPrtNumRowSkip[0];
				A33DFElemIsColap = BC00023_A33DFElemIsColap[0];
				A46DFElemMetadata = BC00023_A46DFElemMetadata[0];
				n46DFElemMetadata = BC00023_n46DFElemMetadata[0];
				A8DFDomId = BC00023_A8DFDomId[0];
				n8DFDomId = BC00023_n8DFDomId[0];
				// The loaded type and domain become the baseline that CheckExtendedTable022 and
				// OnLoadActions022 compare with, to detect a caller's change of type or domain.
				O37DFElemType = A37DFElemType;
				O8DFDomId = A8DFDomId;
				n8DFDomId = false;
				Z32DFElemId = A32DFElemId;
				Z56DFElemVer = A56DFElemVer;
				// The caller's mode is saved and DSP set, so IsIns() is false during the reload,
				// and it is restored afterwards.
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load022( ) ;
				// An error already pending on AnyError makes the read count as not found, and the
				// non-key fields are blanked.
				if ( AnyError == 1 )
				{
					RcdFound2 = 0;
					InitializeNonKey022( ) ;
				}
				Gx_mode = sMode2;
			}
			else
			{
				// Key not found: non-key fields go back to their defaults, and standaloneModal
				// runs in DSP mode, so it changes nothing.
				RcdFound2 = 0;
				InitializeNonKey022( ) ;
				sMode2 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode2;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode from existence (UPD if the key is stored, INS if not) before reading, so
		/// the loaded row carries a mode that Save will honour.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey022( ) ;
			if ( RcdFound2 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Validation-only counterpart of an insert; CONFIRM_020 branches on Gx_mode itself, so the
		/// three *_Check methods share one body.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_020( ) ;
		}

		/// <summary>
		/// Delegates to insert_Check; with Gx_mode set to UPD by Check, CONFIRM_020 runs the update
		/// rules.
		/// </summary>
		protected void update_Check( )
		{
			insert_Check( );
		}

		/// <summary>
		/// Delegates to insert_Check; with Gx_mode DLT, CONFIRM_020 runs the referencing-row checks
		/// instead of field validation.
		/// </summary>
		protected void delete_Check( )
		{
			insert_Check( );
		}

		/// <summary>
		/// Guards updates and deletes against changes made since the row was read. It re-reads the
		/// row through cursor 0 and compares each stored column with its Z value; a missing row or
		/// any difference reports RecordWasChanged. Inserts skip the check entirely.
		/// </summary>
		protected void CheckOptimisticConcurrency022( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC00022 */
				pr_default.execute(0, new Object[] {A32DFElemId, A56DFElemVer});
				// A status of 103 is reported as RecordIsLocked, and the method returns at once
				// without comparing columns.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new object[] {"DFElem"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				Gx_longc = false;
				// Gx_longc carries a detected difference through the chained conditions; a status
				// of 101 (row gone) counts as a difference too.
				if ( (pr_default.getStatus(0) == 101) || ( Z30DFElemGuid != BC00022_A30DFElemGuid[0] ) || ( StringUtil.StrCmp(Z27DFElemDsp, BC00022_A27DFElemDsp[0]) != 0 ) || ( StringUtil.StrCmp(Z37DFElemType, BC00022_A37DFElemType[0]) != 0 ) || ( Z14DFElemAllowDlt != BC00022_A14DFElemAllowDlt[0] ) || ( Z15DFElemAllowIns != BC00022_A15DFElemAllowIns[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z16DFElemAllowUpd != BC00022_A16DFElemAllowUpd[0] ) || ( StringUtil.StrCmp(Z19DFElemCmpWth, BC00022_A19DFElemCmpWth[0]) != 0 ) || ( StringUtil.StrCmp(Z42DFElemLblWth, BC00022_A42DFElemLblWth[0]) != 0 ) || ( Z20DFElemCntCols != BC00022_A20DFElemCntCols[0] ) || ( Z21DFElemCntDec != BC00022_A21DFElemCntDec[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z22DFElemCntRows != BC00022_A22DFElemCntRows[0] ) || ( StringUtil.StrCmp(Z24DFElemDftVal, BC00022_A24DFElemDftVal[0]) != 0 ) || ( StringUtil.StrCmp(Z25DFElemDsc, BC00022_A25DFElemDsc[0]) != 0 ) || ( Z29DFElemForceSuggSel != BC00022_A29DFElemForceSuggSel[0] ) || ( StringUtil.StrCmp(Z34DFElemIsFlt, BC00022_A34DFElemIsFlt[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z39DFElemIsOrd != BC00022_A39DFElemIsOrd[0] ) || ( Z43DFElemLen != BC00022_A43DFElemLen[0] ) || ( Z57DFElemWth != BC00022_A57DFElemWth[0] ) || ( Z45DFElemMaxSuggRes != BC00022_A45DFElemMaxSuggRes[0] ) || ( Z47DFElemMinCntCharSugg != BC00022_A47DFElemMinCntCharSugg[0] ) )
				{
					Gx_longc = true;
				}
				// Example: Z48DFElemName holds "age" from the earlier read, but the row now holds
				// "years". The comparison here sets Gx_longc, and the final condition then reports
				// the change.
				if ( Gx_longc || ( StringUtil.StrCmp(Z52DFElemRegexVal, BC00022_A52DFElemRegexVal[0]) != 0 ) || ( StringUtil.StrCmp(Z28DFElemFileType, BC00022_A28DFElemFileType[0]) != 0 ) || ( Z55DFElemUseBtns != BC00022_A55DFElemUseBtns[0] ) || ( StringUtil.StrCmp(Z48DFElemName, BC00022_A48DFElemName[0]) != 0 ) || ( StringUtil.StrCmp(Z18DFElemClsName, BC00022_A18DFElemClsName[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z31DFElemHasPmpt != BC00022_A31DFElemHasPmpt[0] ) || ( Z23DFElemDateSel != BC00022_A23DFElemDateSel[0] ) || ( Z53DFElemShwNbr != BC00022_A53DFElemShwNbr[0] ) || ( StringUtil.StrCmp(Z54DFElemShwNbrLbl, BC00022_A54DFElemShwNbrLbl[0]) != 0 ) || ( StringUtil.StrCmp(Z17DFElemBtnPos, BC00022_A17DFElemBtnPos[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( StringUtil.StrCmp(Z44DFElemLoadPrgName, BC00022_A44DFElemLoadPrgName[0]) != 0 ) || ( StringUtil.StrCmp(Z26DFElemDscPrgName, BC00022_A26DFElemDscPrgName[0]) != 0 ) || ( Z40DFElemIsVis != BC00022_A40DFElemIsVis[0] ) || ( Z41DFElemIsVisPrt != BC00022_A41DFElemIsVisPrt[0] ) || ( StringUtil.StrCmp(Z50DFElemPrtName, BC00022_A50DFElemPrtName[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// Only stored columns are compared here. The derived IsGrp and IsGrid flags and
				// the domain's display and type, which are not columns of this row, take no part
				// in the check.
				if ( Gx_longc || ( Z49DFElemPrtAddRows != BC00022_A49DFElemPrtAddRows[0] ) || ( Z51DFElemPrtNumRowSkip != BC00022_A51DFElemPrtNumRowSkip[0] ) || ( Z33DFElemIsColap != BC00022_A33DFElemIsColap[0] ) || ( StringUtil.StrCmp(Z46DFElemMetadata, BC00022_A46DFElemMetadata[0]) != 0 ) || ( Z8DFDomId != BC00022_A8DFDomId[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new object[] {"DFElem"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert pipeline: validate, snapshot with ZM022(0), run the concurrency check (a no-op in
		/// INS), then let AfterConfirm022 assign the new id, Guid and version. The BeforeInsert022
		/// hook runs before the row is written with cursor 5. EndLevel022 runs whenever validation
		/// passed, and cursor 2 is always closed at the end.
		/// </summary>
		protected void Insert022( )
		{
			BeforeValidate022( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable022( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM022( 0) ;
				CheckOptimisticConcurrency022( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm022( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert022( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00027 */
							pr_default.execute(5, new Object[] {A32DFElemId, A56DFElemVer, A30DFElemGuid, n27DFElemDsp, A27DFElemDsp, A37DFElemType, n14DFElemAllowDlt, A14DFElemAllowDlt, n15DFElemAllowIns, A15DFElemAllowIns, n16DFElemAllowUpd, A16DFElemAllowUpd, n19DFElemCmpWth, A19DFElemCmpWth, n42DFElemLblWth, A42DFElemLblWth, n20DFElemCntCols, A20DFElemCntCols, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n24DFElemDftVal, A24DFElemDftVal, n25DFElemDsc, A25DFElemDsc, n29DFElemForceSuggSel, A29DFElemForceSuggSel, n34DFElemIsFlt, A34DFElemIsFlt, n39DFElemIsOrd, A39DFElemIsOrd, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n45DFElemMaxSuggRes, A45DFElemMaxSuggRes, n47DFElemMinCntCharSugg, A47DFElemMinCntCharSugg, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, n55DFElemUseBtns, A55DFElemUseBtns, A48DFElemName, n18DFElemClsName, A18DFElemClsName, n31DFElemHasPmpt, A31DFElemHasPmpt, n23DFElemDateSel, A23DFElemDateSel, n53DFElemShwNbr, A53DFElemShwNbr, n54DFElemShwNbrLbl, A54DFElemShwNbrLbl, n17DFElemBtnPos, A17DFElemBtnPos, n44DFElemLoadPrgName, A44DFElemLoadPrgName, A26DFElemDscPrgName, A40DFElemIsVis, A41DFElemIsVisPrt, A50DFElemPrtName, A49DFElemPrtAddRows, A51DFElemPrtNumRowSkip, A33DFElemIsColap, n46DFElemMetadata, A46DFElemMetadata, n8DFDomId, A8DFDomId});
							pr_default.close(5);
							// Marks the DFElem table as changed in the provider's smart cache
							// right after the write, whether or not the insert succeeded.
							pr_default.SmartCacheProvider.SetUpdated("DFElem");
							// The status is read after close; a status of 1 is reported with the
							// code DuplicatePrimaryKey, which InsertOrUpdate looks for to fall
							// back to an update.
							if ( (pr_default.getStatus(5) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The success text is only staged here; AfterTrn posts it once
									// EndLevel022 has set trnEnded.
									endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
									endTrnMsgCod = "SuccessfullyAdded";
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load022( ) ;
				}
				// EndLevel022 sets trnEnded only if AnyError is still 0, so a failed insert never
				// leads AfterTrn to switch the mode to UPD.
				EndLevel022( ) ;
			}
			CloseExtendedTableCursors022( ) ;
		}

		/// <summary>
		/// Update pipeline, in the same order as Insert022 but with no key assignment. After the
		/// BeforeUpdate022 hook, cursor 6 rewrites the row; on success the row is read again, so
		/// the fields and the Z snapshot match what was stored.
		/// </summary>
		protected void Update022( )
		{
			BeforeValidate022( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable022( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency022( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm022( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate022( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC00028 */
							pr_default.execute(6, new Object[] {A30DFElemGuid, n27DFElemDsp, A27DFElemDsp, A37DFElemType, n14DFElemAllowDlt, A14DFElemAllowDlt, n15DFElemAllowIns, A15DFElemAllowIns, n16DFElemAllowUpd, A16DFElemAllowUpd, n19DFElemCmpWth, A19DFElemCmpWth, n42DFElemLblWth, A42DFElemLblWth, n20DFElemCntCols, A20DFElemCntCols, n21DFElemCntDec, A21DFElemCntDec, n22DFElemCntRows, A22DFElemCntRows, n24DFElemDftVal, A24DFElemDftVal, n25DFElemDsc, A25DFElemDsc, n29DFElemForceSuggSel, A29DFElemForceSuggSel, n34DFElemIsFlt, A34DFElemIsFlt, n39DFElemIsOrd, A39DFElemIsOrd, n43DFElemLen, A43DFElemLen, n57DFElemWth, A57DFElemWth, n45DFElemMaxSuggRes, A45DFElemMaxSuggRes, n47DFElemMinCntCharSugg, A47DFElemMinCntCharSugg, n52DFElemRegexVal, A52DFElemRegexVal, n28DFElemFileType, A28DFElemFileType, n55DFElemUseBtns, A55DFElemUseBtns, A48DFElemName, n18DFElemClsName, A18DFElemClsName, n31DFElemHasPmpt, A31DFElemHasPmpt, n23DFElemDateSel, A23DFElemDateSel, n53DFElemShwNbr, A53DFElemShwNbr, n54DFElemShwNbrLbl, A54DFElemShwNbrLbl, n17DFElemBtnPos, A17DFElemBtnPos, n44DFElemLoadPrgName, A44DFElemLoadPrgName, A26DFElemDscPrgName, A40DFElemIsVis, A41DFElemIsVisPrt, A50DFElemPrtName, A49DFElemPrtAddRows, A51DFElemPrtNumRowSkip, A33DFElemIsColap, n46DFElemMetadata, A46DFElemMetadata, n8DFDomId, A8DFDomId, A32DFElemId, A56DFElemVer});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("DFElem");
							// A status of 103 from the write is reported as RecordIsLocked, and
							// the error path below then adds GXM_unexp as well.
							if ( (pr_default.getStatus(6) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new object[] {"DFElem"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate022( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reading refreshes the Z snapshot, so a second Update from
									// the same object is not reported as a concurrent change
									// caused by its own first write.
									getByPrimaryKey( ) ;
									endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
									endTrnMsgCod = "SuccessfullyUpdated";
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel022( ) ;
			}
			CloseExtendedTableCursors022( ) ;
		}

		protected void DeferredUpdate022( )
		{
		}

		/// <summary>
		/// Delete pipeline: mode DLT, concurrency check against the Z snapshot, then the
		/// referencing-row checks. Only if those pass do the AfterConfirm022 and BeforeDelete022
		/// steps run and cursor 7 remove the row by key.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate022( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency022( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls022 runs only after the concurrency check passed, and any
				// referencing row found there stops the delete before the cursor runs.
				OnDeleteControls022( ) ;
				AfterConfirm022( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete022( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC00029 */
						pr_default.execute(7, new Object[] {A32DFElemId, A56DFElemVer});
						pr_default.close(7);
						pr_default.SmartCacheProvider.SetUpdated("DFElem");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
								endTrnMsgCod = "SuccessfullyDeleted";
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel022 runs in DLT mode, so it takes its non-insert branch and closes cursor 0,
			// which the concurrency check opened; the previous mode is put back afterwards.
			sMode2 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel022( ) ;
			Gx_mode = sMode2;
		}

		/// <summary>
		/// Refreshes the domain-derived flags, then blocks a delete while other rows still point at
		/// this element. Five cursors look for referencing sub-elements (two cursors),
		/// restrictions, form instances and form elements. Each one found adds a
		/// CannotDeleteReferencedRecord message, and all five are checked, so every blocking
		/// reference is reported.
		/// </summary>
		protected void OnDeleteControls022( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000210 */
				pr_default.execute(8, new Object[] {n8DFDomId, A8DFDomId});
				A13DFDomDsp = BC000210_A13DFDomDsp[0];
				n13DFDomDsp = BC000210_n13DFDomDsp[0];
				A36DFDomType = BC000210_A36DFDomType[0];
				pr_default.close(8);
				if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) )
				{
					A38DFElemIsGrp = true;
				}
				else if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
				{
					A38DFElemIsGrp = true;
				}
				else
				{
					A38DFElemIsGrp = false;
				}
				if ( ! (0==A8DFDomId) && ( StringUtil.StrCmp(A36DFDomType, "group") == 0 ) && ( StringUtil.StrCmp(A13DFDomDsp, "grid") == 0 ) )
				{
					A35DFElemIsGrid = true;
				}
				else if ( ! (0==A8DFDomId) && ( ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) || ( StringUtil.StrCmp(A13DFDomDsp, "grid") != 0 ) ) )
				{
					A35DFElemIsGrid = false;
				}
				else if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) && ( StringUtil.StrCmp(A27DFElemDsp, "grid") == 0 ) )
				{
					A35DFElemIsGrid = true;
				}
				else if ( (0==A8DFDomId) && ( ( StringUtil.StrCmp(A37DFElemType, "group") != 0 ) || ( StringUtil.StrCmp(A27DFElemDsp, "grid") != 0 ) ) )
				{
					A35DFElemIsGrid = false;
				}
				else
				{
					A35DFElemIsGrid = false;
				}
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC000211 */
				pr_default.execute(9, new Object[] {A32DFElemId, A56DFElemVer});
				if ( (pr_default.getStatus(9) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {context.GetMessage( " DynForm Sub Element", "")+" ("+context.GetMessage( "Dyn Form Sub Element Element", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(9);
				/* Using cursor BC000212 */
				pr_default.execute(10, new Object[] {A32DFElemId, A56DFElemVer});
				if ( (pr_default.getStatus(10) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {context.GetMessage( " DynForm Sub Element", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(10);
				/* Using cursor BC000213 */
				pr_default.execute(11, new Object[] {A32DFElemId, A56DFElemVer});
				if ( (pr_default.getStatus(11) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {context.GetMessage( "Element Restriction", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(11);
				/* Using cursor BC000214 */
				pr_default.execute(12, new Object[] {A32DFElemId, A56DFElemVer});
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {context.GetMessage( "DynForm Element Form Instance", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(12);
				/* Using cursor BC000215 */
				pr_default.execute(13, new Object[] {A32DFElemId, A56DFElemVer});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new object[] {context.GetMessage( "Elements of Form", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
			}
		}

		/// <summary>
		/// Closes out a pipeline. Outside insert mode it releases cursor 0 from the concurrency
		/// check, runs the BeforeComplete022 hook and, with no error, sets trnEnded for AfterTrn.
		/// On error it clears wjLoc and nUserReturn on the context.
		/// </summary>
		protected void EndLevel022( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete022( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 14 for the current key and loads the first row, including the linked
		/// domain's display and type. RcdFound2 is reset to 0 first, so a miss leaves it 0. The
		/// cursor stays open until ScanKeyEnd022.
		/// </summary>
		public void ScanKeyStart022( )
		{
			/* Using cursor BC000216 */
			pr_default.execute(14, new Object[] {A32DFElemId, A56DFElemVer});
			RcdFound2 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound2 = 1;
				A32DFElemId = BC000216_A32DFElemId[0];
				A56DFElemVer = BC000216_A56DFElemVer[0];
				A30DFElemGuid = BC000216_A30DFElemGuid[0];
				A27DFElemDsp = BC000216_A27DFElemDsp[0];
				n27DFElemDsp = BC000216_n27DFElemDsp[0];
				A37DFElemType = BC000216_A37DFElemType[0];
				A14DFElemAllowDlt = BC000216_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC000216_n14DFElemAllowDlt[0];
				A15DFElemAllowIns = BC000216_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC000216_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC000216_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC000216_n16DFElemAllowUpd[0];
				A19DFElemCmpWth = BC000216_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC000216_n19DFElemCmpWth[0];
				A42DFElemLblWth = BC000216_A42DFElemLblWth[0];
				n42DFElemLblWth = BC000216_n42DFElemLblWth[0];
				A20DFElemCntCols = BC000216_A20DFElemCntCols[0];
				n20DFElemCntCols = BC000216_n20DFElemCntCols[0];
				A21DFElemCntDec = BC000216_A21DFElemCntDec[0];
				n21DFElemCntDec = BC000216_n21DFElemCntDec[0];
				A22DFElemCntRows = BC000216_A22DFElemCntRows[0];
				n22DFElemCntRows = BC000216_n22DFElemCntRows[0];
				A24DFElemDftVal = BC000216_A24DFElemDftVal[0];
				n24DFElemDftVal = BC000216_n24DFElemDftVal[0];
				A25DFElemDsc = BC000216_A25DFElemDsc[0];
				n25DFElemDsc = BC000216_n25DFElemDsc[0];
				A29DFElemForceSuggSel = BC000216_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC000216_n29DFElemForceSuggSel[0];
				A34DFElemIsFlt = BC000216_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC000216_n34DFElemIsFlt[0];
				A39DFElemIsOrd = BC000216_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC000216_n39DFElemIsOrd[0];
				A43DFElemLen = BC000216_A43DFElemLen[0];
				n43DFElemLen = BC000216_n43DFElemLen[0];
				A57DFElemWth = BC000216_A57DFElemWth[0];
				n57DFElemWth = BC000216_n57DFElemWth[0];
				A45DFElemMaxSuggRes = BC000216_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC000216_n45DFElemMaxSuggRes[0];
				A47DFElemMinCntCharSugg = BC000216_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC000216_n47DFElemMinCntCharSugg[0];
				A52DFElemRegexVal = BC000216_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC000216_n52DFElemRegexVal[0];
				A28DFElemFileType = BC000216_A28DFElemFileType[0];
				n28DFElemFileType = BC000216_n28DFElemFileType[0];
				A55DFElemUseBtns = BC000216_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC000216_n55DFElemUseBtns[0];
				A48DFElemName = BC000216_A48DFElemName[0];
				A18DFElemClsName = BC000216_A18DFElemClsName[0];
				n18DFElemClsName = BC000216_n18DFElemClsName[0];
				A13DFDomDsp = BC000216_A13DFDomDsp[0];
				n13DFDomDsp = BC000216_n13DFDomDsp[0];
				A31DFElemHasPmpt = BC000216_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC000216_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC000216_A23DFElemDateSel[0];
				n23DFElemDateSel = BC000216_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC000216_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC000216_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC000216_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC000216_n54DFElemShwNbrLbl[0];
				A17DFElemBtnPos = BC000216_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC000216_n17DFElemBtnPos[0];
				A44DFElemLoadPrgName = BC000216_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC000216_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC000216_A26DFElemDscPrgName[0];
				A40DFElemIsVis = BC000216_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC000216_A41DFElemIsVisPrt[0];
				A50DFElemPrtName = BC000216_A50DFElemPrtName[0];
				A49DFElemPrtAddRows = BC000216_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC000216_A51DFElemPrtNumRowSkip[0];
				A33DFElemIsColap = BC000216_A33DFElemIsColap[0];
				A46DFElemMetadata = BC000216_A46DFElemMetadata[0];
				n46DFElemMetadata = BC000216_n46DFElemMetadata[0];
				A36DFDomType = BC000216_A36DFDomType[0];
				A8DFDomId = BC000216_A8DFDomId[0];
				n8DFDomId = BC000216_n8DFDomId[0];
			}
		}

		/// <summary>
		/// Moves cursor 14 to its next row and reloads through ScanKeyLoad022; RcdFound2 is cleared
		/// first, so it stays 0 when no row follows.
		/// </summary>
		protected void ScanKeyNext022( )
		{
			pr_default.readNext(14);
			RcdFound2 = 0;
			ScanKeyLoad022( ) ;
		}

		/// <summary>
		/// Same field copy as ScanKeyStart022, wrapped in DSP mode so no insert-only logic sees INS
		/// while the row is loaded; the caller's mode is restored at the end.
		/// </summary>
		protected void ScanKeyLoad022( )
		{
			sMode2 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound2 = 1;
				A32DFElemId = BC000216_A32DFElemId[0];
				A56DFElemVer = BC000216_A56DFElemVer[0];
				A30DFElemGuid = BC000216_A30DFElemGuid[0];
				A27DFElemDsp = BC000216_A27DFElemDsp[0];
				n27DFElemDsp = BC000216_n27DFElemDsp[0];
				A37DFElemType = BC000216_A37DFElemType[0];
				A14DFElemAllowDlt = BC000216_A14DFElemAllowDlt[0];
				n14DFElemAllowDlt = BC000216_n14DFElemAllowDlt[0];
				A15DFElemAllowIns = BC000216_A15DFElemAllowIns[0];
				n15DFElemAllowIns = BC000216_n15DFElemAllowIns[0];
				A16DFElemAllowUpd = BC000216_A16DFElemAllowUpd[0];
				n16DFElemAllowUpd = BC000216_n16DFElemAllowUpd[0];
				A19DFElemCmpWth = BC000216_A19DFElemCmpWth[0];
				n19DFElemCmpWth = BC000216_n19DFElemCmpWth[0];
				A42DFElemLblWth = BC000216_A42DFElemLblWth[0];
				n42DFElemLblWth = BC000216_n42DFElemLblWth[0];
				A20DFElemCntCols = BC000216_A20DFElemCntCols[0];
				n20DFElemCntCols = BC000216_n20DFElemCntCols[0];
				A21DFElemCntDec = BC000216_A21DFElemCntDec[0];
				n21DFElemCntDec = BC000216_n21DFElemCntDec[0];
				A22DFElemCntRows = BC000216_A22DFElemCntRows[0];
				n22DFElemCntRows = BC000216_n22DFElemCntRows[0];
				A24DFElemDftVal = BC000216_A24DFElemDftVal[0];
				n24DFElemDftVal = BC000216_n24DFElemDftVal[0];
				A25DFElemDsc = BC000216_A25DFElemDsc[0];
				n25DFElemDsc = BC000216_n25DFElemDsc[0];
				A29DFElemForceSuggSel = BC000216_A29DFElemForceSuggSel[0];
				n29DFElemForceSuggSel = BC000216_n29DFElemForceSuggSel[0];
				A34DFElemIsFlt = BC000216_A34DFElemIsFlt[0];
				n34DFElemIsFlt = BC000216_n34DFElemIsFlt[0];
				A39DFElemIsOrd = BC000216_A39DFElemIsOrd[0];
				n39DFElemIsOrd = BC000216_n39DFElemIsOrd[0];
				A43DFElemLen = BC000216_A43DFElemLen[0];
				n43DFElemLen = BC000216_n43DFElemLen[0];
				A57DFElemWth = BC000216_A57DFElemWth[0];
				n57DFElemWth = BC000216_n57DFElemWth[0];
				A45DFElemMaxSuggRes = BC000216_A45DFElemMaxSuggRes[0];
				n45DFElemMaxSuggRes = BC000216_n45DFElemMaxSuggRes[0];
				A47DFElemMinCntCharSugg = BC000216_A47DFElemMinCntCharSugg[0];
				n47DFElemMinCntCharSugg = BC000216_n47DFElemMinCntCharSugg[0];
				A52DFElemRegexVal = BC000216_A52DFElemRegexVal[0];
				n52DFElemRegexVal = BC000216_n52DFElemRegexVal[0];
				A28DFElemFileType = BC000216_A28DFElemFileType[0];
				n28DFElemFileType = BC000216_n28DFElemFileType[0];
				A55DFElemUseBtns = BC000216_A55DFElemUseBtns[0];
				n55DFElemUseBtns = BC000216_n55DFElemUseBtns[0];
				A48DFElemName = BC000216_A48DFElemName[0];
				A18DFElemClsName = BC000216_A18DFElemClsName[0];
				n18DFElemClsName = BC000216_n18DFElemClsName[0];
				A13DFDomDsp = BC000216_A13DFDomDsp[0];
				n13DFDomDsp = BC000216_n13DFDomDsp[0];
				A31DFElemHasPmpt = BC000216_A31DFElemHasPmpt[0];
				n31DFElemHasPmpt = BC000216_n31DFElemHasPmpt[0];
				A23DFElemDateSel = BC000216_A23DFElemDateSel[0];
				n23DFElemDateSel = BC000216_n23DFElemDateSel[0];
				A53DFElemShwNbr = BC000216_A53DFElemShwNbr[0];
				n53DFElemShwNbr = BC000216_n53DFElemShwNbr[0];
				A54DFElemShwNbrLbl = BC000216_A54DFElemShwNbrLbl[0];
				n54DFElemShwNbrLbl = BC000216_n54DFElemShwNbrLbl[0];
				A17DFElemBtnPos = BC000216_A17DFElemBtnPos[0];
				n17DFElemBtnPos = BC000216_n17DFElemBtnPos[0];
				A44DFElemLoadPrgName = BC000216_A44DFElemLoadPrgName[0];
				n44DFElemLoadPrgName = BC000216_n44DFElemLoadPrgName[0];
				A26DFElemDscPrgName = BC000216_A26DFElemDscPrgName[0];
				A40DFElemIsVis = BC000216_A40DFElemIsVis[0];
				A41DFElemIsVisPrt = BC000216_A41DFElemIsVisPrt[0];
				A50DFElemPrtName = BC000216_A50DFElemPrtName[0];
				A49DFElemPrtAddRows = BC000216_A49DFElemPrtAddRows[0];
				A51DFElemPrtNumRowSkip = BC000216_A51DFElemPrtNumRowSkip[0];
				A33DFElemIsColap = BC000216_A33DFElemIsColap[0];
				A46DFElemMetadata = BC000216_A46DFElemMetadata[0];
				n46DFElemMetadata = BC000216_n46DFElemMetadata[0];
				A36DFDomType = BC000216_A36DFDomType[0];
				A8DFDomId = BC000216_A8DFDomId[0];
				n8DFDomId = BC000216_n8DFDomId[0];
			}
			Gx_mode = sMode2;
		}

		/// <summary>
		/// Closes the scan cursor that ScanKeyStart022 opened; LoadKey and Load call it after
		/// writing the row to the SDT.
		/// </summary>
		protected void ScanKeyEnd022( )
		{
			pr_default.close(14);
		}

		/// <summary>
		/// Runs only for inserts and replaces any key the caller supplied. pwfdfgetnextid gives a
		/// new element id (scope 0), a new random Guid is assigned, and a second call with the new
		/// id gives the version. Example: a caller who set id 99 gets whatever id the procedure
		/// returns.
		/// </summary>
		protected void AfterConfirm022( )
		{
			if ( IsIns( ) )
			{
				GXt_int1 = A32DFElemId;
				// GXt_int1 is a scratch holder for the procedure's out value. The sequence name
				// passes through context.GetMessage, so the procedure receives the message text
				// for "DFElement".
				new pwfdfgetnextid(context ).execute(  context.GetMessage( "DFElement", ""),  0, out  GXt_int1) ;
				A32DFElemId = GXt_int1;
			}
			if ( IsIns( ) )
			{
				A30DFElemGuid = (Guid.NewGuid( ));
			}
			if ( IsIns( ) )
			{
				GXt_int1 = A56DFElemVer;
				// Unlike the id call, this call passes the newly assigned id in place of 0, so it
				// must run after A32DFElemId has been set above.
				new pwfdfgetnextid(context ).execute(  context.GetMessage( "DFElement", ""),  A32DFElemId, out  GXt_int1) ;
				A56DFElemVer = GXt_int1;
			}
		}

		/// <summary>
		/// BeforeInsert022 and the empty hooks after it are called at fixed points in the
		/// pipelines. Any code placed in them that sets AnyError stops the write that follows.
		/// </summary>
		protected void BeforeInsert022( )
		{
		}

		protected void BeforeUpdate022( )
		{
		}

		protected void BeforeDelete022( )
		{
		}

		protected void BeforeComplete022( )
		{
		}

		/// <summary>
		/// Called first in Insert022, Update022, delete and CONFIRM_020, before any rule or cursor
		/// runs.
		/// </summary>
		protected void BeforeValidate022( )
		{
		}

		protected void DisableAttributes022( )
		{
		}

		protected void send_integrity_lvl_hashes022( )
		{
		}
		/// <summary>
		/// Publishes the working fields to the bound SDT.
		/// </summary>
		protected void AddRow022( )
		{
			VarsToRow2( bcDFElem) ;
		}

		/// <summary>
		/// Loads the bound SDT into the working fields, key included (forceLoad 1).
		/// </summary>
		protected void ReadRow022( )
		{
			RowToVars2( bcDFElem, 1) ;
		}

		/// <summary>
		/// Resets every non-key field and its null flag, then applies the insert defaults. Display
		/// becomes "default", type "character", IsVisPrt true and PrtNumRowSkip 1. The non-key Z
		/// snapshot is emptied. The O values take the new defaults, so a later type or domain
		/// comparison sees no change until the caller edits.
		/// </summary>
		protected void InitializeNonKey022( )
		{
			A30DFElemGuid = Guid.Empty;
			A14DFElemAllowDlt = false;
			n14DFElemAllowDlt = false;
			A15DFElemAllowIns = false;
			n15DFElemAllowIns = false;
			A16DFElemAllowUpd = false;
			n16DFElemAllowUpd = false;
			A19DFElemCmpWth = "";
			n19DFElemCmpWth = false;
			A42DFElemLblWth = "";
			n42DFElemLblWth = false;
			A20DFElemCntCols = 0;
			n20DFElemCntCols = false;
			A21DFElemCntDec = 0;
			n21DFElemCntDec = false;
			A22DFElemCntRows = 0;
			n22DFElemCntRows = false;
			A24DFElemDftVal = "";
			n24DFElemDftVal = false;
			A25DFElemDsc = "";
			n25DFElemDsc = false;
			A29DFElemForceSuggSel = false;
			n29DFElemForceSuggSel = false;
			A34DFElemIsFlt = "";
			n34DFElemIsFlt = false;
			A39DFElemIsOrd = false;
			n39DFElemIsOrd = false;
			A43DFElemLen = 0;
			n43DFElemLen = false;
			A57DFElemWth = 0;
			n57DFElemWth = false;
			A45DFElemMaxSuggRes = 0;
			n45DFElemMaxSuggRes = false;
			A47DFElemMinCntCharSugg = 0;
			n47DFElemMinCntCharSugg = false;
			A52DFElemRegexVal = "";
			n52DFElemRegexVal = false;
			A28DFElemFileType = "";
			n28DFElemFileType = false;
			A55DFElemUseBtns = false;
			n55DFElemUseBtns = false;
			A35DFElemIsGrid = false;
			A38DFElemIsGrp = false;
			A48DFElemName = "";
			A18DFElemClsName = "";
			n18DFElemClsName = false;
			A8DFDomId = 0;
			n8DFDomId = false;
			A13DFDomDsp = "";
			n13DFDomDsp = false;
			A31DFElemHasPmpt = false;
			n31DFElemHasPmpt = false;
			A23DFElemDateSel = false;
			n23DFElemDateSel = false;
			A53DFElemShwNbr = false;
			n53DFElemShwNbr = false;
			A54DFElemShwNbrLbl = "";
			n54DFElemShwNbrLbl = false;
			A17DFElemBtnPos = "";
			n17DFElemBtnPos = false;
			A44DFElemLoadPrgName = "";
			n44DFElemLoadPrgName = false;
			A26DFElemDscPrgName = "";
			A40DFElemIsVis = false;
			A50DFElemPrtName = "";
			A49DFElemPrtAddRows = false;
			A33DFElemIsColap = false;
			A46DFElemMetadata = "";
			n46DFElemMetadata = false;
			A36DFDomType = "";
			// Same defaults as standaloneModal applies, so a record cleared here already satisfies
			// those insert rules.
			A27DFElemDsp = "default";
			n27DFElemDsp = false;
			A37DFElemType = "character";
			A41DFElemIsVisPrt = true;
			A51DFElemPrtNumRowSkip = 1;
			// The O baseline is set to the defaults just assigned, so the "type changed" display
			// reset does not fire on a freshly cleared record.
			O37DFElemType = A37DFElemType;
			O8DFDomId = A8DFDomId;
			n8DFDomId = false;
			Z30DFElemGuid = Guid.Empty;
			Z27DFElemDsp = "";
			Z37DFElemType = "";
			Z14DFElemAllowDlt = false;
			Z15DFElemAllowIns = false;
			Z16DFElemAllowUpd = false;
			Z19DFElemCmpWth = "";
			Z42DFElemLblWth = "";
			Z20DFElemCntCols = 0;
			Z21DFElemCntDec = 0;
			Z22DFElemCntRows = 0;
			Z24DFElemDftVal = "";
			Z25DFElemDsc = "";
			Z29DFElemForceSuggSel = false;
			Z34DFElemIsFlt = "";
			Z39DFElemIsOrd = false;
			Z43DFElemLen = 0;
			Z57DFElemWth = 0;
			Z45DFElemMaxSuggRes = 0;
			Z47DFElemMinCntCharSugg = 0;
			Z52DFElemRegexVal = "";
			Z28DFElemFileType = "";
			Z55DFElemUseBtns = false;
			Z48DFElemName = "";
			Z18DFElemClsName = "";
			Z31DFElemHasPmpt = false;
			Z23DFElemDateSel = false;
			Z53DFElemShwNbr = false;
			Z54DFElemShwNbrLbl = "";
			Z17DFElemBtnPos = "";
			Z44DFElemLoadPrgName = "";
			Z26DFElemDscPrgName = "";
			Z40DFElemIsVis = false;
			Z41DFElemIsVisPrt = false;
			Z50DFElemPrtName = "";
			Z49DFElemPrtAddRows = false;
			Z51DFElemPrtNumRowSkip = 0;
			Z33DFElemIsColap = false;
			Z46DFElemMetadata = "";
			Z8DFDomId = 0;
		}

		/// <summary>
		/// Also zeros the key pair, giving a fully empty record; the non-key reset is shared with
		/// the not-found paths.
		/// </summary>
		protected void InitAll022( )
		{
			A32DFElemId = 0;
			A56DFElemVer = 0;
			InitializeNonKey022( ) ;
		}

		/// <summary>
		/// Restores the three insert-time initial values held in the i fields, which initialize
		/// sets to 1, true and "character".
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A51DFElemPrtNumRowSkip = i51DFElemPrtNumRowSkip;
			A41DFElemIsVisPrt = i41DFElemIsVisPrt;
			A37DFElemType = i37DFElemType;
		}

		/// <summary>
		/// Mode tests compare Gx_mode with the literal codes INS, DLT, UPD and DSP; an empty mode
		/// matches none of them.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Copies the working state into the SDT: current values, the Z snapshot as _Z properties,
		/// and null flags as 0 or 1 _N properties. Example: n25DFElemDsc true becomes Dfelemdsc_N
		/// 1. Mode is written at both ends, and the last write wins.
		/// </summary>
		public void VarsToRow2( SdtDFElem obj2 )
		{
			obj2.gxTpr_Mode = Gx_mode;
			obj2.gxTpr_Dfelemguid = A30DFElemGuid;
			obj2.gxTpr_Dfelemallowdlt = A14DFElemAllowDlt;
			obj2.gxTpr_Dfelemallowins = A15DFElemAllowIns;
			obj2.gxTpr_Dfelemallowupd = A16DFElemAllowUpd;
			obj2.gxTpr_Dfelemcmpwth = A19DFElemCmpWth;
			obj2.gxTpr_Dfelemlblwth = A42DFElemLblWth;
			obj2.gxTpr_Dfelemcntcols = A20DFElemCntCols;
			obj2.gxTpr_Dfelemcntdec = A21DFElemCntDec;
			obj2.gxTpr_Dfelemcntrows = A22DFElemCntRows;
			obj2.gxTpr_Dfelemdftval = A24DFElemDftVal;
			obj2.gxTpr_Dfelemdsc = A25DFElemDsc;
			obj2.gxTpr_Dfelemforcesuggsel = A29DFElemForceSuggSel;
			obj2.gxTpr_Dfelemisflt = A34DFElemIsFlt;
			obj2.gxTpr_Dfelemisord = A39DFElemIsOrd;
			obj2.gxTpr_Dfelemlen = A43DFElemLen;
			obj2.gxTpr_Dfelemwth = A57DFElemWth;
			obj2.gxTpr_Dfelemmaxsuggres = A45DFElemMaxSuggRes;
			obj2.gxTpr_Dfelemmincntcharsugg = A47DFElemMinCntCharSugg;
			obj2.gxTpr_Dfelemregexval = A52DFElemRegexVal;
			obj2.gxTpr_Dfelemfiletype = A28DFElemFileType;
			obj2.gxTpr_Dfelemusebtns = A55DFElemUseBtns;
			obj2.gxTpr_Dfelemisgrid = A35DFElemIsGrid;
			obj2.gxTpr_Dfelemisgrp = A38DFElemIsGrp;
			obj2.gxTpr_Dfelemname = A48DFElemName;
			obj2.gxTpr_Dfelemclsname = A18DFElemClsName;
			obj2.gxTpr_Dfdomid = A8DFDomId;
			obj2.gxTpr_Dfdomdsp = A13DFDomDsp;
			obj2.gxTpr_Dfelemhaspmpt = A31DFElemHasPmpt;
			obj2.gxTpr_Dfelemdatesel = A23DFElemDateSel;
			obj2.gxTpr_Dfelemshwnbr = A53DFElemShwNbr;
			obj2.gxTpr_Dfelemshwnbrlbl = A54DFElemShwNbrLbl;
			obj2.gxTpr_Dfelembtnpos = A17DFElemBtnPos;
			obj2.gxTpr_Dfelemloadprgname = A44DFElemLoadPrgName;
			obj2.gxTpr_Dfelemdscprgname = A26DFElemDscPrgName;
			obj2.gxTpr_Dfelemisvis = A40DFElemIsVis;
			obj2.gxTpr_Dfelemprtname = A50DFElemPrtName;
			obj2.gxTpr_Dfelemprtaddrows = A49DFElemPrtAddRows;
			obj2.gxTpr_Dfelemiscolap = A33DFElemIsColap;
			obj2.gxTpr_Dfelemmetadata = A46DFElemMetadata;
			obj2.gxTpr_Dfelemdsp = A27DFElemDsp;
			obj2.gxTpr_Dfelemtype = A37DFElemType;
			obj2.gxTpr_Dfelemisvisprt = A41DFElemIsVisPrt;
			obj2.gxTpr_Dfelemprtnumrowskip = A51DFElemPrtNumRowSkip;
			obj2.gxTpr_Dfelemid = A32DFElemId;
			obj2.gxTpr_Dfelemver = A56DFElemVer;
			// Exporting the Z snapshot lets a later RowToVars2 restore it, so an SDT loaded in one
			// call and saved in another still passes the concurrency check.
			obj2.gxTpr_Dfelemid_Z = Z32DFElemId;
			obj2.gxTpr_Dfelemver_Z = Z56DFElemVer;
			obj2.gxTpr_Dfelemguid_Z = Z30DFElemGuid;
			obj2.gxTpr_Dfelemname_Z = Z48DFElemName;
			obj2.gxTpr_Dfelemdsc_Z = Z25DFElemDsc;
			obj2.gxTpr_Dfelemclsname_Z = Z18DFElemClsName;
			obj2.gxTpr_Dfdomid_Z = Z8DFDomId;
			obj2.gxTpr_Dfdomdsp_Z = Z13DFDomDsp;
			obj2.gxTpr_Dfelemtype_Z = Z37DFElemType;
			obj2.gxTpr_Dfelemdsp_Z = Z27DFElemDsp;
			obj2.gxTpr_Dfelemlen_Z = Z43DFElemLen;
			obj2.gxTpr_Dfelemwth_Z = Z57DFElemWth;
			obj2.gxTpr_Dfelemcntdec_Z = Z21DFElemCntDec;
			obj2.gxTpr_Dfelemcntrows_Z = Z22DFElemCntRows;
			obj2.gxTpr_Dfelemcntcols_Z = Z20DFElemCntCols;
			obj2.gxTpr_Dfelemdftval_Z = Z24DFElemDftVal;
			obj2.gxTpr_Dfelemhaspmpt_Z = Z31DFElemHasPmpt;
			obj2.gxTpr_Dfelemdatesel_Z = Z23DFElemDateSel;
			obj2.gxTpr_Dfelemshwnbr_Z = Z53DFElemShwNbr;
			obj2.gxTpr_Dfelemshwnbrlbl_Z = Z54DFElemShwNbrLbl;
			obj2.gxTpr_Dfelembtnpos_Z = Z17DFElemBtnPos;
			obj2.gxTpr_Dfelemloadprgname_Z = Z44DFElemLoadPrgName;
			obj2.gxTpr_Dfelemdscprgname_Z = Z26DFElemDscPrgName;
			obj2.gxTpr_Dfelemmincntcharsugg_Z = Z47DFElemMinCntCharSugg;
			obj2.gxTpr_Dfelemforcesuggsel_Z = Z29DFElemForceSuggSel;
			obj2.gxTpr_Dfelemmaxsuggres_Z = Z45DFElemMaxSuggRes;
			obj2.gxTpr_Dfelemisord_Z = Z39DFElemIsOrd;
			obj2.gxTpr_Dfelemusebtns_Z = Z55DFElemUseBtns;
			obj2.gxTpr_Dfelemallowins_Z = Z15DFElemAllowIns;
			obj2.gxTpr_Dfelemallowupd_Z = Z16DFElemAllowUpd;
			obj2.gxTpr_Dfelemallowdlt_Z = Z14DFElemAllowDlt;
			obj2.gxTpr_Dfelemregexval_Z = Z52DFElemRegexVal;
			obj2.gxTpr_Dfelemfiletype_Z = Z28DFElemFileType;
			obj2.gxTpr_Dfelemisflt_Z = Z34DFElemIsFlt;
			obj2.gxTpr_Dfelemcmpwth_Z = Z19DFElemCmpWth;
			obj2.gxTpr_Dfelemlblwth_Z = Z42DFElemLblWth;
			obj2.gxTpr_Dfelemisvis_Z = Z40DFElemIsVis;
			obj2.gxTpr_Dfelemisvisprt_Z = Z41DFElemIsVisPrt;
			obj2.gxTpr_Dfelemprtname_Z = Z50DFElemPrtName;
			obj2.gxTpr_Dfelemprtaddrows_Z = Z49DFElemPrtAddRows;
			obj2.gxTpr_Dfelemprtnumrowskip_Z = Z51DFElemPrtNumRowSkip;
			obj2.gxTpr_Dfelemiscolap_Z = Z33DFElemIsColap;
			obj2.gxTpr_Dfelemmetadata_Z = Z46DFElemMetadata;
			obj2.gxTpr_Dfelemisgrp_Z = Z38DFElemIsGrp;
			obj2.gxTpr_Dfelemisgrid_Z = Z35DFElemIsGrid;
			// Convert.ToInt16 maps false to 0 and true to 1; RowToVars2 reverses this with
			// Convert.ToBoolean, where any nonzero value reads as true.
			obj2.gxTpr_Dfelemdsc_N = (short)(Convert.ToInt16(n25DFElemDsc));
			obj2.gxTpr_Dfelemclsname_N = (short)(Convert.ToInt16(n18DFElemClsName));
			obj2.gxTpr_Dfdomid_N = (short)(Convert.ToInt16(n8DFDomId));
			obj2.gxTpr_Dfdomdsp_N = (short)(Convert.ToInt16(n13DFDomDsp));
			obj2.gxTpr_Dfelemdsp_N = (short)(Convert.ToInt16(n27DFElemDsp));
			obj2.gxTpr_Dfelemlen_N = (short)(Convert.ToInt16(n43DFElemLen));
			obj2.gxTpr_Dfelemwth_N = (short)(Convert.ToInt16(n57DFElemWth));
			obj2.gxTpr_Dfelemcntdec_N = (short)(Convert.ToInt16(n21DFElemCntDec));
			obj2.gxTpr_Dfelemcntrows_N = (short)(Convert.ToInt16(n22DFElemCntRows));
			obj2.gxTpr_Dfelemcntcols_N = (short)(Convert.ToInt16(n20DFElemCntCols));
			obj2.gxTpr_Dfelemdftval_N = (short)(Convert.ToInt16(n24DFElemDftVal));
			obj2.gxTpr_Dfelemhaspmpt_N = (short)(Convert.ToInt16(n31DFElemHasPmpt));
			obj2.gxTpr_Dfelemdatesel_N = (short)(Convert.ToInt16(n23DFElemDateSel));
			obj2.gxTpr_Dfelemshwnbr_N = (short)(Convert.ToInt16(n53DFElemShwNbr));
			obj2.gxTpr_Dfelemshwnbrlbl_N = (short)(Convert.ToInt16(n54DFElemShwNbrLbl));
			obj2.gxTpr_Dfelembtnpos_N = (short)(Convert.ToInt16(n17DFElemBtnPos));
			obj2.gxTpr_Dfelemloadprgname_N = (short)(Convert.ToInt16(n44DFElemLoadPrgName));
			obj2.gxTpr_Dfelemmincntcharsugg_N = (short)(Convert.ToInt16(n47DFElemMinCntCharSugg));
			obj2.gxTpr_Dfelemforcesuggsel_N = (short)(Convert.ToInt16(n29DFElemForceSuggSel));
			obj2.gxTpr_Dfelemmaxsuggres_N = (short)(Convert.ToInt16(n45DFElemMaxSuggRes));
			obj2.gxTpr_Dfelemisord_N = (short)(Convert.ToInt16(n39DFElemIsOrd));
			obj2.gxTpr_Dfelemusebtns_N = (short)(Convert.ToInt16(n55DFElemUseBtns));
			obj2.gxTpr_Dfelemallowins_N = (short)(Convert.ToInt16(n15DFElemAllowIns));
			obj2.gxTpr_Dfelemallowupd_N = (short)(Convert.ToInt16(n16DFElemAllowUpd));
			obj2.gxTpr_Dfelemallowdlt_N = (short)(Convert.ToInt16(n14DFElemAllowDlt));
			obj2.gxTpr_Dfelemregexval_N = (short)(Convert.ToInt16(n52DFElemRegexVal));
			obj2.gxTpr_Dfelemfiletype_N = (short)(Convert.ToInt16(n28DFElemFileType));
			obj2.gxTpr_Dfelemisflt_N = (short)(Convert.ToInt16(n34DFElemIsFlt));
			obj2.gxTpr_Dfelemcmpwth_N = (short)(Convert.ToInt16(n19DFElemCmpWth));
			obj2.gxTpr_Dfelemlblwth_N = (short)(Convert.ToInt16(n42DFElemLblWth));
			obj2.gxTpr_Dfelemmetadata_N = (short)(Convert.ToInt16(n46DFElemMetadata));
			obj2.gxTpr_Mode = Gx_mode;
			return  ;
		}

		/// <summary>
		/// Writes only the key pair into the SDT, leaving every other property as it was.
		/// </summary>
		public void KeyVarsToRow2( SdtDFElem obj2 )
		{
			obj2.gxTpr_Dfelemid = A32DFElemId;
			obj2.gxTpr_Dfelemver = A56DFElemVer;
			return  ;
		}

		/// <summary>
		/// Reverse of VarsToRow2. Each value is copied and its n flag cleared, and the _N
		/// properties then set the final null flags. forceLoad 1 takes the key from the SDT; 0
		/// leaves the key fields as they are.
		/// </summary>
		public void RowToVars2( SdtDFElem obj2 ,
								int forceLoad )
		{
			Gx_mode = obj2.gxTpr_Mode;
			A30DFElemGuid = obj2.gxTpr_Dfelemguid;
			A14DFElemAllowDlt = obj2.gxTpr_Dfelemallowdlt;
			n14DFElemAllowDlt = false;
			A15DFElemAllowIns = obj2.gxTpr_Dfelemallowins;
			n15DFElemAllowIns = false;
			A16DFElemAllowUpd = obj2.gxTpr_Dfelemallowupd;
			n16DFElemAllowUpd = false;
			A19DFElemCmpWth = obj2.gxTpr_Dfelemcmpwth;
			n19DFElemCmpWth = false;
			A42DFElemLblWth = obj2.gxTpr_Dfelemlblwth;
			n42DFElemLblWth = false;
			A20DFElemCntCols = obj2.gxTpr_Dfelemcntcols;
			n20DFElemCntCols = false;
			A21DFElemCntDec = obj2.gxTpr_Dfelemcntdec;
			n21DFElemCntDec = false;
			A22DFElemCntRows = obj2.gxTpr_Dfelemcntrows;
			n22DFElemCntRows = false;
			A24DFElemDftVal = obj2.gxTpr_Dfelemdftval;
			n24DFElemDftVal = false;
			A25DFElemDsc = obj2.gxTpr_Dfelemdsc;
			n25DFElemDsc = false;
			A29DFElemForceSuggSel = obj2.gxTpr_Dfelemforcesuggsel;
			n29DFElemForceSuggSel = false;
			A34DFElemIsFlt = obj2.gxTpr_Dfelemisflt;
			n34DFElemIsFlt = false;
			A39DFElemIsOrd = obj2.gxTpr_Dfelemisord;
			n39DFElemIsOrd = false;
			A43DFElemLen = obj2.gxTpr_Dfelemlen;
			n43DFElemLen = false;
			A57DFElemWth = obj2.gxTpr_Dfelemwth;
			n57DFElemWth = false;
			A45DFElemMaxSuggRes = obj2.gxTpr_Dfelemmaxsuggres;
			n45DFElemMaxSuggRes = false;
			A47DFElemMinCntCharSugg = obj2.gxTpr_Dfelemmincntcharsugg;
			n47DFElemMinCntCharSugg = false;
			A52DFElemRegexVal = obj2.gxTpr_Dfelemregexval;
			n52DFElemRegexVal = false;
			A28DFElemFileType = obj2.gxTpr_Dfelemfiletype;
			n28DFElemFileType = false;
			A55DFElemUseBtns = obj2.gxTpr_Dfelemusebtns;
			n55DFElemUseBtns = false;
			A35DFElemIsGrid = obj2.gxTpr_Dfelemisgrid;
			A38DFElemIsGrp = obj2.gxTpr_Dfelemisgrp;
			A48DFElemName = obj2.gxTpr_Dfelemname;
			A18DFElemClsName = obj2.gxTpr_Dfelemclsname;
			n18DFElemClsName = false;
			A8DFDomId = obj2.gxTpr_Dfdomid;
			n8DFDomId = false;
			A13DFDomDsp = obj2.gxTpr_Dfdomdsp;
			n13DFDomDsp = false;
			A31DFElemHasPmpt = obj2.gxTpr_Dfelemhaspmpt;
			n31DFElemHasPmpt = false;
			A23DFElemDateSel = obj2.gxTpr_Dfelemdatesel;
			n23DFElemDateSel = false;
			A53DFElemShwNbr = obj2.gxTpr_Dfelemshwnbr;
			n53DFElemShwNbr = false;
			A54DFElemShwNbrLbl = obj2.gxTpr_Dfelemshwnbrlbl;
			n54DFElemShwNbrLbl = false;
			A17DFElemBtnPos = obj2.gxTpr_Dfelembtnpos;
			n17DFElemBtnPos = false;
			A44DFElemLoadPrgName = obj2.gxTpr_Dfelemloadprgname;
			n44DFElemLoadPrgName = false;
			A26DFElemDscPrgName = obj2.gxTpr_Dfelemdscprgname;
			A40DFElemIsVis = obj2.gxTpr_Dfelemisvis;
			A50DFElemPrtName = obj2.gxTpr_Dfelemprtname;
			A49DFElemPrtAddRows = obj2.gxTpr_Dfelemprtaddrows;
			A33DFElemIsColap = obj2.gxTpr_Dfelemiscolap;
			A46DFElemMetadata = obj2.gxTpr_Dfelemmetadata;
			n46DFElemMetadata = false;
			A27DFElemDsp = obj2.gxTpr_Dfelemdsp;
			n27DFElemDsp = false;
			A37DFElemType = obj2.gxTpr_Dfelemtype;
			A41DFElemIsVisPrt = obj2.gxTpr_Dfelemisvisprt;
			A51DFElemPrtNumRowSkip = obj2.gxTpr_Dfelemprtnumrowskip;
			// Load passes 0 here, so its key comes from the fields already set; Save, Insert,
			// Update, InsertOrUpdate and ReloadFromSDT pass 1.
			if ( forceLoad == 1 )
			{
				A32DFElemId = obj2.gxTpr_Dfelemid;
			}
			if ( forceLoad == 1 )
			{
				A56DFElemVer = obj2.gxTpr_Dfelemver;
			}
			Z32DFElemId = obj2.gxTpr_Dfelemid_Z;
			Z56DFElemVer = obj2.gxTpr_Dfelemver_Z;
			Z30DFElemGuid = obj2.gxTpr_Dfelemguid_Z;
			Z48DFElemName = obj2.gxTpr_Dfelemname_Z;
			Z25DFElemDsc = obj2.gxTpr_Dfelemdsc_Z;
			Z18DFElemClsName = obj2.gxTpr_Dfelemclsname_Z;
			Z8DFDomId = obj2.gxTpr_Dfdomid_Z;
			// The O baseline is taken from the SDT's _Z values. Example: an SDT loaded with domain
			// 4 and then set to 7 gives O8 = 4 and A8 = 7, so CheckExtendedTable022 pulls domain
			// 7's attributes.
			O8DFDomId = obj2.gxTpr_Dfdomid_Z;
			Z13DFDomDsp = obj2.gxTpr_Dfdomdsp_Z;
			Z37DFElemType = obj2.gxTpr_Dfelemtype_Z;
			O37DFElemType = obj2.gxTpr_Dfelemtype_Z;
			Z27DFElemDsp = obj2.gxTpr_Dfelemdsp_Z;
			Z43DFElemLen = obj2.gxTpr_Dfelemlen_Z;
			Z57DFElemWth = obj2.gxTpr_Dfelemwth_Z;
			Z21DFElemCntDec = obj2.gxTpr_Dfelemcntdec_Z;
			Z22DFElemCntRows = obj2.gxTpr_Dfelemcntrows_Z;
			Z20DFElemCntCols = obj2.gxTpr_Dfelemcntcols_Z;
			Z24DFElemDftVal = obj2.gxTpr_Dfelemdftval_Z;
			Z31DFElemHasPmpt = obj2.gxTpr_Dfelemhaspmpt_Z;
			Z23DFElemDateSel = obj2.gxTpr_Dfelemdatesel_Z;
			Z53DFElemShwNbr = obj2.gxTpr_Dfelemshwnbr_Z;
			Z54DFElemShwNbrLbl = obj2.gxTpr_Dfelemshwnbrlbl_Z;
			Z17DFElemBtnPos = obj2.gxTpr_Dfelembtnpos_Z;
			Z44DFElemLoadPrgName = obj2.gxTpr_Dfelemloadprgname_Z;
			Z26DFElemDscPrgName = obj2.gxTpr_Dfelemdscprgname_Z;
			Z47DFElemMinCntCharSugg = obj2.gxTpr_Dfelemmincntcharsugg_Z;
			Z29DFElemForceSuggSel = obj2.gxTpr_Dfelemforcesuggsel_Z;
			Z45DFElemMaxSuggRes = obj2.gxTpr_Dfelemmaxsuggres_Z;
			Z39DFElemIsOrd = obj2.gxTpr_Dfelemisord_Z;
			Z55DFElemUseBtns = obj2.gxTpr_Dfelemusebtns_Z;
			Z15DFElemAllowIns = obj2.gxTpr_Dfelemallowins_Z;
			Z16DFElemAllowUpd = obj2.gxTpr_Dfelemallowupd_Z;
			Z14DFElemAllowDlt = obj2.gxTpr_Dfelemallowdlt_Z;
			Z52DFElemRegexVal = obj2.gxTpr_Dfelemregexval_Z;
			Z28DFElemFileType = obj2.gxTpr_Dfelemfiletype_Z;
			Z34DFElemIsFlt = obj2.gxTpr_Dfelemisflt_Z;
			Z19DFElemCmpWth = obj2.gxTpr_Dfelemcmpwth_Z;
			Z42DFElemLblWth = obj2.gxTpr_Dfelemlblwth_Z;
			Z40DFElemIsVis = obj2.gxTpr_Dfelemisvis_Z;
			Z41DFElemIsVisPrt = obj2.gxTpr_Dfelemisvisprt_Z;
			Z50DFElemPrtName = obj2.gxTpr_Dfelemprtname_Z;
			Z49DFElemPrtAddRows = obj2.gxTpr_Dfelemprtaddrows_Z;
			Z51DFElemPrtNumRowSkip = obj2.gxTpr_Dfelemprtnumrowskip_Z;
			Z33DFElemIsColap = obj2.gxTpr_Dfelemiscolap_Z;
			Z46DFElemMetadata = obj2.gxTpr_Dfelemmetadata_Z;
			Z38DFElemIsGrp = obj2.gxTpr_Dfelemisgrp_Z;
			Z35DFElemIsGrid = obj2.gxTpr_Dfelemisgrid_Z;
			// These assignments override the false flags set above, so the null state that finally
			// applies is the one carried by the SDT.
			n25DFElemDsc = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemdsc_N));
			n18DFElemClsName = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemclsname_N));
			n8DFDomId = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfdomid_N));
			n13DFDomDsp = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfdomdsp_N));
			n27DFElemDsp = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemdsp_N));
			n43DFElemLen = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemlen_N));
			n57DFElemWth = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemwth_N));
			n21DFElemCntDec = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemcntdec_N));
			n22DFElemCntRows = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemcntrows_N));
			n20DFElemCntCols = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemcntcols_N));
			n24DFElemDftVal = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemdftval_N));
			n31DFElemHasPmpt = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemhaspmpt_N));
			n23DFElemDateSel = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemdatesel_N));
			n53DFElemShwNbr = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemshwnbr_N));
			n54DFElemShwNbrLbl = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemshwnbrlbl_N));
			n17DFElemBtnPos = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelembtnpos_N));
			n44DFElemLoadPrgName = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemloadprgname_N));
			n47DFElemMinCntCharSugg = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemmincntcharsugg_N));
			n29DFElemForceSuggSel = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemforcesuggsel_N));
			n45DFElemMaxSuggRes = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemmaxsuggres_N));
			n39DFElemIsOrd = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemisord_N));
			n55DFElemUseBtns = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemusebtns_N));
			n15DFElemAllowIns = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemallowins_N));
			n16DFElemAllowUpd = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemallowupd_N));
			n14DFElemAllowDlt = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemallowdlt_N));
			n52DFElemRegexVal = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemregexval_N));
			n28DFElemFileType = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemfiletype_N));
			n34DFElemIsFlt = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemisflt_N));
			n19DFElemCmpWth = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemcmpwth_N));
			n42DFElemLblWth = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemlblwth_N));
			n46DFElemMetadata = (bool)(Convert.ToBoolean(obj2.gxTpr_Dfelemmetadata_N));
			// Mode is set at both ends; the final assignment gives the same SDT mode as the first.
			Gx_mode = obj2.gxTpr_Mode;
			return  ;
		}

		/// <summary>
		/// Loads the row whose id and version are obj[0] and obj[1]. The key is found with cursor
		/// 14 and the result is written to the SDT: UPD with a snapshot when found, or INS with
		/// default fields and a PrimaryKeyNotFound error when not. Messages gather in LclMsgLst,
		/// and the caller's list is restored at the end.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A32DFElemId = (int)getParm(obj,0);
			A56DFElemVer = (int)getParm(obj,1);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			// Fields are cleared before the scan, so a missed key leaves defaults in the SDT
			// instead of values from a previous row.
			InitializeNonKey022( ) ;
			ScanKeyStart022( ) ;
			if ( RcdFound2 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				// The Z key and O baseline are taken from the row just read, so a following Save
				// treats the row as unchanged and detects real edits.
				Z32DFElemId = A32DFElemId;
				Z56DFElemVer = A56DFElemVer;
				O37DFElemType = A37DFElemType;
				O8DFDomId = A8DFDomId;
				n8DFDomId = false;
			}
			// Runs on both outcomes, so the snapshot matches either the stored row or the cleared
			// defaults.
			ZM022( -17) ;
			OnLoadActions022( ) ;
			AddRow022( ) ;
			ScanKeyEnd022( ) ;
			// The not-found error is added after the SDT was written, so the SDT still receives
			// the INS mode and default values.
			if ( RcdFound2 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same flow as LoadKey, but the key is not taken from the SDT (RowToVars2 with 0), so the
		/// key fields already held choose the row. The clear at this point acts on the list in the
		/// context before the swap to LclMsgLst.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars2( bcDFElem, 0) ;
			ScanKeyStart022( ) ;
			if ( RcdFound2 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z32DFElemId = A32DFElemId;
				Z56DFElemVer = A56DFElemVer;
				O37DFElemType = A37DFElemType;
				O8DFDomId = A8DFDomId;
				n8DFDomId = false;
			}
			ZM022( -17) ;
			OnLoadActions022( ) ;
			AddRow022( ) ;
			ScanKeyEnd022( ) ;
			if ( RcdFound2 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from the mode and from whether the key exists. INS inserts, and a
		/// found key updates or deletes unless the key was changed. A missing key inserts unless
		/// the mode is DLT or UPD. AfterTrn runs at the end in every case.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey022( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert022( ) ;
			}
			else
			{
				if ( RcdFound2 == 1 )
				{
					// The row exists, but the key differs from the Z key the SDT was loaded with.
					// Example: loaded (10, 1), and the caller sets version 2 while (10, 2) exists.
					// The fields revert to (10, 1) and the save is refused with
					// CandidateKeyNotFound.
					if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
					{
						A32DFElemId = Z32DFElemId;
						A56DFElemVer = Z56DFElemVer;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						// AfterTrn runs here right after the delete, and again at the end of the
						// method; the second call finds trnEnded already 0 and only clears the
						// message text.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update022( ) ;
					}
				}
				else
				{
					// A delete of a key that is not stored is refused instead of silently
					// succeeding.
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
					{
						// The key was changed to one not stored. In UPD mode this is refused with
						// code DuplicatePrimaryKey; otherwise a new row is inserted, though
						// AfterConfirm022 then assigns its own id and version.
						if ( IsUpd( ) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert022( ) ;
						}
					}
					else
					{
						// The key is unchanged but no longer stored. In UPD mode this means the
						// row was removed after it was read, reported as GXM_recdeleted; in any
						// other mode the row is inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert022( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Public save: the SDT is read with its key, SaveImpl picks the write, and the resulting
		/// fields, mode and snapshot are copied back. Messages are left in LclMsgLst for
		/// GetMessages.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars2( bcDFElem, 1) ;
			SaveImpl( ) ;
			VarsToRow2( bcDFElem) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces INS regardless of the SDT's mode and returns true when no error was recorded; the
		/// SDT receives the new key and UPD mode on success.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars2( bcDFElem, 1) ;
			// Setting INS here means the mode read from the SDT has no effect on this call.
			Gx_mode = "INS";
			Insert022( ) ;
			AfterTrn( ) ;
			VarsToRow2( bcDFElem) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// An UPD-mode SDT is saved directly. Otherwise a fresh SdtDFElem is loaded by key, the
		/// bound SDT's changes are applied to it with UpdateDirties, and it is saved and copied
		/// back. This lets an SDT in another mode update an existing row.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd() )
			{
				SaveImpl( ) ;
				VarsToRow2( bcDFElem) ;
			}
			else
			{
				SdtDFElem auxBC = new SdtDFElem(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A32DFElemId, A56DFElemVer);
				// The changes are applied and saved only when the load found the row; otherwise
				// the load's errors are what gets reported.
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcDFElem);
					auxBC.Save();
					bcDFElem.Copy((GxUserType)(auxBC));
				}
				// The helper transaction's messages and error state replace this object's own, so
				// GetMessages and Errors describe the helper's outcome.
				LclMsgLst = (msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					// The mode is taken from the helper so AfterTrn acts on the state the save
					// really left.
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Public update: the SDT is read with its key, UpdateImpl runs, and the result is true
		/// when no error was recorded.
		/// </summary>
		public bool Update()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars2( bcDFElem, 1) ;
			UpdateImpl();
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first; if it fails with the DuplicatePrimaryKey code, the errors are
		/// cleared and an update is done instead. Any other failure is written back to the SDT and
		/// reported, and a successful insert is finished with AfterTrn.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars2( bcDFElem, 1);
			Gx_mode = "INS";
			Insert022( );
			if ( AnyError == 1 )
			{
				// The fallback depends on the message list item at index 1 carrying the code
				// DuplicatePrimaryKey; a different code there keeps the insert's failure.
				if (StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0)
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( );
				}
				else
				{
					VarsToRow2( bcDFElem) ;
				}
			}
			else
			{
				AfterTrn( );
				VarsToRow2( bcDFElem) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Validates as SaveImpl would without keeping any change. The same mode and key decision
		/// table calls the *_Check methods in place of the writes, and the SDT receives the
		/// resulting mode and derived fields.
		/// </summary>
		public void Check()
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars2( bcDFElem, 0);
			GetKey022( );
			if ( RcdFound2 == 1 )
			{
				// Unlike SaveImpl, an existing key in INS mode is reported as DuplicatePrimaryKey
				// here, before any write is tried.
				if ( IsIns( )  )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
				{
					A32DFElemId = Z32DFElemId;
					A56DFElemVer = Z56DFElemVer;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				// Without a stored row, a changed key or a non-UPD mode validates as an insert,
				// while UPD with an unchanged key reports that the row was removed.
				if ( ( A32DFElemId != Z32DFElemId ) || ( A56DFElemVer != Z56DFElemVer ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			// Cursors 1 and 8 are released, and the data stores are rolled back under this
			// object's name, so a validation-only call leaves no pending work on the connection it
			// used.
			pr_default.close(1);
			pr_default.close(8);
			context.RollbackDataStores("dfelem_bc",pr_default);
			VarsToRow2( bcDFElem) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps AnyError to 0 or 1 for IGxSilentTrn callers such as UpdateImpl's helper check.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		/// <summary>
		/// Returns the private list that each public entry point fills, so it holds the messages of
		/// the most recent call only after that call cleared it.
		/// </summary>
		public GeneXus.Application.msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the bound SDT, overwriting Gx_mode, so the SDT's mode is treated as
		/// authoritative.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcDFElem.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Keeps Gx_mode and the SDT's mode equal; AfterTrn uses it to turn a completed insert into
		/// UPD.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcDFElem.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds an SDT. When a different object is bound, a blank mode becomes INS. With sdtToBc 1
		/// the current fields are written into the new SDT; with any other value its contents, key
		/// included, are read into the fields. When the same object is passed, only the blank-mode
		/// default is applied.
		/// </summary>
		public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( ! ReferenceEquals(sdt, bcDFElem) )
			{
				bcDFElem = (SdtDFElem)(sdt);
				if ( StringUtil.StrCmp(bcDFElem.gxTpr_Mode, "") == 0 )
				{
					bcDFElem.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow2( bcDFElem) ;
				}
				else
				{
					RowToVars2( bcDFElem, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcDFElem.gxTpr_Mode, "") == 0 )
				{
					bcDFElem.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Re-reads the bound SDT into the fields, key included, discarding any unsaved field
		/// state.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars2( bcDFElem, 1) ;
		}

		public void ForceCommitOnExit( )
		{
		}

		/// <summary>
		/// Exposes the bound SDT; it is null until SetSDT binds one.
		/// </summary>
		public SdtDFElem DFElem_BC
		{
			get {
				return bcDFElem ;
			}

		}

		/// <summary>
		/// Runs createObjects and then initialize, which allocates the buffers and cursor providers
		/// the pipelines need.
		/// </summary>
		public void webExecute( )
		{
			createObjects();
			initialize();
		}

		public bool @isMasterPage( )
		{
			return false;
		}

		protected void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Closes the cursors this class can leave open; the connections themselves are closed only
		/// when this object created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 1 and 8, the full read and the delete-time domain lookup.
		/// </summary>
		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(8);
		}

		/// <summary>
		/// Resets the working fields, allocates one-element buffers for every cursor, and creates
		/// the message lists and both providers. It then sets the insert defaults, so a fresh
		/// object starts as a cleared insert record.
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z30DFElemGuid = Guid.Empty;
			A30DFElemGuid = Guid.Empty;
			Z27DFElemDsp = "";
			A27DFElemDsp = "";
			Z37DFElemType = "";
			A37DFElemType = "";
			Z19DFElemCmpWth = "";
			A19DFElemCmpWth = "";
			Z42DFElemLblWth = "";
			A42DFElemLblWth = "";
			Z24DFElemDftVal = "";
			A24DFElemDftVal = "";
			Z25DFElemDsc = "";
			A25DFElemDsc = "";
			Z34DFElemIsFlt = "";
			A34DFElemIsFlt = "";
			Z52DFElemRegexVal = "";
			A52DFElemRegexVal = "";
			Z28DFElemFileType = "";
			A28DFElemFileType = "";
			Z48DFElemName = "";
			A48DFElemName = "";
			Z18DFElemClsName = "";
			A18DFElemClsName = "";
			Z54DFElemShwNbrLbl = "";
			A54DFElemShwNbrLbl = "";
			Z17DFElemBtnPos = "";
			A17DFElemBtnPos = "";
			Z44DFElemLoadPrgName = "";
			A44DFElemLoadPrgName = "";
			Z26DFElemDscPrgName = "";
			A26DFElemDscPrgName = "";
			Z50DFElemPrtName = "";
			A50DFElemPrtName = "";
			Z46DFElemMetadata = "";
			A46DFElemMetadata = "";
			Z13DFDomDsp = "";
			A13DFDomDsp = "";
			Z36DFDomType = "";
			A36DFDomType = "";
			// Each buffer is a one-element array that the cursor fills and that the loading
			// methods read at index 0.
			BC00025_A32DFElemId = new int[1] ;
			BC00025_A56DFElemVer = new int[1] ;
			BC00025_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC00025_A27DFElemDsp = new string[] {""} ;
			BC00025_n27DFElemDsp = new bool[] {false} ;
			BC00025_A37DFElemType = new string[] {""} ;
			BC00025_A14DFElemAllowDlt = new bool[] {false} ;
			BC00025_n14DFElemAllowDlt = new bool[] {false} ;
			BC00025_A15DFElemAllowIns = new bool[] {false} ;
			BC00025_n15DFElemAllowIns = new bool[] {false} ;
			BC00025_A16DFElemAllowUpd = new bool[] {false} ;
			BC00025_n16DFElemAllowUpd = new bool[] {false} ;
			BC00025_A19DFElemCmpWth = new string[] {""} ;
			BC00025_n19DFElemCmpWth = new bool[] {false} ;
			BC00025_A42DFElemLblWth = new string[] {""} ;
			BC00025_n42DFElemLblWth = new bool[] {false} ;
			BC00025_A20DFElemCntCols = new int[1] ;
			BC00025_n20DFElemCntCols = new bool[] {false} ;
			BC00025_A21DFElemCntDec = new int[1] ;
			BC00025_n21DFElemCntDec = new bool[] {false} ;
			BC00025_A22DFElemCntRows = new int[1] ;
			BC00025_n22DFElemCntRows = new bool[] {false} ;
			BC00025_A24DFElemDftVal = new string[] {""} ;
			BC00025_n24DFElemDftVal = new bool[] {false} ;
			BC00025_A25DFElemDsc = new string[] {""} ;
			BC00025_n25DFElemDsc = new bool[] {false} ;
			BC00025_A29DFElemForceSuggSel = new bool[] {false} ;
			BC00025_n29DFElemForceSuggSel = new bool[] {false} ;
			BC00025_A34DFElemIsFlt = new string[] {""} ;
			BC00025_n34DFElemIsFlt = new bool[] {false} ;
			BC00025_A39DFElemIsOrd = new bool[] {false} ;
			BC00025_n39DFElemIsOrd = new bool[] {false} ;
			BC00025_A43DFElemLen = new int[1] ;
			BC00025_n43DFElemLen = new bool[] {false} ;
			BC00025_A57DFElemWth = new int[1] ;
			BC00025_n57DFElemWth = new bool[] {false} ;
			BC00025_A45DFElemMaxSuggRes = new int[1] ;
			BC00025_n45DFElemMaxSuggRes = new bool[] {false} ;
			BC00025_A47DFElemMinCntCharSugg = new int[1] ;
			BC00025_n47DFElemMinCntCharSugg = new bool[] {false} ;
			BC00025_A52DFElemRegexVal = new string[] {""} ;
			BC00025_n52DFElemRegexVal = new bool[] {false} ;
			BC00025_A28DFElemFileType = new string[] {""} ;
			BC00025_n28DFElemFileType = new bool[] {false} ;
			BC00025_A55DFElemUseBtns = new bool[] {false} ;
			BC00025_n55DFElemUseBtns = new bool[] {false} ;
			BC00025_A48DFElemName = new string[] {""} ;
			BC00025_A18DFElemClsName = new string[] {""} ;
			BC00025_n18DFElemClsName = new bool[] {false} ;
			BC00025_A13DFDomDsp = new string[] {""} ;
			BC00025_n13DFDomDsp = new bool[] {false} ;
			BC00025_A31DFElemHasPmpt = new bool[] {false} ;
			BC00025_n31DFElemHasPmpt = new bool[] {false} ;
			BC00025_A23DFElemDateSel = new bool[] {false} ;
			BC00025_n23DFElemDateSel = new bool[] {false} ;
			BC00025_A53DFElemShwNbr = new bool[] {false} ;
			BC00025_n53DFElemShwNbr = new bool[] {false} ;
			BC00025_A54DFElemShwNbrLbl = new string[] {""} ;
			BC00025_n54DFElemShwNbrLbl = new bool[] {false} ;
			BC00025_A17DFElemBtnPos = new string[] {""} ;
			BC00025_n17DFElemBtnPos = new bool[] {false} ;
			BC00025_A44DFElemLoadPrgName = new string[] {""} ;
			BC00025_n44DFElemLoadPrgName = new bool[] {false} ;
			BC00025_A26DFElemDscPrgName = new string[] {""} ;
			BC00025_A40DFElemIsVis = new bool[] {false} ;
			BC00025_A41DFElemIsVisPrt = new bool[] {false} ;
			BC00025_A50DFElemPrtName = new string[] {""} ;
			BC00025_A49DFElemPrtAddRows = new bool[] {false} ;
			BC00025_A51DFElemPrtNumRowSkip = new int[1] ;
			BC00025_A33DFElemIsColap = new bool[] {false} ;
			BC00025_A46DFElemMetadata = new string[] {""} ;
			BC00025_n46DFElemMetadata = new bool[] {false} ;
			BC00025_A36DFDomType = new string[] {""} ;
			BC00025_A8DFDomId = new int[1] ;
			BC00025_n8DFDomId = new bool[] {false} ;
			O37DFElemType = "";
			BC00024_A13DFDomDsp = new string[] {""} ;
			BC00024_n13DFDomDsp = new bool[] {false} ;
			BC00024_A36DFDomType = new string[] {""} ;
			BC00026_A32DFElemId = new int[1] ;
			BC00026_A56DFElemVer = new int[1] ;
			BC00023_A32DFElemId = new int[1] ;
			BC00023_A56DFElemVer = new int[1] ;
			BC00023_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC00023_A27DFElemDsp = new string[] {""} ;
			BC00023_n27DFElemDsp = new bool[] {false} ;
			BC00023_A37DFElemType = new string[] {""} ;
			BC00023_A14DFElemAllowDlt = new bool[] {false} ;
			BC00023_n14DFElemAllowDlt = new bool[] {false} ;
			BC00023_A15DFElemAllowIns = new bool[] {false} ;
			BC00023_n15DFElemAllowIns = new bool[] {false} ;
			BC00023_A16DFElemAllowUpd = new bool[] {false} ;
			BC00023_n16DFElemAllowUpd = new bool[] {false} ;
			BC00023_A19DFElemCmpWth = new string[] {""} ;
			BC00023_n19DFElemCmpWth = new bool[] {false} ;
			BC00023_A42DFElemLblWth = new string[] {""} ;
			BC00023_n42DFElemLblWth = new bool[] {false} ;
			BC00023_A20DFElemCntCols = new int[1] ;
			BC00023_n20DFElemCntCols = new bool[] {false} ;
			BC00023_A21DFElemCntDec = new int[1] ;
			BC00023_n21DFElemCntDec = new bool[] {false} ;
			BC00023_A22DFElemCntRows = new int[1] ;
			BC00023_n22DFElemCntRows = new bool[] {false} ;
			BC00023_A24DFElemDftVal = new string[] {""} ;
			BC00023_n24DFElemDftVal = new bool[] {false} ;
			BC00023_A25DFElemDsc = new string[] {""} ;
			BC00023_n25DFElemDsc = new bool[] {false} ;
			BC00023_A29DFElemForceSuggSel = new bool[] {false} ;
			BC00023_n29DFElemForceSuggSel = new bool[] {false} ;
			BC00023_A34DFElemIsFlt = new string[] {""} ;
			BC00023_n34DFElemIsFlt = new bool[] {false} ;
			BC00023_A39DFElemIsOrd = new bool[] {false} ;
			BC00023_n39DFElemIsOrd = new bool[] {false} ;
			BC00023_A43DFElemLen = new int[1] ;
			BC00023_n43DFElemLen = new bool[] {false} ;
			BC00023_A57DFElemWth = new int[1] ;
			BC00023_n57DFElemWth = new bool[] {false} ;
			BC00023_A45DFElemMaxSuggRes = new int[1] ;
			BC00023_n45DFElemMaxSuggRes = new bool[] {false} ;
			BC00023_A47DFElemMinCntCharSugg = new int[1] ;
			BC00023_n47DFElemMinCntCharSugg = new bool[] {false} ;
			BC00023_A52DFElemRegexVal = new string[] {""} ;
			BC00023_n52DFElemRegexVal = new bool[] {false} ;
			BC00023_A28DFElemFileType = new string[] {""} ;
			BC00023_n28DFElemFileType = new bool[] {false} ;
			BC00023_A55DFElemUseBtns = new bool[] {false} ;
			BC00023_n55DFElemUseBtns = new bool[] {false} ;
			BC00023_A48DFElemName = new string[] {""} ;
			BC00023_A18DFElemClsName = new string[] {""} ;
			BC00023_n18DFElemClsName = new bool[] {false} ;
			BC00023_A31DFElemHasPmpt = new bool[] {false} ;
			BC00023_n31DFElemHasPmpt = new bool[] {false} ;
			BC00023_A23DFElemDateSel = new bool[] {false} ;
			BC00023_n23DFElemDateSel = new bool[] {false} ;
			BC00023_A53DFElemShwNbr = new bool[] {false} ;
			BC00023_n53DFElemShwNbr = new bool[] {false} ;
			BC00023_A54DFElemShwNbrLbl = new string[] {""} ;
			BC00023_n54DFElemShwNbrLbl = new bool[] {false} ;
			BC00023_A17DFElemBtnPos = new string[] {""} ;
			BC00023_n17DFElemBtnPos = new bool[] {false} ;
			BC00023_A44DFElemLoadPrgName = new string[] {""} ;
			BC00023_n44DFElemLoadPrgName = new bool[] {false} ;
			BC00023_A26DFElemDscPrgName = new string[] {""} ;
			BC00023_A40DFElemIsVis = new bool[] {false} ;
			BC00023_A41DFElemIsVisPrt = new bool[] {false} ;
			BC00023_A50DFElemPrtName = new string[] {""} ;
			BC00023_A49DFElemPrtAddRows = new bool[] {false} ;
			BC00023_A51DFElemPrtNumRowSkip = new int[1] ;
			BC00023_A33DFElemIsColap = new bool[] {false} ;
			BC00023_A46DFElemMetadata = new string[] {""} ;
			BC00023_n46DFElemMetadata = new bool[] {false} ;
			BC00023_A8DFDomId = new int[1] ;
			BC00023_n8DFDomId = new bool[] {false} ;
			sMode2 = "";
			BC00022_A32DFElemId = new int[1] ;
			BC00022_A56DFElemVer = new int[1] ;
			BC00022_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC00022_A27DFElemDsp = new string[] {""} ;
			BC00022_n27DFElemDsp = new bool[] {false} ;
			BC00022_A37DFElemType = new string[] {""} ;
			BC00022_A14DFElemAllowDlt = new bool[] {false} ;
			BC00022_n14DFElemAllowDlt = new bool[] {false} ;
			BC00022_A15DFElemAllowIns = new bool[] {false} ;
			BC00022_n15DFElemAllowIns = new bool[] {false} ;
			BC00022_A16DFElemAllowUpd = new bool[] {false} ;
			BC00022_n16DFElemAllowUpd = new bool[] {false} ;
			BC00022_A19DFElemCmpWth = new string[] {""} ;
			BC00022_n19DFElemCmpWth = new bool[] {false} ;
			BC00022_A42DFElemLblWth = new string[] {""} ;
			BC00022_n42DFElemLblWth = new bool[] {false} ;
			BC00022_A20DFElemCntCols = new int[1] ;
			BC00022_n20DFElemCntCols = new bool[] {false} ;
			BC00022_A21DFElemCntDec = new int[1] ;
			BC00022_n21DFElemCntDec = new bool[] {false} ;
			BC00022_A22DFElemCntRows = new int[1] ;
			BC00022_n22DFElemCntRows = new bool[] {false} ;
			BC00022_A24DFElemDftVal = new string[] {""} ;
			BC00022_n24DFElemDftVal = new bool[] {false} ;
			BC00022_A25DFElemDsc = new string[] {""} ;
			BC00022_n25DFElemDsc = new bool[] {false} ;
			BC00022_A29DFElemForceSuggSel = new bool[] {false} ;
			BC00022_n29DFElemForceSuggSel = new bool[] {false} ;
			BC00022_A34DFElemIsFlt = new string[] {""} ;
			BC00022_n34DFElemIsFlt = new bool[] {false} ;
			BC00022_A39DFElemIsOrd = new bool[] {false} ;
			BC00022_n39DFElemIsOrd = new bool[] {false} ;
			BC00022_A43DFElemLen = new int[1] ;
			BC00022_n43DFElemLen = new bool[] {false} ;
			BC00022_A57DFElemWth = new int[1] ;
			BC00022_n57DFElemWth = new bool[] {false} ;
			BC00022_A45DFElemMaxSuggRes = new int[1] ;
			BC00022_n45DFElemMaxSuggRes = new bool[] {false} ;
			BC00022_A47DFElemMinCntCharSugg = new int[1] ;
			BC00022_n47DFElemMinCntCharSugg = new bool[] {false} ;
			BC00022_A52DFElemRegexVal = new string[] {""} ;
			BC00022_n52DFElemRegexVal = new bool[] {false} ;
			BC00022_A28DFElemFileType = new string[] {""} ;
			BC00022_n28DFElemFileType = new bool[] {false} ;
			BC00022_A55DFElemUseBtns = new bool[] {false} ;
			BC00022_n55DFElemUseBtns = new bool[] {false} ;
			BC00022_A48DFElemName = new string[] {""} ;
			BC00022_A18DFElemClsName = new string[] {""} ;
			BC00022_n18DFElemClsName = new bool[] {false} ;
			BC00022_A31DFElemHasPmpt = new bool[] {false} ;
			BC00022_n31DFElemHasPmpt = new bool[] {false} ;
			BC00022_A23DFElemDateSel = new bool[] {false} ;
			BC00022_n23DFElemDateSel = new bool[] {false} ;
			BC00022_A53DFElemShwNbr = new bool[] {false} ;
			BC00022_n53DFElemShwNbr = new bool[] {false} ;
			BC00022_A54DFElemShwNbrLbl = new string[] {""} ;
			BC00022_n54DFElemShwNbrLbl = new bool[] {false} ;
			BC00022_A17DFElemBtnPos = new string[] {""} ;
			BC00022_n17DFElemBtnPos = new bool[] {false} ;
			BC00022_A44DFElemLoadPrgName = new string[] {""} ;
			BC00022_n44DFElemLoadPrgName = new bool[] {false} ;
			BC00022_A26DFElemDscPrgName = new string[] {""} ;
			BC00022_A40DFElemIsVis = new bool[] {false} ;
			BC00022_A41DFElemIsVisPrt = new bool[] {false} ;
			BC00022_A50DFElemPrtName = new string[] {""} ;
			BC00022_A49DFElemPrtAddRows = new bool[] {false} ;
			BC00022_A51DFElemPrtNumRowSkip = new int[1] ;
			BC00022_A33DFElemIsColap = new bool[] {false} ;
			BC00022_A46DFElemMetadata = new string[] {""} ;
			BC00022_n46DFElemMetadata = new bool[] {false} ;
			BC00022_A8DFDomId = new int[1] ;
			BC00022_n8DFDomId = new bool[] {false} ;
			BC000210_A13DFDomDsp = new string[] {""} ;
			BC000210_n13DFDomDsp = new bool[] {false} ;
			BC000210_A36DFDomType = new string[] {""} ;
			BC000211_A32DFElemId = new int[1] ;
			BC000211_A56DFElemVer = new int[1] ;
			BC000211_A130DFSubElemId = new int[1] ;
			BC000212_A32DFElemId = new int[1] ;
			BC000212_A56DFElemVer = new int[1] ;
			BC000212_A130DFSubElemId = new int[1] ;
			BC000213_A32DFElemId = new int[1] ;
			BC000213_A56DFElemVer = new int[1] ;
			BC000213_A87DFElemRstId = new int[1] ;
			BC000213_A89DFElemRstVal = new string[] {""} ;
			BC000214_A126DFFormInstId = new long[1] ;
			BC000214_A32DFElemId = new int[1] ;
			BC000214_A56DFElemVer = new int[1] ;
			BC000215_A113DFFormId = new int[1] ;
			BC000215_A114DFFormVer = new int[1] ;
			BC000215_A32DFElemId = new int[1] ;
			BC000215_A56DFElemVer = new int[1] ;
			BC000216_A32DFElemId = new int[1] ;
			BC000216_A56DFElemVer = new int[1] ;
			BC000216_A30DFElemGuid = new Guid[] {Guid.Empty} ;
			BC000216_A27DFElemDsp = new string[] {""} ;
			BC000216_n27DFElemDsp = new bool[] {false} ;
			BC000216_A37DFElemType = new string[] {""} ;
			BC000216_A14DFElemAllowDlt = new bool[] {false} ;
			BC000216_n14DFElemAllowDlt = new bool[] {false} ;
			BC000216_A15DFElemAllowIns = new bool[] {false} ;
			BC000216_n15DFElemAllowIns = new bool[] {false} ;
			BC000216_A16DFElemAllowUpd = new bool[] {false} ;
			BC000216_n16DFElemAllowUpd = new bool[] {false} ;
			BC000216_A19DFElemCmpWth = new string[] {""} ;
			BC000216_n19DFElemCmpWth = new bool[] {false} ;
			BC000216_A42DFElemLblWth = new string[] {""} ;
			BC000216_n42DFElemLblWth = new bool[] {false} ;
			BC000216_A20DFElemCntCols = new int[1] ;
			BC000216_n20DFElemCntCols = new bool[] {false} ;
			BC000216_A21DFElemCntDec = new int[1] ;
			BC000216_n21DFElemCntDec = new bool[] {false} ;
			BC000216_A22DFElemCntRows = new int[1] ;
			BC000216_n22DFElemCntRows = new bool[] {false} ;
			BC000216_A24DFElemDftVal = new string[] {""} ;
			BC000216_n24DFElemDftVal = new bool[] {false} ;
			BC000216_A25DFElemDsc = new string[] {""} ;
			BC000216_n25DFElemDsc = new bool[] {false} ;
			BC000216_A29DFElemForceSuggSel = new bool[] {false} ;
			BC000216_n29DFElemForceSuggSel = new bool[] {false} ;
			BC000216_A34DFElemIsFlt = new string[] {""} ;
			BC000216_n34DFElemIsFlt = new bool[] {false} ;
			BC000216_A39DFElemIsOrd = new bool[] {false} ;
			BC000216_n39DFElemIsOrd = new bool[] {false} ;
			BC000216_A43DFElemLen = new int[1] ;
			BC000216_n43DFElemLen = new bool[] {false} ;
			BC000216_A57DFElemWth = new int[1] ;
			BC000216_n57DFElemWth = new bool[] {false} ;
			BC000216_A45DFElemMaxSuggRes = new int[1] ;
			BC000216_n45DFElemMaxSuggRes = new bool[] {false} ;
			BC000216_A47DFElemMinCntCharSugg = new int[1] ;
			BC000216_n47DFElemMinCntCharSugg = new bool[] {false} ;
			BC000216_A52DFElemRegexVal = new string[] {""} ;
			BC000216_n52DFElemRegexVal = new bool[] {false} ;
			BC000216_A28DFElemFileType = new string[] {""} ;
			BC000216_n28DFElemFileType = new bool[] {false} ;
			BC000216_A55DFElemUseBtns = new bool[] {false} ;
			BC000216_n55DFElemUseBtns = new bool[] {false} ;
			BC000216_A48DFElemName = new string[] {""} ;
			BC000216_A18DFElemClsName = new string[] {""} ;
			BC000216_n18DFElemClsName = new bool[] {false} ;
			BC000216_A13DFDomDsp = new string[] {""} ;
			BC000216_n13DFDomDsp = new bool[] {false} ;
			BC000216_A31DFElemHasPmpt = new bool[] {false} ;
			BC000216_n31DFElemHasPmpt = new bool[] {false} ;
			BC000216_A23DFElemDateSel = new bool[] {false} ;
			BC000216_n23DFElemDateSel = new bool[] {false} ;
			BC000216_A53DFElemShwNbr = new bool[] {false} ;
			BC000216_n53DFElemShwNbr = new bool[] {false} ;
			BC000216_A54DFElemShwNbrLbl = new string[] {""} ;
			BC000216_n54DFElemShwNbrLbl = new bool[] {false} ;
			BC000216_A17DFElemBtnPos = new string[] {""} ;
			BC000216_n17DFElemBtnPos = new bool[] {false} ;
			BC000216_A44DFElemLoadPrgName = new string[] {""} ;
			BC000216_n44DFElemLoadPrgName = new bool[] {false} ;
			BC000216_A26DFElemDscPrgName = new string[] {""} ;
			BC000216_A40DFElemIsVis = new bool[] {false} ;
			BC000216_A41DFElemIsVisPrt = new bool[] {false} ;
			BC000216_A50DFElemPrtName = new string[] {""} ;
			BC000216_A49DFElemPrtAddRows = new bool[] {false} ;
			BC000216_A51DFElemPrtNumRowSkip = new int[1] ;
			BC000216_A33DFElemIsColap = new bool[] {false} ;
			BC000216_A46DFElemMetadata = new string[] {""} ;
			BC000216_n46DFElemMetadata = new bool[] {false} ;
			BC000216_A36DFDomType = new string[] {""} ;
			BC000216_A8DFDomId = new int[1] ;
			BC000216_n8DFDomId = new bool[] {false} ;
			i37DFElemType = "";
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The GAM provider is created with an empty cursor list, so it serves no queries from
			// this class.
			pr_gam = new DataStoreProvider(context, new dfelem_bc__gam(),
				new Object[][] {
				}
			);
			// Each inner array holds the buffers for the cursor whose index matches its position,
			// so pr_default.execute(3, ...) fills the fourth array. The insert, update and delete
			// cursors (5, 6 and 7) return no columns and have empty arrays.
			pr_default = new DataStoreProvider(context, new dfelem_bc__default(),
				new Object[][] {
					new Object[] {
					BC00022_A32DFElemId, BC00022_A56DFElemVer, BC00022_A30DFElemGuid, BC00022_A27DFElemDsp, BC00022_n27DFElemDsp, BC00022_A37DFElemType, BC00022_A14DFElemAllowDlt, BC00022_n14DFElemAllowDlt, BC00022_A15DFElemAllowIns, BC00022_n15DFElemAllowIns,
					BC00022_A16DFElemAllowUpd, BC00022_n16DFElemAllowUpd, BC00022_A19DFElemCmpWth, BC00022_n19DFElemCmpWth, BC00022_A42DFElemLblWth, BC00022_n42DFElemLblWth, BC00022_A20DFElemCntCols, BC00022_n20DFElemCntCols, BC00022_A21DFElemCntDec, BC00022_n21DFElemCntDec,
					BC00022_A22DFElemCntRows, BC00022_n22DFElemCntRows, BC00022_A24DFElemDftVal, BC00022_n24DFElemDftVal, BC00022_A25DFElemDsc, BC00022_n25DFElemDsc, BC00022_A29DFElemForceSuggSel, BC00022_n29DFElemForceSuggSel, BC00022_A34DFElemIsFlt, BC00022_n34DFElemIsFlt,
					BC00022_A39DFElemIsOrd, BC00022_n39DFElemIsOrd, BC00022_A43DFElemLen, BC00022_n43DFElemLen, BC00022_A57DFElemWth, BC00022_n57DFElemWth, BC00022_A45DFElemMaxSuggRes, BC00022_n45DFElemMaxSuggRes, BC00022_A47DFElemMinCntCharSugg, BC00022_n47DFElemMinCntCharSugg,
					BC00022_A52DFElemRegexVal, BC00022_n52DFElemRegexVal, BC00022_A28DFElemFileType, BC00022_n28DFElemFileType, BC00022_A55DFElemUseBtns, BC00022_n55DFElemUseBtns, BC00022_A48DFElemName, BC00022_A18DFElemClsName, BC00022_n18DFElemClsName, BC00022_A31DFElemHasPmpt,
					BC00022_n31DFElemHasPmpt, BC00022_A23DFElemDateSel, BC00022_n23DFElemDateSel, BC00022_A53DFElemShwNbr, BC00022_n53DFElemShwNbr, BC00022_A54DFElemShwNbrLbl, BC00022_n54DFElemShwNbrLbl, BC00022_A17DFElemBtnPos, BC00022_n17DFElemBtnPos, BC00022_A44DFElemLoadPrgName,
					BC00022_n44DFElemLoadPrgName, BC00022_A26DFElemDscPrgName, BC00022_A40DFElemIsVis, BC00022_A41DFElemIsVisPrt, BC00022_A50DFElemPrtName, BC00022_A49DFElemPrtAddRows, BC00022_A51DFElemPrtNumRowSkip, BC00022_A33DFElemIsColap, BC00022_A46DFElemMetadata, BC00022_n46DFElemMetadata,
					BC00022_A8DFDomId, BC00022_n8DFDomId
					}
					, new Object[] {
					BC00023_A32DFElemId, BC00023_A56DFElemVer, BC00023_A30DFElemGuid, BC00023_A27DFElemDsp, BC00023_n27DFElemDsp, BC00023_A37DFElemType, BC00023_A14DFElemAllowDlt, BC00023_n14DFElemAllowDlt, BC00023_A15DFElemAllowIns, BC00023_n15DFElemAllowIns,
					BC00023_A16DFElemAllowUpd, BC00023_n16DFElemAllowUpd, BC00023_A19DFElemCmpWth, BC00023_n19DFElemCmpWth, BC00023_A42DFElemLblWth, BC00023_n42DFElemLblWth, BC00023_A20DFElemCntCols, BC00023_n20DFElemCntCols, BC00023_A21DFElemCntDec, BC00023_n21DFElemCntDec,
					BC00023_A22DFElemCntRows, BC00023_n22DFElemCntRows, BC00023_A24DFElemDftVal, BC00023_n24DFElemDftVal, BC00023_A25DFElemDsc, BC00023_n25DFElemDsc, BC00023_A29DFElemForceSuggSel, BC00023_n29DFElemForceSuggSel, BC00023_A34DFElemIsFlt, BC00023_n34DFElemIsFlt,
					BC00023_A39DFElemIsOrd, BC00023_n39DFElemIsOrd, BC00023_A43DFElemLen, BC00023_n43DFElemLen, BC00023_A57DFElemWth, BC00023_n57DFElemWth, BC00023_A45DFElemMaxSuggRes, BC00023_n45DFElemMaxSuggRes, BC00023_A47DFElemMinCntCharSugg, BC00023_n47DFElemMinCntCharSugg,
					BC00023_A52DFElemRegexVal, BC00023_n52DFElemRegexVal, BC00023_A28DFElemFileType, BC00023_n28DFElemFileType, BC00023_A55DFElemUseBtns, BC00023_n55DFElemUseBtns, BC00023_A48DFElemName, BC00023_A18DFElemClsName, BC00023_n18DFElemClsName, BC00023_A31DFElemHasPmpt,
					BC00023_n31DFElemHasPmpt, BC00023_A23DFElemDateSel, BC00023_n23DFElemDateSel, BC00023_A53DFElemShwNbr, BC00023_n53DFElemShwNbr, BC00023_A54DFElemShwNbrLbl, BC00023_n54DFElemShwNbrLbl, BC00023_A17DFElemBtnPos, BC00023_n17DFElemBtnPos, BC00023_A44DFElemLoadPrgName,
					BC00023_n44DFElemLoadPrgName, BC00023_A26DFElemDscPrgName, BC00023_A40DFElemIsVis, BC00023_A41DFElemIsVisPrt, BC00023_A50DFElemPrtName, BC00023_A49DFElemPrtAddRows, BC00023_A51DFElemPrtNumRowSkip, BC00023_A33DFElemIsColap, BC00023_A46DFElemMetadata, BC00023_n46DFElemMetadata,
					BC00023_A8DFDomId, BC00023_n8DFDomId
					}
					, new Object[] {
					BC00024_A13DFDomDsp, BC00024_n13DFDomDsp, BC00024_A36DFDomType
					}
					, new Object[] {
					BC00025_A32DFElemId, BC00025_A56DFElemVer, BC00025_A30DFElemGuid, BC00025_A27DFElemDsp, BC00025_n27DFElemDsp, BC00025_A37DFElemType, BC00025_A14DFElemAllowDlt, BC00025_n14DFElemAllowDlt, BC00025_A15DFElemAllowIns, BC00025_n15DFElemAllowIns,
					BC00025_A16DFElemAllowUpd, BC00025_n16DFElemAllowUpd, BC00025_A19DFElemCmpWth, BC00025_n19DFElemCmpWth, BC00025_A42DFElemLblWth, BC00025_n42DFElemLblWth, BC00025_A20DFElemCntCols, BC00025_n20DFElemCntCols, BC00025_A21DFElemCntDec, BC00025_n21DFElemCntDec,
					BC00025_A22DFElemCntRows, BC00025_n22DFElemCntRows, BC00025_A24DFElemDftVal, BC00025_n24DFElemDftVal, BC00025_A25DFElemDsc, BC00025_n25DFElemDsc, BC00025_A29DFElemForceSuggSel, BC00025_n29DFElemForceSuggSel, BC00025_A34DFElemIsFlt, BC00025_n34DFElemIsFlt,
					BC00025_A39DFElemIsOrd, BC00025_n39DFElemIsOrd, BC00025_A43DFElemLen, BC00025_n43DFElemLen, BC00025_A57DFElemWth, BC00025_n57DFElemWth, BC00025_A45DFElemMaxSuggRes, BC00025_n45DFElemMaxSuggRes, BC00025_A47DFElemMinCntCharSugg, BC00025_n47DFElemMinCntCharSugg,
					BC00025_A52DFElemRegexVal, BC00025_n52DFElemRegexVal, BC00025_A28DFElemFileType, BC00025_n28DFElemFileType, BC00025_A55DFElemUseBtns, BC00025_n55DFElemUseBtns, BC00025_A48DFElemName, BC00025_A18DFElemClsName, BC00025_n18DFElemClsName, BC00025_A13DFDomDsp,
					BC00025_n13DFDomDsp, BC00025_A31DFElemHasPmpt, BC00025_n31DFElemHasPmpt, BC00025_A23DFElemDateSel, BC00025_n23DFElemDateSel, BC00025_A53DFElemShwNbr, BC00025_n53DFElemShwNbr, BC00025_A54DFElemShwNbrLbl, BC00025_n54DFElemShwNbrLbl, BC00025_A17DFElemBtnPos,
					BC00025_n17DFElemBtnPos, BC00025_A44DFElemLoadPrgName, BC00025_n44DFElemLoadPrgName, BC00025_A26DFElemDscPrgName, BC00025_A40DFElemIsVis, BC00025_A41DFElemIsVisPrt, BC00025_A50DFElemPrtName, BC00025_A49DFElemPrtAddRows, BC00025_A51DFElemPrtNumRowSkip, BC00025_A33DFElemIsColap,
					BC00025_A46DFElemMetadata, BC00025_n46DFElemMetadata, BC00025_A36DFDomType, BC00025_A8DFDomId, BC00025_n8DFDomId
					}
					, new Object[] {
					BC00026_A32DFElemId, BC00026_A56DFElemVer
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC000210_A13DFDomDsp, BC000210_n13DFDomDsp, BC000210_A36DFDomType
					}
					, new Object[] {
					BC000211_A32DFElemId, BC000211_A56DFElemVer, BC000211_A130DFSubElemId
					}
					, new Object[] {
					BC000212_A32DFElemId, BC000212_A56DFElemVer, BC000212_A130DFSubElemId
					}
					, new Object[] {
					BC000213_A32DFElemId, BC000213_A56DFElemVer, BC000213_A87DFElemRstId, BC000213_A89DFElemRstVal
					}
					, new Object[] {
					BC000214_A126DFFormInstId, BC000214_A32DFElemId, BC000214_A56DFElemVer
					}
					, new Object[] {
					BC000215_A113DFFormId, BC000215_A114DFFormVer, BC000215_A32DFElemId, BC000215_A56DFElemVer
					}
					, new Object[] {
					BC000216_A32DFElemId, BC000216_A56DFElemVer, BC000216_A30DFElemGuid, BC000216_A27DFElemDsp, BC000216_n27DFElemDsp, BC000216_A37DFElemType, BC000216_A14DFElemAllowDlt, BC000216_n14DFElemAllowDlt, BC000216_A15DFElemAllowIns, BC000216_n15DFElemAllowIns,
					BC000216_A16DFElemAllowUpd, BC000216_n16DFElemAllowUpd, BC000216_A19DFElemCmpWth, BC000216_n19DFElemCmpWth, BC000216_A42DFElemLblWth, BC000216_n42DFElemLblWth, BC000216_A20DFElemCntCols, BC000216_n20DFElemCntCols, BC000216_A21DFElemCntDec, BC000216_n21DFElemCntDec,
					BC000216_A22DFElemCntRows, BC000216_n22DFElemCntRows, BC000216_A24DFElemDftVal, BC000216_n24DFElemDftVal, BC000216_A25DFElemDsc, BC000216_n25DFElemDsc, BC000216_A29DFElemForceSuggSel, BC000216_n29DFElemForceSuggSel, BC000216_A34DFElemIsFlt, BC000216_n34DFElemIsFlt,
					BC000216_A39DFElemIsOrd, BC000216_n39DFElemIsOrd, BC000216_A43DFElemLen, BC000216_n43DFElemLen, BC000216_A57DFElemWth, BC000216_n57DFElemWth, BC000216_A45DFElemMaxSuggRes, BC000216_n45DFElemMaxSuggRes, BC000216_A47DFElemMinCntCharSugg, BC000216_n47DFElemMinCntCharSugg,
					BC000216_A52DFElemRegexVal, BC000216_n52DFElemRegexVal, BC000216_A28DFElemFileType, BC000216_n28DFElemFileType, BC000216_A55DFElemUseBtns, BC000216_n55DFElemUseBtns, BC000216_A48DFElemName, BC000216_A18DFElemClsName, BC000216_n18DFElemClsName, BC000216_A13DFDomDsp,
					BC000216_n13DFDomDsp, BC000216_A31DFElemHasPmpt, BC000216_n31DFElemHasPmpt, BC000216_A23DFElemDateSel, BC000216_n23DFElemDateSel, BC000216_A53DFElemShwNbr, BC000216_n53DFElemShwNbr, BC000216_A54DFElemShwNbrLbl, BC000216_n54DFElemShwNbrLbl, BC000216_A17DFElemBtnPos,
					BC000216_n17DFElemBtnPos, BC000216_A44DFElemLoadPrgName, BC000216_n44DFElemLoadPrgName, BC000216_A26DFElemDscPrgName, BC000216_A40DFElemIsVis, BC000216_A41DFElemIsVisPrt, BC000216_A50DFElemPrtName, BC000216_A49DFElemPrtAddRows, BC000216_A51DFElemPrtNumRowSkip, BC000216_A33DFElemIsColap,
					BC000216_A46DFElemMetadata, BC000216_n46DFElemMetadata, BC000216_A36DFDomType, BC000216_A8DFDomId, BC000216_n8DFDomId
					}
				}
			);
			// Insert defaults are set across the Z, A, O and i fields, so the snapshot, change
			// baseline and restore values agree from the start.
			Z51DFElemPrtNumRowSkip = 1;
			A51DFElemPrtNumRowSkip = 1;
			i51DFElemPrtNumRowSkip = 1;
			Z41DFElemIsVisPrt = true;
			A41DFElemIsVisPrt = true;
			i41DFElemIsVisPrt = true;
			Z37DFElemType = "character";
			A37DFElemType = "character";
			O37DFElemType = "character";
			i37DFElemType = "character";
			Z27DFElemDsp = "default";
			n27DFElemDsp = false;
			A27DFElemDsp = "default";
			n27DFElemDsp = false;
			// Both steps run last, so Gx_BScreen is 0 and the insert defaults in later checks can
			// apply.
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Error state of the current call: 0 none, 1 at least one error. Nearly every step checks
		/// it before continuing, and the public entry points reset it first.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Always set to 0 by standaloneNotModal; the insert defaults apply only while it is 0.
		/// </summary>
		private short Gx_BScreen ;
		/// <summary>
		/// 1 when the last key lookup or read found a row, 0 when it did not; SaveImpl, Check and
		/// the loaders branch on it.
		/// </summary>
		private short RcdFound2 ;
		/// <summary>
		/// Set to 1 by EndLevel022 after an error-free pipeline and back to 0 by AfterTrn, so the
		/// success handling runs once per transaction.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Z32DFElemId and Z56DFElemVer hold the key as loaded. SaveImpl and Check compare them
		/// with the A key to detect a caller changing the key.
		/// </summary>
		private int Z32DFElemId ;
		private int A32DFElemId ;
		private int Z56DFElemVer ;
		private int A56DFElemVer ;
		private int Z20DFElemCntCols ;
		private int A20DFElemCntCols ;
		private int Z21DFElemCntDec ;
		private int A21DFElemCntDec ;
		private int Z22DFElemCntRows ;
		private int A22DFElemCntRows ;
		private int Z43DFElemLen ;
		private int A43DFElemLen ;
		private int Z57DFElemWth ;
		private int A57DFElemWth ;
		private int Z45DFElemMaxSuggRes ;
		private int A45DFElemMaxSuggRes ;
		private int Z47DFElemMinCntCharSugg ;
		private int A47DFElemMinCntCharSugg ;
		private int Z51DFElemPrtNumRowSkip ;
		private int A51DFElemPrtNumRowSkip ;
		private int Z8DFDomId ;
		private int A8DFDomId ;
		/// <summary>
		/// Domain id before editing; a different A8DFDomId makes CheckExtendedTable022 reload the
		/// element's attributes from the domain.
		/// </summary>
		private int O8DFDomId ;
		/// <summary>
		/// Scratch holder for the out value of pwfdfgetnextid during key assignment.
		/// </summary>
		private int GXt_int1 ;
		/// <summary>
		/// Insert-time initial skip count (1 after initialize), restored by StandaloneModalInsert.
		/// </summary>
		private int i51DFElemPrtNumRowSkip ;
		/// <summary>
		/// Current mode code: INS, UPD, DLT or DSP, or empty before initialize and SDT binding.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Success text staged by the pipelines and posted by AfterTrn together with endTrnMsgCod.
		/// </summary>
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z27DFElemDsp ;
		private string A27DFElemDsp ;
		private string Z37DFElemType ;
		private string A37DFElemType ;
		private string Z19DFElemCmpWth ;
		private string A19DFElemCmpWth ;
		private string Z42DFElemLblWth ;
		private string A42DFElemLblWth ;
		private string Z24DFElemDftVal ;
		private string A24DFElemDftVal ;
		private string Z25DFElemDsc ;
		private string A25DFElemDsc ;
		private string Z34DFElemIsFlt ;
		private string A34DFElemIsFlt ;
		private string Z52DFElemRegexVal ;
		private string A52DFElemRegexVal ;
		private string Z28DFElemFileType ;
		private string A28DFElemFileType ;
		private string Z48DFElemName ;
		private string A48DFElemName ;
		private string Z18DFElemClsName ;
		private string A18DFElemClsName ;
		private string Z54DFElemShwNbrLbl ;
		private string A54DFElemShwNbrLbl ;
		private string Z17DFElemBtnPos ;
		private string A17DFElemBtnPos ;
		private string Z50DFElemPrtName ;
		private string A50DFElemPrtName ;
		private string Z13DFDomDsp ;
		private string A13DFDomDsp ;
		private string Z36DFDomType ;
		private string A36DFDomType ;
		/// <summary>
		/// Element type before editing; a change against it makes a domain-linked element fall back
		/// to display "default".
		/// </summary>
		private string O37DFElemType ;
		/// <summary>
		/// Holds Gx_mode while a read runs in DSP mode, so the caller's mode can be restored.
		/// </summary>
		private string sMode2 ;
		private string i37DFElemType ;
		private bool Z14DFElemAllowDlt ;
		private bool A14DFElemAllowDlt ;
		private bool Z15DFElemAllowIns ;
		private bool A15DFElemAllowIns ;
		private bool Z16DFElemAllowUpd ;
		private bool A16DFElemAllowUpd ;
		private bool Z29DFElemForceSuggSel ;
		private bool A29DFElemForceSuggSel ;
		private bool Z39DFElemIsOrd ;
		private bool A39DFElemIsOrd ;
		private bool Z55DFElemUseBtns ;
		private bool A55DFElemUseBtns ;
		private bool Z31DFElemHasPmpt ;
		private bool A31DFElemHasPmpt ;
		private bool Z23DFElemDateSel ;
		private bool A23DFElemDateSel ;
		private bool Z53DFElemShwNbr ;
		private bool A53DFElemShwNbr ;
		private bool Z40DFElemIsVis ;
		private bool A40DFElemIsVis ;
		private bool Z41DFElemIsVisPrt ;
		private bool A41DFElemIsVisPrt ;
		private bool Z49DFElemPrtAddRows ;
		private bool A49DFElemPrtAddRows ;
		private bool Z33DFElemIsColap ;
		private bool A33DFElemIsColap ;
		private bool Z38DFElemIsGrp ;
		private bool A38DFElemIsGrp ;
		private bool Z35DFElemIsGrid ;
		private bool A35DFElemIsGrid ;
		/// <summary>
		/// Null flags: true makes the write cursors store NULL for that column, whatever its value
		/// field holds.
		/// </summary>
		private bool n27DFElemDsp ;
		private bool n14DFElemAllowDlt ;
		private bool n15DFElemAllowIns ;
		private bool n16DFElemAllowUpd ;
		private bool n19DFElemCmpWth ;
		private bool n42DFElemLblWth ;
		private bool n20DFElemCntCols ;
		private bool n21DFElemCntDec ;
		private bool n22DFElemCntRows ;
		private bool n24DFElemDftVal ;
		private bool n25DFElemDsc ;
		private bool n29DFElemForceSuggSel ;
		private bool n34DFElemIsFlt ;
		private bool n39DFElemIsOrd ;
		private bool n43DFElemLen ;
		private bool n57DFElemWth ;
		private bool n45DFElemMaxSuggRes ;
		private bool n47DFElemMinCntCharSugg ;
		private bool n52DFElemRegexVal ;
		private bool n28DFElemFileType ;
		private bool n55DFElemUseBtns ;
		private bool n18DFElemClsName ;
		private bool n13DFDomDsp ;
		private bool n31DFElemHasPmpt ;
		private bool n23DFElemDateSel ;
		private bool n53DFElemShwNbr ;
		private bool n54DFElemShwNbrLbl ;
		private bool n17DFElemBtnPos ;
		private bool n44DFElemLoadPrgName ;
		private bool n46DFElemMetadata ;
		private bool n8DFDomId ;
		/// <summary>
		/// Carries a detected difference across the chained comparisons in
		/// CheckOptimisticConcurrency022.
		/// </summary>
		private bool Gx_longc ;
		/// <summary>
		/// Insert-time initial print visibility (true after initialize), restored by
		/// StandaloneModalInsert.
		/// </summary>
		private bool i41DFElemIsVisPrt ;
		private string Z44DFElemLoadPrgName ;
		private string A44DFElemLoadPrgName ;
		private string Z26DFElemDscPrgName ;
		private string A26DFElemDscPrgName ;
		private string Z46DFElemMetadata ;
		private string A46DFElemMetadata ;
		private Guid Z30DFElemGuid ;
		private Guid A30DFElemGuid ;
		/// <summary>
		/// Data stores resolved in the constructors: "GAM" and the one named by the GXflowDataStore
		/// setting.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider for every DFElem query and write; its cursor indexes are the numbers
		/// passed to execute, readNext and close.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for cursor 3, the row read with domain display and type used by Load022.
		/// </summary>
		private int[] BC00025_A32DFElemId ;
		private int[] BC00025_A56DFElemVer ;
		private Guid[] BC00025_A30DFElemGuid ;
		private string[] BC00025_A27DFElemDsp ;
		private bool[] BC00025_n27DFElemDsp ;
		private string[] BC00025_A37DFElemType ;
		private bool[] BC00025_A14DFElemAllowDlt ;
		private bool[] BC00025_n14DFElemAllowDlt ;
		private bool[] BC00025_A15DFElemAllowIns ;
		private bool[] BC00025_n15DFElemAllowIns ;
		private bool[] BC00025_A16DFElemAllowUpd ;
		private bool[] BC00025_n16DFElemAllowUpd ;
		private string[] BC00025_A19DFElemCmpWth ;
		private bool[] BC00025_n19DFElemCmpWth ;
		private string[] BC00025_A42DFElemLblWth ;
		private bool[] BC00025_n42DFElemLblWth ;
		private int[] BC00025_A20DFElemCntCols ;
		private bool[] BC00025_n20DFElemCntCols ;
		private int[] BC00025_A21DFElemCntDec ;
		private bool[] BC00025_n21DFElemCntDec ;
		private int[] BC00025_A22DFElemCntRows ;
		private bool[] BC00025_n22DFElemCntRows ;
		private string[] BC00025_A24DFElemDftVal ;
		private bool[] BC00025_n24DFElemDftVal ;
		private string[] BC00025_A25DFElemDsc ;
		private bool[] BC00025_n25DFElemDsc ;
		private bool[] BC00025_A29DFElemForceSuggSel ;
		private bool[] BC00025_n29DFElemForceSuggSel ;
		private string[] BC00025_A34DFElemIsFlt ;
		private bool[] BC00025_n34DFElemIsFlt ;
		private bool[] BC00025_A39DFElemIsOrd ;
		private bool[] BC00025_n39DFElemIsOrd ;
		private int[] BC00025_A43DFElemLen ;
		private bool[] BC00025_n43DFElemLen ;
		private int[] BC00025_A57DFElemWth ;
		private bool[] BC00025_n57DFElemWth ;
		private int[] BC00025_A45DFElemMaxSuggRes ;
		private bool[] BC00025_n45DFElemMaxSuggRes ;
		private int[] BC00025_A47DFElemMinCntCharSugg ;
		private bool[] BC00025_n47DFElemMinCntCharSugg ;
		private string[] BC00025_A52DFElemRegexVal ;
		private bool[] BC00025_n52DFElemRegexVal ;
		private string[] BC00025_A28DFElemFileType ;
		private bool[] BC00025_n28DFElemFileType ;
		private bool[] BC00025_A55DFElemUseBtns ;
		private bool[] BC00025_n55DFElemUseBtns ;
		private string[] BC00025_A48DFElemName ;
		private string[] BC00025_A18DFElemClsName ;
		private bool[] BC00025_n18DFElemClsName ;
		private string[] BC00025_A13DFDomDsp ;
		private bool[] BC00025_n13DFDomDsp ;
		private bool[] BC00025_A31DFElemHasPmpt ;
		private bool[] BC00025_n31DFElemHasPmpt ;
		private bool[] BC00025_A23DFElemDateSel ;
		private bool[] BC00025_n23DFElemDateSel ;
		private bool[] BC00025_A53DFElemShwNbr ;
		private bool[] BC00025_n53DFElemShwNbr ;
		private string[] BC00025_A54DFElemShwNbrLbl ;
		private bool[] BC00025_n54DFElemShwNbrLbl ;
		private string[] BC00025_A17DFElemBtnPos ;
		private bool[] BC00025_n17DFElemBtnPos ;
		private string[] BC00025_A44DFElemLoadPrgName ;
		private bool[] BC00025_n44DFElemLoadPrgName ;
		private string[] BC00025_A26DFElemDscPrgName ;
		private bool[] BC00025_A40DFElemIsVis ;
		private bool[] BC00025_A41DFElemIsVisPrt ;
		private string[] BC00025_A50DFElemPrtName ;
		private bool[] BC00025_A49DFElemPrtAddRows ;
		private int[] BC00025_A51DFElemPrtNumRowSkip ;
		private bool[] BC00025_A33DFElemIsColap ;
		private string[] BC00025_A46DFElemMetadata ;
		private bool[] BC00025_n46DFElemMetadata ;
		private string[] BC00025_A36DFDomType ;
		private int[] BC00025_A8DFDomId ;
		private bool[] BC00025_n8DFDomId ;
		/// <summary>
		/// Buffers for cursor 2, the domain lookup in CheckExtendedTable022.
		/// </summary>
		private string[] BC00024_A13DFDomDsp ;
		private bool[] BC00024_n13DFDomDsp ;
		private string[] BC00024_A36DFDomType ;
		/// <summary>
		/// Buffers for cursor 4, the existence check in GetKey022; only its status is used.
		/// </summary>
		private int[] BC00026_A32DFElemId ;
		private int[] BC00026_A56DFElemVer ;
		/// <summary>
		/// Buffers for cursor 1, the full read by key in getByPrimaryKey.
		/// </summary>
		private int[] BC00023_A32DFElemId ;
		private int[] BC00023_A56DFElemVer ;
		private Guid[] BC00023_A30DFElemGuid ;
		private string[] BC00023_A27DFElemDsp ;
		private bool[] BC00023_n27DFElemDsp ;
		private string[] BC00023_A37DFElemType ;
		private bool[] BC00023_A14DFElemAllowDlt ;
		private bool[] BC00023_n14DFElemAllowDlt ;
		private bool[] BC00023_A15DFElemAllowIns ;
		private bool[] BC00023_n15DFElemAllowIns ;
		private bool[] BC00023_A16DFElemAllowUpd ;
		private bool[] BC00023_n16DFElemAllowUpd ;
		private string[] BC00023_A19DFElemCmpWth ;
		private bool[] BC00023_n19DFElemCmpWth ;
		private string[] BC00023_A42DFElemLblWth ;
		private bool[] BC00023_n42DFElemLblWth ;
		private int[] BC00023_A20DFElemCntCols ;
		private bool[] BC00023_n20DFElemCntCols ;
		private int[] BC00023_A21DFElemCntDec ;
		private bool[] BC00023_n21DFElemCntDec ;
		private int[] BC00023_A22DFElemCntRows ;
		private bool[] BC00023_n22DFElemCntRows ;
		private string[] BC00023_A24DFElemDftVal ;
		private bool[] BC00023_n24DFElemDftVal ;
		private string[] BC00023_A25DFElemDsc ;
		private bool[] BC00023_n25DFElemDsc ;
		private bool[] BC00023_A29DFElemForceSuggSel ;
		private bool[] BC00023_n29DFElemForceSuggSel ;
		private string[] BC00023_A34DFElemIsFlt ;
		private bool[] BC00023_n34DFElemIsFlt ;
		private bool[] BC00023_A39DFElemIsOrd ;
		private bool[] BC00023_n39DFElemIsOrd ;
		private int[] BC00023_A43DFElemLen ;
		private bool[] BC00023_n43DFElemLen ;
		private int[] BC00023_A57DFElemWth ;
		private bool[] BC00023_n57DFElemWth ;
		private int[] BC00023_A45DFElemMaxSuggRes ;
		private bool[] BC00023_n45DFElemMaxSuggRes ;
		private int[] BC00023_A47DFElemMinCntCharSugg ;
		private bool[] BC00023_n47DFElemMinCntCharSugg ;
		private string[] BC00023_A52DFElemRegexVal ;
		private bool[] BC00023_n52DFElemRegexVal ;
		private string[] BC00023_A28DFElemFileType ;
		private bool[] BC00023_n28DFElemFileType ;
		private bool[] BC00023_A55DFElemUseBtns ;
		private bool[] BC00023_n55DFElemUseBtns ;
		private string[] BC00023_A48DFElemName ;
		private string[] BC00023_A18DFElemClsName ;
		private bool[] BC00023_n18DFElemClsName ;
		private bool[] BC00023_A31DFElemHasPmpt ;
		private bool[] BC00023_n31DFElemHasPmpt ;
		private bool[] BC00023_A23DFElemDateSel ;
		private bool[] BC00023_n23DFElemDateSel ;
		private bool[] BC00023_A53DFElemShwNbr ;
		private bool[] BC00023_n53DFElemShwNbr ;
		private string[] BC00023_A54DFElemShwNbrLbl ;
		private bool[] BC00023_n54DFElemShwNbrLbl ;
		private string[] BC00023_A17DFElemBtnPos ;
		private bool[] BC00023_n17DFElemBtnPos ;
		private string[] BC00023_A44DFElemLoadPrgName ;
		private bool[] BC00023_n44DFElemLoadPrgName ;
		private string[] BC00023_A26DFElemDscPrgName ;
		private bool[] BC00023_A40DFElemIsVis ;
		private bool[] BC00023_A41DFElemIsVisPrt ;
		private string[] BC00023_A50DFElemPrtName ;
		private bool[] BC00023_A49DFElemPrtAddRows ;
		private int[] BC00023_A51DFElemPrtNumRowSkip ;
		private bool[] BC00023_A33DFElemIsColap ;
		private string[] BC00023_A46DFElemMetadata ;
		private bool[] BC00023_n46DFElemMetadata ;
		private int[] BC00023_A8DFDomId ;
		private bool[] BC00023_n8DFDomId ;
		/// <summary>
		/// Buffers for cursor 0, the current-row read compared with the Z snapshot in
		/// CheckOptimisticConcurrency022.
		/// </summary>
		private int[] BC00022_A32DFElemId ;
		private int[] BC00022_A56DFElemVer ;
		private Guid[] BC00022_A30DFElemGuid ;
		private string[] BC00022_A27DFElemDsp ;
		private bool[] BC00022_n27DFElemDsp ;
		private string[] BC00022_A37DFElemType ;
		private bool[] BC00022_A14DFElemAllowDlt ;
		private bool[] BC00022_n14DFElemAllowDlt ;
		private bool[] BC00022_A15DFElemAllowIns ;
		private bool[] BC00022_n15DFElemAllowIns ;
		private bool[] BC00022_A16DFElemAllowUpd ;
		private bool[] BC00022_n16DFElemAllowUpd ;
		private string[] BC00022_A19DFElemCmpWth ;
		private bool[] BC00022_n19DFElemCmpWth ;
		private string[] BC00022_A42DFElemLblWth ;
		private bool[] BC00022_n42DFElemLblWth ;
		private int[] BC00022_A20DFElemCntCols ;
		private bool[] BC00022_n20DFElemCntCols ;
		private int[] BC00022_A21DFElemCntDec ;
		private bool[] BC00022_n21DFElemCntDec ;
		private int[] BC00022_A22DFElemCntRows ;
		private bool[] BC00022_n22DFElemCntRows ;
		private string[] BC00022_A24DFElemDftVal ;
		private bool[] BC00022_n24DFElemDftVal ;
		private string[] BC00022_A25DFElemDsc ;
		private bool[] BC00022_n25DFElemDsc ;
		private bool[] BC00022_A29DFElemForceSuggSel ;
		private bool[] BC00022_n29DFElemForceSuggSel ;
		private string[] BC00022_A34DFElemIsFlt ;
		private bool[] BC00022_n34DFElemIsFlt ;
		private bool[] BC00022_A39DFElemIsOrd ;
		private bool[] BC00022_n39DFElemIsOrd ;
		private int[] BC00022_A43DFElemLen ;
		private bool[] BC00022_n43DFElemLen ;
		private int[] BC00022_A57DFElemWth ;
		private bool[] BC00022_n57DFElemWth ;
		private int[] BC00022_A45DFElemMaxSuggRes ;
		private bool[] BC00022_n45DFElemMaxSuggRes ;
		private int[] BC00022_A47DFElemMinCntCharSugg ;
		private bool[] BC00022_n47DFElemMinCntCharSugg ;
		private string[] BC00022_A52DFElemRegexVal ;
		private bool[] BC00022_n52DFElemRegexVal ;
		private string[] BC00022_A28DFElemFileType ;
		private bool[] BC00022_n28DFElemFileType ;
		private bool[] BC00022_A55DFElemUseBtns ;
		private bool[] BC00022_n55DFElemUseBtns ;
		private string[] BC00022_A48DFElemName ;
		private string[] BC00022_A18DFElemClsName ;
		private bool[] BC00022_n18DFElemClsName ;
		private bool[] BC00022_A31DFElemHasPmpt ;
		private bool[] BC00022_n31DFElemHasPmpt ;
		private bool[] BC00022_A23DFElemDateSel ;
		private bool[] BC00022_n23DFElemDateSel ;
		private bool[] BC00022_A53DFElemShwNbr ;
		private bool[] BC00022_n53DFElemShwNbr ;
		private string[] BC00022_A54DFElemShwNbrLbl ;
		private bool[] BC00022_n54DFElemShwNbrLbl ;
		private string[] BC00022_A17DFElemBtnPos ;
		private bool[] BC00022_n17DFElemBtnPos ;
		private string[] BC00022_A44DFElemLoadPrgName ;
		private bool[] BC00022_n44DFElemLoadPrgName ;
		private string[] BC00022_A26DFElemDscPrgName ;
		private bool[] BC00022_A40DFElemIsVis ;
		private bool[] BC00022_A41DFElemIsVisPrt ;
		private string[] BC00022_A50DFElemPrtName ;
		private bool[] BC00022_A49DFElemPrtAddRows ;
		private int[] BC00022_A51DFElemPrtNumRowSkip ;
		private bool[] BC00022_A33DFElemIsColap ;
		private string[] BC00022_A46DFElemMetadata ;
		private bool[] BC00022_n46DFElemMetadata ;
		private int[] BC00022_A8DFDomId ;
		private bool[] BC00022_n8DFDomId ;
		/// <summary>
		/// Buffers for cursor 8, the domain lookup used before a delete.
		/// </summary>
		private string[] BC000210_A13DFDomDsp ;
		private bool[] BC000210_n13DFDomDsp ;
		private string[] BC000210_A36DFDomType ;
		/// <summary>
		/// Buffers for cursors 9 to 13, the referencing-row lookups before a delete;
		/// OnDeleteControls022 reads only their status.
		/// </summary>
		private int[] BC000211_A32DFElemId ;
		private int[] BC000211_A56DFElemVer ;
		private int[] BC000211_A130DFSubElemId ;
		private int[] BC000212_A32DFElemId ;
		private int[] BC000212_A56DFElemVer ;
		private int[] BC000212_A130DFSubElemId ;
		private int[] BC000213_A32DFElemId ;
		private int[] BC000213_A56DFElemVer ;
		private int[] BC000213_A87DFElemRstId ;
		private string[] BC000213_A89DFElemRstVal ;
		private long[] BC000214_A126DFFormInstId ;
		private int[] BC000214_A32DFElemId ;
		private int[] BC000214_A56DFElemVer ;
		private int[] BC000215_A113DFFormId ;
		private int[] BC000215_A114DFFormVer ;
		private int[] BC000215_A32DFElemId ;
		private int[] BC000215_A56DFElemVer ;
		/// <summary>
		/// Buffers for cursor 14, the keyed scan used by LoadKey and Load.
		/// </summary>
		private int[] BC000216_A32DFElemId ;
		private int[] BC000216_A56DFElemVer ;
		private Guid[] BC000216_A30DFElemGuid ;
		private string[] BC000216_A27DFElemDsp ;
		private bool[] BC000216_n27DFElemDsp ;
		private string[] BC000216_A37DFElemType ;
		private bool[] BC000216_A14DFElemAllowDlt ;
		private bool[] BC000216_n14DFElemAllowDlt ;
		private bool[] BC000216_A15DFElemAllowIns ;
		private bool[] BC000216_n15DFElemAllowIns ;
		private bool[] BC000216_A16DFElemAllowUpd ;
		private bool[] BC000216_n16DFElemAllowUpd ;
		private string[] BC000216_A19DFElemCmpWth ;
		private bool[] BC000216_n19DFElemCmpWth ;
		private string[] BC000216_A42DFElemLblWth ;
		private bool[] BC000216_n42DFElemLblWth ;
		private int[] BC000216_A20DFElemCntCols ;
		private bool[] BC000216_n20DFElemCntCols ;
		private int[] BC000216_A21DFElemCntDec ;
		private bool[] BC000216_n21DFElemCntDec ;
		private int[] BC000216_A22DFElemCntRows ;
		private bool[] BC000216_n22DFElemCntRows ;
		private string[] BC000216_A24DFElemDftVal ;
		private bool[] BC000216_n24DFElemDftVal ;
		private string[] BC000216_A25DFElemDsc ;
		private bool[] BC000216_n25DFElemDsc ;
		private bool[] BC000216_A29DFElemForceSuggSel ;
		private bool[] BC000216_n29DFElemForceSuggSel ;
		private string[] BC000216_A34DFElemIsFlt ;
		private bool[] BC000216_n34DFElemIsFlt ;
		private bool[] BC000216_A39DFElemIsOrd ;
		private bool[] BC000216_n39DFElemIsOrd ;
		private int[] BC000216_A43DFElemLen ;
		private bool[] BC000216_n43DFElemLen ;
		private int[] BC000216_A57DFElemWth ;
		private bool[] BC000216_n57DFElemWth ;
		private int[] BC000216_A45DFElemMaxSuggRes ;
		private bool[] BC000216_n45DFElemMaxSuggRes ;
		private int[] BC000216_A47DFElemMinCntCharSugg ;
		private bool[] BC000216_n47DFElemMinCntCharSugg ;
		private string[] BC000216_A52DFElemRegexVal ;
		private bool[] BC000216_n52DFElemRegexVal ;
		private string[] BC000216_A28DFElemFileType ;
		private bool[] BC000216_n28DFElemFileType ;
		private bool[] BC000216_A55DFElemUseBtns ;
		private bool[] BC000216_n55DFElemUseBtns ;
		private string[] BC000216_A48DFElemName ;
		private string[] BC000216_A18DFElemClsName ;
		private bool[] BC000216_n18DFElemClsName ;
		private string[] BC000216_A13DFDomDsp ;
		private bool[] BC000216_n13DFDomDsp ;
		private bool[] BC000216_A31DFElemHasPmpt ;
		private bool[] BC000216_n31DFElemHasPmpt ;
		private bool[] BC000216_A23DFElemDateSel ;
		private bool[] BC000216_n23DFElemDateSel ;
		private bool[] BC000216_A53DFElemShwNbr ;
		private bool[] BC000216_n53DFElemShwNbr ;
		private string[] BC000216_A54DFElemShwNbrLbl ;
		private bool[] BC000216_n54DFElemShwNbrLbl ;
		private string[] BC000216_A17DFElemBtnPos ;
		private bool[] BC000216_n17DFElemBtnPos ;
		private string[] BC000216_A44DFElemLoadPrgName ;
		private bool[] BC000216_n44DFElemLoadPrgName ;
		private string[] BC000216_A26DFElemDscPrgName ;
		private bool[] BC000216_A40DFElemIsVis ;
		private bool[] BC000216_A41DFElemIsVisPrt ;
		private string[] BC000216_A50DFElemPrtName ;
		private bool[] BC000216_A49DFElemPrtAddRows ;
		private int[] BC000216_A51DFElemPrtNumRowSkip ;
		private bool[] BC000216_A33DFElemIsColap ;
		private string[] BC000216_A46DFElemMetadata ;
		private bool[] BC000216_n46DFElemMetadata ;
		private string[] BC000216_A36DFDomType ;
		private int[] BC000216_A8DFDomId ;
		private bool[] BC000216_n8DFDomId ;
		/// <summary>
		/// The SDT this transaction reads from and writes back to; bound by SetSDT.
		/// </summary>
		private SdtDFElem bcDFElem ;
		/// <summary>
		/// Holds the context's message list while LclMsgLst is swapped in, so it can be put back at
		/// the end of each public call.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst ;
		/// <summary>
		/// Messages produced by the most recent public call, returned by GetMessages; UpdateImpl
		/// may replace it with a helper's list.
		/// </summary>
		private GeneXus.Application.msglist LclMsgLst ;
		/// <summary>
		/// Provider for the GAM data store, created with no cursors.
		/// </summary>
		private IDataStoreProvider pr_gam ;
	}

}
