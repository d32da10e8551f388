/*
 * Serializes the fields of an SdtDFElem record to JSON and exposes each field as a property mapped
 * to an XML and SOAP element name. Every field has a gxTv_ backing value. ToJSON writes those
 * values and, when state is requested, also writes Mode, Initialized, the _Z copies and the _N
 * flags. The DFElemId and DFElemVer setters compare before assigning; on a change they set Mode to
 * "INS" and null every _Z field, while the other setters in this part only store. Nullable fields
 * pair a setter that clears their _N flag with a SetNull that sets it to 1 and blanks the value,
 * so the flag, not the value, tells null apart from empty or zero.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http;
namespace GXflow.Programs {
	public partial class SdtDFElem : GxSilentTrnSdt , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The parameterless form passes includeState as true. Its default output therefore carries
		/// Mode, Initialized, the _Z entries and the _N entries alongside the plain field values.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON( true) ;
		}

		/// <summary>
		/// Adds each backing value under a fixed property name, always passing false as the third
		/// argument. The 45 data entries are written unconditionally. Renaming a key here changes
		/// the JSON contract that readers of this output depend on, independently of the XmlElement
		/// and SoapElement names on the properties below.
		/// </summary>
		public override void ToJSON( bool includeState)
		{
			AddObjectProperty("DFElemId", gxTv_SdtDFElem_Dfelemid, false);
			AddObjectProperty("DFElemVer", gxTv_SdtDFElem_Dfelemver, false);
			AddObjectProperty("DFElemGuid", gxTv_SdtDFElem_Dfelemguid, false);
			AddObjectProperty("DFElemName", gxTv_SdtDFElem_Dfelemname, false);
			AddObjectProperty("DFElemDsc", gxTv_SdtDFElem_Dfelemdsc, false);
			AddObjectProperty("DFElemClsName", gxTv_SdtDFElem_Dfelemclsname, false);
			AddObjectProperty("DFDomId", gxTv_SdtDFElem_Dfdomid, false);
			AddObjectProperty("DFDomDsp", gxTv_SdtDFElem_Dfdomdsp, false);
			AddObjectProperty("DFElemType", gxTv_SdtDFElem_Dfelemtype, false);
			AddObjectProperty("DFElemDsp", gxTv_SdtDFElem_Dfelemdsp, false);
			AddObjectProperty("DFElemLen", gxTv_SdtDFElem_Dfelemlen, false);
			AddObjectProperty("DFElemWth", gxTv_SdtDFElem_Dfelemwth, false);
			AddObjectProperty("DFElemCntDec", gxTv_SdtDFElem_Dfelemcntdec, false);
			AddObjectProperty("DFElemCntRows", gxTv_SdtDFElem_Dfelemcntrows, false);
			AddObjectProperty("DFElemCntCols", gxTv_SdtDFElem_Dfelemcntcols, false);
			AddObjectProperty("DFElemDftVal", gxTv_SdtDFElem_Dfelemdftval, false);
			AddObjectProperty("DFElemHasPmpt", gxTv_SdtDFElem_Dfelemhaspmpt, false);
			AddObjectProperty("DFElemDateSel", gxTv_SdtDFElem_Dfelemdatesel, false);
			AddObjectProperty("DFElemShwNbr", gxTv_SdtDFElem_Dfelemshwnbr, false);
			AddObjectProperty("DFElemShwNbrLbl", gxTv_SdtDFElem_Dfelemshwnbrlbl, false);
			AddObjectProperty("DFElemBtnPos", gxTv_SdtDFElem_Dfelembtnpos, false);
			AddObjectProperty("DFElemLoadPrgName", gxTv_SdtDFElem_Dfelemloadprgname, false);
			AddObjectProperty("DFElemDscPrgName", gxTv_SdtDFElem_Dfelemdscprgname, false);
			AddObjectProperty("DFElemMinCntCharSugg", gxTv_SdtDFElem_Dfelemmincntcharsugg, false);
			AddObjectProperty("DFElemForceSuggSel", gxTv_SdtDFElem_Dfelemforcesuggsel, false);
			AddObjectProperty("DFElemMaxSuggRes", gxTv_SdtDFElem_Dfelemmaxsuggres, false);
			AddObjectProperty("DFElemIsOrd", gxTv_SdtDFElem_Dfelemisord, false);
			AddObjectProperty("DFElemUseBtns", gxTv_SdtDFElem_Dfelemusebtns, false);
			AddObjectProperty("DFElemAllowIns", gxTv_SdtDFElem_Dfelemallowins, false);
			AddObjectProperty("DFElemAllowUpd", gxTv_SdtDFElem_Dfelemallowupd, false);
			AddObjectProperty("DFElemAllowDlt", gxTv_SdtDFElem_Dfelemallowdlt, false);
			AddObjectProperty("DFElemRegexVal", gxTv_SdtDFElem_Dfelemregexval, false);
			AddObjectProperty("DFElemFileType", gxTv_SdtDFElem_Dfelemfiletype, false);
			AddObjectProperty("DFElemIsFlt", gxTv_SdtDFElem_Dfelemisflt, false);
			AddObjectProperty("DFElemCmpWth", gxTv_SdtDFElem_Dfelemcmpwth, false);
			AddObjectProperty("DFElemLblWth", gxTv_SdtDFElem_Dfelemlblwth, false);
			AddObjectProperty("DFElemIsVis", gxTv_SdtDFElem_Dfelemisvis, false);
			AddObjectProperty("DFElemIsVisPrt", gxTv_SdtDFElem_Dfelemisvisprt, false);
			AddObjectProperty("DFElemPrtName", gxTv_SdtDFElem_Dfelemprtname, false);
			AddObjectProperty("DFElemPrtAddRows", gxTv_SdtDFElem_Dfelemprtaddrows, false);
			AddObjectProperty("DFElemPrtNumRowSkip", gxTv_SdtDFElem_Dfelemprtnumrowskip, false);
			AddObjectProperty("DFElemIsColap", gxTv_SdtDFElem_Dfelemiscolap, false);
			AddObjectProperty("DFElemMetadata", gxTv_SdtDFElem_Dfelemmetadata, false);
			AddObjectProperty("DFElemIsGrp", gxTv_SdtDFElem_Dfelemisgrp, false);
			AddObjectProperty("DFElemIsGrid", gxTv_SdtDFElem_Dfelemisgrid, false);
			// With includeState false, only the 45 data entries above are written. With it true,
			// this block adds Mode, Initialized, one _Z entry for each of the 45 fields, and 31 _N
			// entries.
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtDFElem_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtDFElem_Initialized, false);
				// The _Z entries follow the same field order as the data entries. That order
				// matches the order in which the DFElemId and DFElemVer setters null them, so a
				// field added in one place can be checked against the other.
				AddObjectProperty("DFElemId_Z", gxTv_SdtDFElem_Dfelemid_Z, false);
				AddObjectProperty("DFElemVer_Z", gxTv_SdtDFElem_Dfelemver_Z, false);
				AddObjectProperty("DFElemGuid_Z", gxTv_SdtDFElem_Dfelemguid_Z, false);
				AddObjectProperty("DFElemName_Z", gxTv_SdtDFElem_Dfelemname_Z, false);
				AddObjectProperty("DFElemDsc_Z", gxTv_SdtDFElem_Dfelemdsc_Z, false);
				AddObjectProperty("DFElemClsName_Z", gxTv_SdtDFElem_Dfelemclsname_Z, false);
				AddObjectProperty("DFDomId_Z", gxTv_SdtDFElem_Dfdomid_Z, false);
				AddObjectProperty("DFDomDsp_Z", gxTv_SdtDFElem_Dfdomdsp_Z, false);
				AddObjectProperty("DFElemType_Z", gxTv_SdtDFElem_Dfelemtype_Z, false);
				AddObjectProperty("DFElemDsp_Z", gxTv_SdtDFElem_Dfelemdsp_Z, false);
				AddObjectProperty("DFElemLen_Z", gxTv_SdtDFElem_Dfelemlen_Z, false);
				AddObjectProperty("DFElemWth_Z", gxTv_SdtDFElem_Dfelemwth_Z, false);
				AddObjectProperty("DFElemCntDec_Z", gxTv_SdtDFElem_Dfelemcntdec_Z, false);
				AddObjectProperty("DFElemCntRows_Z", gxTv_SdtDFElem_Dfelemcntrows_Z, false);
				AddObjectProperty("DFElemCntCols_Z", gxTv_SdtDFElem_Dfelemcntcols_Z, false);
				AddObjectProperty("DFElemDftVal_Z", gxTv_SdtDFElem_Dfelemdftval_Z, false);
				AddObjectProperty("DFElemHasPmpt_Z", gxTv_SdtDFElem_Dfelemhaspmpt_Z, false);
				AddObjectProperty("DFElemDateSel_Z", gxTv_SdtDFElem_Dfelemdatesel_Z, false);
				AddObjectProperty("DFElemShwNbr_Z", gxTv_SdtDFElem_Dfelemshwnbr_Z, false);
				AddObjectProperty("DFElemShwNbrLbl_Z", gxTv_SdtDFElem_Dfelemshwnbrlbl_Z, false);
				AddObjectProperty("DFElemBtnPos_Z", gxTv_SdtDFElem_Dfelembtnpos_Z, false);
				AddObjectProperty("DFElemLoadPrgName_Z", gxTv_SdtDFElem_Dfelemloadprgname_Z, false);
				AddObjectProperty("DFElemDscPrgName_Z", gxTv_SdtDFElem_Dfelemdscprgname_Z, false);
				AddObjectProperty("DFElemMinCntCharSugg_Z", gxTv_SdtDFElem_Dfelemmincntcharsugg_Z, false);
				AddObjectProperty("DFElemForceSuggSel_Z", gxTv_SdtDFElem_Dfelemforcesuggsel_Z, false);
				AddObjectProperty("DFElemMaxSuggRes_Z", gxTv_SdtDFElem_Dfelemmaxsuggres_Z, false);
				AddObjectProperty("DFElemIsOrd_Z", gxTv_SdtDFElem_Dfelemisord_Z, false);
				AddObjectProperty("DFElemUseBtns_Z", gxTv_SdtDFElem_Dfelemusebtns_Z, false);
				AddObjectProperty("DFElemAllowIns_Z", gxTv_SdtDFElem_Dfelemallowins_Z, false);
				AddObjectProperty("DFElemAllowUpd_Z", gxTv_SdtDFElem_Dfelemallowupd_Z, false);
				AddObjectProperty("DFElemAllowDlt_Z", gxTv_SdtDFElem_Dfelemallowdlt_Z, false);
				AddObjectProperty("DFElemRegexVal_Z", gxTv_SdtDFElem_Dfelemregexval_Z, false);
				AddObjectProperty("DFElemFileType_Z", gxTv_SdtDFElem_Dfelemfiletype_Z, false);
				AddObjectProperty("DFElemIsFlt_Z", gxTv_SdtDFElem_Dfelemisflt_Z, false);
				AddObjectProperty("DFElemCmpWth_Z", gxTv_SdtDFElem_Dfelemcmpwth_Z, false);
				AddObjectProperty("DFElemLblWth_Z", gxTv_SdtDFElem_Dfelemlblwth_Z, false);
				AddObjectProperty("DFElemIsVis_Z", gxTv_SdtDFElem_Dfelemisvis_Z, false);
				AddObjectProperty("DFElemIsVisPrt_Z", gxTv_SdtDFElem_Dfelemisvisprt_Z, false);
				AddObjectProperty("DFElemPrtName_Z", gxTv_SdtDFElem_Dfelemprtname_Z, false);
				AddObjectProperty("DFElemPrtAddRows_Z", gxTv_SdtDFElem_Dfelemprtaddrows_Z, false);
				AddObjectProperty("DFElemPrtNumRowSkip_Z", gxTv_SdtDFElem_Dfelemprtnumrowskip_Z, false);
				AddObjectProperty("DFElemIsColap_Z", gxTv_SdtDFElem_Dfelemiscolap_Z, false);
				AddObjectProperty("DFElemMetadata_Z", gxTv_SdtDFElem_Dfelemmetadata_Z, false);
				AddObjectProperty("DFElemIsGrp_Z", gxTv_SdtDFElem_Dfelemisgrp_Z, false);
				AddObjectProperty("DFElemIsGrid_Z", gxTv_SdtDFElem_Dfelemisgrid_Z, false);
				// _N entries exist only for the 31 fields that carry a flag. Id, Ver, Guid, Name,
				// Type, DscPrgName, IsVis, IsVisPrt, PrtName, PrtAddRows, PrtNumRowSkip, IsColap,
				// IsGrp and IsGrid have none. Among the properties shown, the DFElemGuid,
				// DFElemName and DFElemType setters accordingly touch no flag.
				AddObjectProperty("DFElemDsc_N", gxTv_SdtDFElem_Dfelemdsc_N, false);
				AddObjectProperty("DFElemClsName_N", gxTv_SdtDFElem_Dfelemclsname_N, false);
				AddObjectProperty("DFDomId_N", gxTv_SdtDFElem_Dfdomid_N, false);
				AddObjectProperty("DFDomDsp_N", gxTv_SdtDFElem_Dfdomdsp_N, false);
				AddObjectProperty("DFElemDsp_N", gxTv_SdtDFElem_Dfelemdsp_N, false);
				AddObjectProperty("DFElemLen_N", gxTv_SdtDFElem_Dfelemlen_N, false);
				AddObjectProperty("DFElemWth_N", gxTv_SdtDFElem_Dfelemwth_N, false);
				AddObjectProperty("DFElemCntDec_N", gxTv_SdtDFElem_Dfelemcntdec_N, false);
				AddObjectProperty("DFElemCntRows_N", gxTv_SdtDFElem_Dfelemcntrows_N, false);
				AddObjectProperty("DFElemCntCols_N", gxTv_SdtDFElem_Dfelemcntcols_N, false);
				AddObjectProperty("DFElemDftVal_N", gxTv_SdtDFElem_Dfelemdftval_N, false);
				AddObjectProperty("DFElemHasPmpt_N", gxTv_SdtDFElem_Dfelemhaspmpt_N, false);
				AddObjectProperty("DFElemDateSel_N", gxTv_SdtDFElem_Dfelemdatesel_N, false);
				AddObjectProperty("DFElemShwNbr_N", gxTv_SdtDFElem_Dfelemshwnbr_N, false);
				AddObjectProperty("DFElemShwNbrLbl_N", gxTv_SdtDFElem_Dfelemshwnbrlbl_N, false);
				AddObjectProperty("DFElemBtnPos_N", gxTv_SdtDFElem_Dfelembtnpos_N, false);
				AddObjectProperty("DFElemLoadPrgName_N", gxTv_SdtDFElem_Dfelemloadprgname_N, false);
				AddObjectProperty("DFElemMinCntCharSugg_N", gxTv_SdtDFElem_Dfelemmincntcharsugg_N, false);
				AddObjectProperty("DFElemForceSuggSel_N", gxTv_SdtDFElem_Dfelemforcesuggsel_N, false);
				AddObjectProperty("DFElemMaxSuggRes_N", gxTv_SdtDFElem_Dfelemmaxsuggres_N, false);
				AddObjectProperty("DFElemIsOrd_N", gxTv_SdtDFElem_Dfelemisord_N, false);
				AddObjectProperty("DFElemUseBtns_N", gxTv_SdtDFElem_Dfelemusebtns_N, false);
				AddObjectProperty("DFElemAllowIns_N", gxTv_SdtDFElem_Dfelemallowins_N, false);
				AddObjectProperty("DFElemAllowUpd_N", gxTv_SdtDFElem_Dfelemallowupd_N, false);
				AddObjectProperty("DFElemAllowDlt_N", gxTv_SdtDFElem_Dfelemallowdlt_N, false);
				AddObjectProperty("DFElemRegexVal_N", gxTv_SdtDFElem_Dfelemregexval_N, false);
				AddObjectProperty("DFElemFileType_N", gxTv_SdtDFElem_Dfelemfiletype_N, false);
				AddObjectProperty("DFElemIsFlt_N", gxTv_SdtDFElem_Dfelemisflt_N, false);
				AddObjectProperty("DFElemCmpWth_N", gxTv_SdtDFElem_Dfelemcmpwth_N, false);
				AddObjectProperty("DFElemLblWth_N", gxTv_SdtDFElem_Dfelemlblwth_N, false);
				AddObjectProperty("DFElemMetadata_N", gxTv_SdtDFElem_Dfelemmetadata_N, false);
			}
			return  ;
		}



		/// <summary>
		/// Both attributes give this property the element name DFElemId, so XML and SOAP
		/// serialization use the same tag. The getter returns the backing field directly.
		/// </summary>
		[  SoapElement( ElementName = "DFElemId" )]
		[  XmlElement( ElementName = "DFElemId"   )]
		public int gxTpr_Dfelemid
		{
			get {
				return gxTv_SdtDFElem_Dfelemid ;
			}

			set {
				// The comparison must run before the assignment at the end of the setter, because
				// afterwards the old value is gone and a change could not be detected. Assigning
				// the value the field already holds skips the whole block. For example, a record
				// holding 5 that is set to 5 again keeps its Mode and its _Z values, while setting
				// it to 6 runs the reset.
				if ( gxTv_SdtDFElem_Dfelemid != value )
				{
					// A changed value puts the record back into "INS" mode no matter what Mode
					// held before. Every one of the 45 _Z fields is then nulled through its own
					// _Z_SetNull method, including this field's own _Z.
					gxTv_SdtDFElem_Mode = "INS";
					this.gxTv_SdtDFElem_Dfelemid_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemver_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemguid_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdsc_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemclsname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfdomid_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfdomdsp_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemtype_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdsp_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemlen_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemwth_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemcntdec_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemcntrows_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemcntcols_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdftval_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemhaspmpt_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdatesel_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemshwnbr_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemshwnbrlbl_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelembtnpos_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemloadprgname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdscprgname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemmincntcharsugg_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemforcesuggsel_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemmaxsuggres_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisord_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemusebtns_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemallowins_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemallowupd_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemallowdlt_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemregexval_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemfiletype_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisflt_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemcmpwth_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemlblwth_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisvis_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisvisprt_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemprtname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemprtaddrows_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemprtnumrowskip_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemiscolap_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemmetadata_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisgrp_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisgrid_Z_SetNull( );
				}
				// The new value is stored whether or not the reset ran, so the setter always
				// leaves the field equal to the assigned value.
				gxTv_SdtDFElem_Dfelemid = value;
			}

		}

		/// <summary>
		/// Follows the same pattern as DFElemId. A real change sets Mode to "INS" and nulls all 45
		/// _Z fields. DFElemId and DFElemVer are the only two properties in this part whose setters
		/// touch Mode or the _Z fields.
		/// </summary>
		[  SoapElement( ElementName = "DFElemVer" )]
		[  XmlElement( ElementName = "DFElemVer"   )]
		public int gxTpr_Dfelemver
		{
			get {
				return gxTv_SdtDFElem_Dfelemver ;
			}

			set {
				// Equal values skip the reset. Writing back the version the record already has
				// keeps Mode and the _Z copies as they were.
				if ( gxTv_SdtDFElem_Dfelemver != value )
				{
					gxTv_SdtDFElem_Mode = "INS";
					this.gxTv_SdtDFElem_Dfelemid_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemver_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemguid_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdsc_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemclsname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfdomid_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfdomdsp_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemtype_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdsp_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemlen_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemwth_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemcntdec_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemcntrows_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemcntcols_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdftval_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemhaspmpt_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdatesel_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemshwnbr_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemshwnbrlbl_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelembtnpos_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemloadprgname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemdscprgname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemmincntcharsugg_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemforcesuggsel_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemmaxsuggres_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisord_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemusebtns_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemallowins_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemallowupd_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemallowdlt_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemregexval_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemfiletype_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisflt_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemcmpwth_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemlblwth_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisvis_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisvisprt_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemprtname_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemprtaddrows_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemprtnumrowskip_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemiscolap_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemmetadata_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisgrp_Z_SetNull( );
					this.gxTv_SdtDFElem_Dfelemisgrid_Z_SetNull( );
				}
				gxTv_SdtDFElem_Dfelemver = value;
			}

		}

		/// <summary>
		/// The setter assigns directly, with no comparison, no Mode change and no _N flag. Changing
		/// the Guid therefore never resets the record's state.
		/// </summary>
		[  XmlElement( ElementName = "DFElemGuid"   )]
		[  SoapElement( ElementName = "DFElemGuid" )]
		public Guid gxTpr_Dfelemguid
		{
			get {
				return gxTv_SdtDFElem_Dfelemguid ;
			}

			set {
				gxTv_SdtDFElem_Dfelemguid = (Guid)(value);
			}

		}

		/// <summary>
		/// This is a plain string property with no null flag. Assigning it never touches Mode, the
		/// _Z fields or any _N value.
		/// </summary>
		[  SoapElement( ElementName = "DFElemName" )]
		[  XmlElement( ElementName = "DFElemName"   )]
		public string gxTpr_Dfelemname
		{
			get {
				return gxTv_SdtDFElem_Dfelemname ;
			}

			set {
				gxTv_SdtDFElem_Dfelemname = (string)(value);
			}

		}

		/// <summary>
		/// This is the first nullable field in this part, and the properties that follow with an _N
		/// flag repeat its pattern.
		/// </summary>
		[  SoapElement( ElementName = "DFElemDsc" )]
		[  XmlElement( ElementName = "DFElemDsc"   )]
		public string gxTpr_Dfelemdsc
		{
			get {
				return gxTv_SdtDFElem_Dfelemdsc ;
			}

			set {
				// The flag is cleared before the value is stored, so any assignment marks the
				// field as present. Assigning "" therefore gives _N 0 with an empty value, which
				// is distinct from the SetNull state.
				gxTv_SdtDFElem_Dfelemdsc_N = 0;
				gxTv_SdtDFElem_Dfelemdsc = (string)(value);
			}

		}

		/// <summary>
		/// Sets the flag to 1 and blanks the value to "". After this call the value alone cannot
		/// show whether the field is null or holds an empty string; only _N records the difference.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemdsc_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdsc_N = 1;
			gxTv_SdtDFElem_Dfelemdsc = "";
			return  ;
		}

		/// <summary>
		/// Returns false in every state, including right after SetNull. The null marker is carried
		/// by the _N flag that ToJSON writes, not by this method's result.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfelemdsc_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Uses the same nullable pattern as DFElemDsc. The setter clears the _N flag and the
		/// SetNull method below sets it to 1.
		/// </summary>
		[  SoapElement( ElementName = "DFElemClsName" )]
		[  XmlElement( ElementName = "DFElemClsName"   )]
		public string gxTpr_Dfelemclsname
		{
			get {
				return gxTv_SdtDFElem_Dfelemclsname ;
			}

			set {
				gxTv_SdtDFElem_Dfelemclsname_N = 0;
				gxTv_SdtDFElem_Dfelemclsname = (string)(value);
			}

		}

		/// <summary>
		/// The value becomes "" and the _N flag becomes 1. A later assignment through the property
		/// clears the flag again.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemclsname_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemclsname_N = 1;
			gxTv_SdtDFElem_Dfelemclsname = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemclsname_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This is an integer nullable field, so its null state stores 0 rather than an empty
		/// string.
		/// </summary>
		[  SoapElement( ElementName = "DFDomId" )]
		[  XmlElement( ElementName = "DFDomId"   )]
		public int gxTpr_Dfdomid
		{
			get {
				return gxTv_SdtDFElem_Dfdomid ;
			}

			set {
				gxTv_SdtDFElem_Dfdomid_N = 0;
				gxTv_SdtDFElem_Dfdomid = (int)(value);
			}

		}

		/// <summary>
		/// The value becomes 0 with _N set to 1. Setting the property to 0 instead leaves _N at 0,
		/// so two records can both hold 0 yet differ in their DFDomId_N entry when serialized with
		/// state.
		/// </summary>
		public void gxTv_SdtDFElem_Dfdomid_SetNull( )
		{
			gxTv_SdtDFElem_Dfdomid_N = 1;
			gxTv_SdtDFElem_Dfdomid = 0;
			return  ;
		}

		/// <summary>
		/// This also returns false regardless of the flag, so callers that need the null state read
		/// the _N value.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfdomid_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This is a nullable string paired with DFDomId. Assigning it clears its own _N flag only
		/// and leaves DFDomId and its flag untouched.
		/// </summary>
		[  SoapElement( ElementName = "DFDomDsp" )]
		[  XmlElement( ElementName = "DFDomDsp"   )]
		public string gxTpr_Dfdomdsp
		{
			get {
				return gxTv_SdtDFElem_Dfdomdsp ;
			}

			set {
				gxTv_SdtDFElem_Dfdomdsp_N = 0;
				gxTv_SdtDFElem_Dfdomdsp = (string)(value);
			}

		}

		/// <summary>
		/// Blanks the value to "" and sets the flag to 1. Calling it twice leaves the same state as
		/// calling it once.
		/// </summary>
		public void gxTv_SdtDFElem_Dfdomdsp_SetNull( )
		{
			gxTv_SdtDFElem_Dfdomdsp_N = 1;
			gxTv_SdtDFElem_Dfdomdsp = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfdomdsp_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Like DFElemName, this string has no _N flag, no SetNull and no IsNull. Any value is
		/// stored as given and never resets Mode.
		/// </summary>
		[  SoapElement( ElementName = "DFElemType" )]
		[  XmlElement( ElementName = "DFElemType"   )]
		public string gxTpr_Dfelemtype
		{
			get {
				return gxTv_SdtDFElem_Dfelemtype ;
			}

			set {
				gxTv_SdtDFElem_Dfelemtype = (string)(value);
			}

		}

		/// <summary>
		/// This is a nullable string following the DFElemDsc pattern, with its setter clearing
		/// DFElemDsp_N.
		/// </summary>
		[  SoapElement( ElementName = "DFElemDsp" )]
		[  XmlElement( ElementName = "DFElemDsp"   )]
		public string gxTpr_Dfelemdsp
		{
			get {
				return gxTv_SdtDFElem_Dfelemdsp ;
			}

			set {
				gxTv_SdtDFElem_Dfelemdsp_N = 0;
				gxTv_SdtDFElem_Dfelemdsp = (string)(value);
			}

		}

		/// <summary>
		/// The same reset applies here: the value becomes "" and _N becomes 1.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemdsp_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemdsp_N = 1;
			gxTv_SdtDFElem_Dfelemdsp = "";
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemdsp_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This is a nullable integer. The setter clears the flag, so an explicit 0 counts as
		/// present, unlike the 0 left by SetNull.
		/// </summary>
		[  SoapElement( ElementName = "DFElemLen" )]
		[  XmlElement( ElementName = "DFElemLen"   )]
		public int gxTpr_Dfelemlen
		{
			get {
				return gxTv_SdtDFElem_Dfelemlen ;
			}

			set {
				gxTv_SdtDFElem_Dfelemlen_N = 0;
				gxTv_SdtDFElem_Dfelemlen = (int)(value);
			}

		}

		/// <summary>
		/// The null state is 0 with _N 1. Readers that treat 0 as a real length must check the flag
		/// to tell the two cases apart.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemlen_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemlen_N = 1;
			gxTv_SdtDFElem_Dfelemlen = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemlen_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Uses the same nullable integer pattern as DFElemLen: the setter clears DFElemWth_N
		/// before storing.
		/// </summary>
		[  SoapElement( ElementName = "DFElemWth" )]
		[  XmlElement( ElementName = "DFElemWth"   )]
		public int gxTpr_Dfelemwth
		{
			get {
				return gxTv_SdtDFElem_Dfelemwth ;
			}

			set {
				gxTv_SdtDFElem_Dfelemwth_N = 0;
				gxTv_SdtDFElem_Dfelemwth = (int)(value);
			}

		}

		/// <summary>
		/// The value becomes 0 with the flag at 1. It stays that way until the property is assigned
		/// again.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemwth_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemwth_N = 1;
			gxTv_SdtDFElem_Dfelemwth = 0;
			return  ;
		}

		public bool gxTv_SdtDFElem_Dfelemwth_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// This is a nullable integer. Every assignment, including 0 or a negative number, marks
		/// the field as present, because the setter does not check the value.
		/// </summary>
		[  SoapElement( ElementName = "DFElemCntDec" )]
		[  XmlElement( ElementName = "DFElemCntDec"   )]
		public int gxTpr_Dfelemcntdec
		{
			get {
				return gxTv_SdtDFElem_Dfelemcntdec ;
			}

			set {
				gxTv_SdtDFElem_Dfelemcntdec_N = 0;
				gxTv_SdtDFElem_Dfelemcntdec = (int)(value);
			}

		}

		/// <summary>
		/// Resets the field to 0 and sets DFElemCntDec_N to 1. The DFElemCntDec_N entry in ToJSON
		/// then reports the null state.
		/// </summary>
		public void gxTv_SdtDFElem_Dfelemcntdec_SetNull( )
		{
			gxTv_SdtDFElem_Dfelemcntdec_N = 1;
			gxTv_SdtDFElem_Dfelemcntdec = 0;
			return  ;
		}

		/// <summary>
		/// As with the other IsNull methods here, this always returns false. The flag is the only
		/// record of whether SetNull was called last.
		/// </summary>
		public bool gxTv_SdtDFElem_Dfelemcntdec_IsNull( )
		{
			return false ;
		}

	}
}
