/*
 * Holds one record of element settings and turns it into JSON, and exposes each field as a typed
 * property that XML and SOAP serialization write under a fixed element name. ToJSON writes the
 * current values. When state is requested, it also writes Mode, Initialized, a _Z snapshot of
 * every field and the _N null flags, so a receiver can tell what the record holds and how it will
 * be saved. The setters for DFElemId and DFElemVer are the only members here that change Mode.
 * When either value changes, they set Mode to "INS" and clear all _Z snapshots before storing the
 * new value. Fields that can be null pair their value with an _N flag: the property setter sets
 * the flag to 0, and SetNull sets it to 1 and blanks the value to "" or 0.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Utils;

namespace GXflow.Programs
{
    public partial class SdtDFElem4BC : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// The parameterless overload passes true, so its output always carries the full state
        /// block (Mode, Initialized, the _Z snapshots and the _N flags). A caller that wants only
        /// the plain data values must call ToJSON(false) instead.
        /// </summary>
        public override void ToJSON()
        {
            ToJSON(true);
            return;
        }

        /// <summary>
        /// Builds the JSON through the base class's AddObjectProperty, one call per entry, in a
        /// fixed order: first the data values, then the optional state block. The keys repeat the
        /// element names on the gxTpr_ properties below, so JSON and XML use the same names for a
        /// field. With includeState set to false, the output holds just the 45 data entries.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            // Data block: one entry for each of the 45 fields, taken straight from the backing
            // fields. Calling this method changes nothing on the object.
            AddObjectProperty("DFElemId", gxTv_SdtDFElem4BC_Dfelemid, false);

            AddObjectProperty("DFElemVer", gxTv_SdtDFElem4BC_Dfelemver, false);

            AddObjectProperty("DFElemGuid", gxTv_SdtDFElem4BC_Dfelemguid, false);

            AddObjectProperty("DFElemName", gxTv_SdtDFElem4BC_Dfelemname, false);

            AddObjectProperty("DFElemDsc", gxTv_SdtDFElem4BC_Dfelemdsc, false);

            AddObjectProperty("DFElemClsName", gxTv_SdtDFElem4BC_Dfelemclsname, false);

            AddObjectProperty("DFDomId", gxTv_SdtDFElem4BC_Dfdomid, false);

            AddObjectProperty("DFDomDsp", gxTv_SdtDFElem4BC_Dfdomdsp, false);

            AddObjectProperty("DFElemType", gxTv_SdtDFElem4BC_Dfelemtype, false);

            AddObjectProperty("DFElemDsp", gxTv_SdtDFElem4BC_Dfelemdsp, false);

            AddObjectProperty("DFElemLen", gxTv_SdtDFElem4BC_Dfelemlen, false);

            AddObjectProperty("DFElemWth", gxTv_SdtDFElem4BC_Dfelemwth, false);

            AddObjectProperty("DFElemCntDec", gxTv_SdtDFElem4BC_Dfelemcntdec, false);

            AddObjectProperty("DFElemCntRows", gxTv_SdtDFElem4BC_Dfelemcntrows, false);

            AddObjectProperty("DFElemCntCols", gxTv_SdtDFElem4BC_Dfelemcntcols, false);

            AddObjectProperty("DFElemDftVal", gxTv_SdtDFElem4BC_Dfelemdftval, false);

            AddObjectProperty("DFElemHasPmpt", gxTv_SdtDFElem4BC_Dfelemhaspmpt, false);

            AddObjectProperty("DFElemDateSel", gxTv_SdtDFElem4BC_Dfelemdatesel, false);

            AddObjectProperty("DFElemShwNbr", gxTv_SdtDFElem4BC_Dfelemshwnbr, false);

            AddObjectProperty("DFElemShwNbrLbl", gxTv_SdtDFElem4BC_Dfelemshwnbrlbl, false);

            AddObjectProperty("DFElemLoadPrgName", gxTv_SdtDFElem4BC_Dfelemloadprgname, false);

            AddObjectProperty("DFElemDscPrgName", gxTv_SdtDFElem4BC_Dfelemdscprgname, false);

            AddObjectProperty("DFElemMinCntCharSugg", gxTv_SdtDFElem4BC_Dfelemmincntcharsugg, false);

            AddObjectProperty("DFElemForceSuggSel", gxTv_SdtDFElem4BC_Dfelemforcesuggsel, false);

            AddObjectProperty("DFElemMaxSuggRes", gxTv_SdtDFElem4BC_Dfelemmaxsuggres, false);

            AddObjectProperty("DFElemIsOrd", gxTv_SdtDFElem4BC_Dfelemisord, false);

            AddObjectProperty("DFElemUseBtns", gxTv_SdtDFElem4BC_Dfelemusebtns, false);

            AddObjectProperty("DFElemAllowIns", gxTv_SdtDFElem4BC_Dfelemallowins, false);

            AddObjectProperty("DFElemAllowUpd", gxTv_SdtDFElem4BC_Dfelemallowupd, false);

            AddObjectProperty("DFElemAllowDlt", gxTv_SdtDFElem4BC_Dfelemallowdlt, false);

            AddObjectProperty("DFElemRegexVal", gxTv_SdtDFElem4BC_Dfelemregexval, false);

            AddObjectProperty("DFElemFileType", gxTv_SdtDFElem4BC_Dfelemfiletype, false);

            AddObjectProperty("DFElemIsFlt", gxTv_SdtDFElem4BC_Dfelemisflt, false);

            AddObjectProperty("DFElemLblWth", gxTv_SdtDFElem4BC_Dfelemlblwth, false);

            AddObjectProperty("DFElemCmpWth", gxTv_SdtDFElem4BC_Dfelemcmpwth, false);

            AddObjectProperty("DFElemIsVis", gxTv_SdtDFElem4BC_Dfelemisvis, false);

            AddObjectProperty("DFElemIsVisPrt", gxTv_SdtDFElem4BC_Dfelemisvisprt, false);

            AddObjectProperty("DFElemPrtAddRows", gxTv_SdtDFElem4BC_Dfelemprtaddrows, false);

            AddObjectProperty("DFElemPrtNumRowSkip", gxTv_SdtDFElem4BC_Dfelemprtnumrowskip, false);

            AddObjectProperty("DFElemPrtName", gxTv_SdtDFElem4BC_Dfelemprtname, false);

            AddObjectProperty("DFElemIsColap", gxTv_SdtDFElem4BC_Dfelemiscolap, false);

            AddObjectProperty("DFElemBtnPos", gxTv_SdtDFElem4BC_Dfelembtnpos, false);

            AddObjectProperty("DFElemMetadata", gxTv_SdtDFElem4BC_Dfelemmetadata, false);

            AddObjectProperty("DFElemIsGrp", gxTv_SdtDFElem4BC_Dfelemisgrp, false);

            AddObjectProperty("DFElemIsGrid", gxTv_SdtDFElem4BC_Dfelemisgrid, false);
            // The state block gives a receiver what it needs beyond the values. Mode and
            // Initialized come first. Next comes a _Z entry for each of the 45 data fields, in the
            // same order as the data block. Last come the _N null flags.
            if (includeState)
            {
                // Mode is the field that the DFElemId and DFElemVer setters overwrite with "INS"
                // when either value changes.
                AddObjectProperty("Mode", gxTv_SdtDFElem4BC_Mode, false);

                AddObjectProperty("Initialized", gxTv_SdtDFElem4BC_Initialized, false);

                // Each "X_Z" entry here matches data entry "X" above. After DFElemId or DFElemVer
                // is changed, every one of these has been reset by its SetNull call, so the output
                // no longer shows the values that went with the old id or version.
                AddObjectProperty("DFElemId_Z", gxTv_SdtDFElem4BC_Dfelemid_Z, false);

                AddObjectProperty("DFElemVer_Z", gxTv_SdtDFElem4BC_Dfelemver_Z, false);

                AddObjectProperty("DFElemGuid_Z", gxTv_SdtDFElem4BC_Dfelemguid_Z, false);

                AddObjectProperty("DFElemName_Z", gxTv_SdtDFElem4BC_Dfelemname_Z, false);

                AddObjectProperty("DFElemDsc_Z", gxTv_SdtDFElem4BC_Dfelemdsc_Z, false);

                AddObjectProperty("DFElemClsName_Z", gxTv_SdtDFElem4BC_Dfelemclsname_Z, false);

                AddObjectProperty("DFDomId_Z", gxTv_SdtDFElem4BC_Dfdomid_Z, false);

                AddObjectProperty("DFDomDsp_Z", gxTv_SdtDFElem4BC_Dfdomdsp_Z, false);

                AddObjectProperty("DFElemType_Z", gxTv_SdtDFElem4BC_Dfelemtype_Z, false);

                AddObjectProperty("DFElemDsp_Z", gxTv_SdtDFElem4BC_Dfelemdsp_Z, false);

                AddObjectProperty("DFElemLen_Z", gxTv_SdtDFElem4BC_Dfelemlen_Z, false);

                AddObjectProperty("DFElemWth_Z", gxTv_SdtDFElem4BC_Dfelemwth_Z, false);

                AddObjectProperty("DFElemCntDec_Z", gxTv_SdtDFElem4BC_Dfelemcntdec_Z, false);

                AddObjectProperty("DFElemCntRows_Z", gxTv_SdtDFElem4BC_Dfelemcntrows_Z, false);

                AddObjectProperty("DFElemCntCols_Z", gxTv_SdtDFElem4BC_Dfelemcntcols_Z, false);

                AddObjectProperty("DFElemDftVal_Z", gxTv_SdtDFElem4BC_Dfelemdftval_Z, false);

                AddObjectProperty("DFElemHasPmpt_Z", gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z, false);

                AddObjectProperty("DFElemDateSel_Z", gxTv_SdtDFElem4BC_Dfelemdatesel_Z, false);

                AddObjectProperty("DFElemShwNbr_Z", gxTv_SdtDFElem4BC_Dfelemshwnbr_Z, false);

                AddObjectProperty("DFElemShwNbrLbl_Z", gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z, false);

                AddObjectProperty("DFElemLoadPrgName_Z", gxTv_SdtDFElem4BC_Dfelemloadprgname_Z, false);

                AddObjectProperty("DFElemDscPrgName_Z", gxTv_SdtDFElem4BC_Dfelemdscprgname_Z, false);

                AddObjectProperty("DFElemMinCntCharSugg_Z", gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z, false);

                AddObjectProperty("DFElemForceSuggSel_Z", gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z, false);

                AddObjectProperty("DFElemMaxSuggRes_Z", gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z, false);

                AddObjectProperty("DFElemIsOrd_Z", gxTv_SdtDFElem4BC_Dfelemisord_Z, false);

                AddObjectProperty("DFElemUseBtns_Z", gxTv_SdtDFElem4BC_Dfelemusebtns_Z, false);

                AddObjectProperty("DFElemAllowIns_Z", gxTv_SdtDFElem4BC_Dfelemallowins_Z, false);

                AddObjectProperty("DFElemAllowUpd_Z", gxTv_SdtDFElem4BC_Dfelemallowupd_Z, false);

                AddObjectProperty("DFElemAllowDlt_Z", gxTv_SdtDFElem4BC_Dfelemallowdlt_Z, false);

                AddObjectProperty("DFElemRegexVal_Z", gxTv_SdtDFElem4BC_Dfelemregexval_Z, false);

                AddObjectProperty("DFElemFileType_Z", gxTv_SdtDFElem4BC_Dfelemfiletype_Z, false);

                AddObjectProperty("DFElemIsFlt_Z", gxTv_SdtDFElem4BC_Dfelemisflt_Z, false);

                AddObjectProperty("DFElemLblWth_Z", gxTv_SdtDFElem4BC_Dfelemlblwth_Z, false);

                AddObjectProperty("DFElemCmpWth_Z", gxTv_SdtDFElem4BC_Dfelemcmpwth_Z, false);

                AddObjectProperty("DFElemIsVis_Z", gxTv_SdtDFElem4BC_Dfelemisvis_Z, false);

                AddObjectProperty("DFElemIsVisPrt_Z", gxTv_SdtDFElem4BC_Dfelemisvisprt_Z, false);

                AddObjectProperty("DFElemPrtAddRows_Z", gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z, false);

                AddObjectProperty("DFElemPrtNumRowSkip_Z", gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z, false);

                AddObjectProperty("DFElemPrtName_Z", gxTv_SdtDFElem4BC_Dfelemprtname_Z, false);

                AddObjectProperty("DFElemIsColap_Z", gxTv_SdtDFElem4BC_Dfelemiscolap_Z, false);

                AddObjectProperty("DFElemBtnPos_Z", gxTv_SdtDFElem4BC_Dfelembtnpos_Z, false);

                AddObjectProperty("DFElemMetadata_Z", gxTv_SdtDFElem4BC_Dfelemmetadata_Z, false);

                AddObjectProperty("DFElemIsGrp_Z", gxTv_SdtDFElem4BC_Dfelemisgrp_Z, false);

                AddObjectProperty("DFElemIsGrid_Z", gxTv_SdtDFElem4BC_Dfelemisgrid_Z, false);

                // Null flags are written for 31 fields. DFElemId, DFElemVer, DFElemGuid,
                // DFElemName and DFElemType are among the fields with no flag in this list, so a
                // receiver sees those only as plain values.
                AddObjectProperty("DFElemDsc_N", gxTv_SdtDFElem4BC_Dfelemdsc_N, false);

                AddObjectProperty("DFElemClsName_N", gxTv_SdtDFElem4BC_Dfelemclsname_N, false);

                AddObjectProperty("DFDomId_N", gxTv_SdtDFElem4BC_Dfdomid_N, false);

                AddObjectProperty("DFDomDsp_N", gxTv_SdtDFElem4BC_Dfdomdsp_N, false);

                AddObjectProperty("DFElemDsp_N", gxTv_SdtDFElem4BC_Dfelemdsp_N, false);

                AddObjectProperty("DFElemLen_N", gxTv_SdtDFElem4BC_Dfelemlen_N, false);

                AddObjectProperty("DFElemWth_N", gxTv_SdtDFElem4BC_Dfelemwth_N, false);

                AddObjectProperty("DFElemCntDec_N", gxTv_SdtDFElem4BC_Dfelemcntdec_N, false);

                AddObjectProperty("DFElemCntRows_N", gxTv_SdtDFElem4BC_Dfelemcntrows_N, false);

                AddObjectProperty("DFElemCntCols_N", gxTv_SdtDFElem4BC_Dfelemcntcols_N, false);

                AddObjectProperty("DFElemDftVal_N", gxTv_SdtDFElem4BC_Dfelemdftval_N, false);

                AddObjectProperty("DFElemHasPmpt_N", gxTv_SdtDFElem4BC_Dfelemhaspmpt_N, false);

                AddObjectProperty("DFElemDateSel_N", gxTv_SdtDFElem4BC_Dfelemdatesel_N, false);

                AddObjectProperty("DFElemShwNbr_N", gxTv_SdtDFElem4BC_Dfelemshwnbr_N, false);

                AddObjectProperty("DFElemShwNbrLbl_N", gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_N, false);

                AddObjectProperty("DFElemLoadPrgName_N", gxTv_SdtDFElem4BC_Dfelemloadprgname_N, false);

                AddObjectProperty("DFElemMinCntCharSugg_N", gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_N, false);

                AddObjectProperty("DFElemForceSuggSel_N", gxTv_SdtDFElem4BC_Dfelemforcesuggsel_N, false);

                AddObjectProperty("DFElemMaxSuggRes_N", gxTv_SdtDFElem4BC_Dfelemmaxsuggres_N, false);

                AddObjectProperty("DFElemIsOrd_N", gxTv_SdtDFElem4BC_Dfelemisord_N, false);

                AddObjectProperty("DFElemUseBtns_N", gxTv_SdtDFElem4BC_Dfelemusebtns_N, false);

                AddObjectProperty("DFElemAllowIns_N", gxTv_SdtDFElem4BC_Dfelemallowins_N, false);

                AddObjectProperty("DFElemAllowUpd_N", gxTv_SdtDFElem4BC_Dfelemallowupd_N, false);

                AddObjectProperty("DFElemAllowDlt_N", gxTv_SdtDFElem4BC_Dfelemallowdlt_N, false);

                AddObjectProperty("DFElemRegexVal_N", gxTv_SdtDFElem4BC_Dfelemregexval_N, false);

                AddObjectProperty("DFElemFileType_N", gxTv_SdtDFElem4BC_Dfelemfiletype_N, false);

                AddObjectProperty("DFElemIsFlt_N", gxTv_SdtDFElem4BC_Dfelemisflt_N, false);

                AddObjectProperty("DFElemLblWth_N", gxTv_SdtDFElem4BC_Dfelemlblwth_N, false);

                AddObjectProperty("DFElemCmpWth_N", gxTv_SdtDFElem4BC_Dfelemcmpwth_N, false);

                AddObjectProperty("DFElemBtnPos_N", gxTv_SdtDFElem4BC_Dfelembtnpos_N, false);

                AddObjectProperty("DFElemMetadata_N", gxTv_SdtDFElem4BC_Dfelemmetadata_N, false);
            }
            return;
        }

        /// <summary>
        /// The attributes make XmlSerializer and SOAP encoding read and write this property as
        /// element "DFElemId", the same name ToJSON uses as its key.
        /// </summary>
        [SoapElement(ElementName = "DFElemId")]
        [XmlElement(ElementName = "DFElemId")]
        public int gxTpr_Dfelemid
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemid;
            }

            set
            {
                // The value is compared before it is stored, so the reset runs only on a real
                // change. Writing 5 over 5 leaves Mode and every snapshot as they were. Writing 7
                // over 5 enters the block.
                if (gxTv_SdtDFElem4BC_Dfelemid != value)
                {
                    // Mode becomes "INS" before anything else is reset, so from then on the object
                    // stands for a record to insert rather than the one its old id named.
                    gxTv_SdtDFElem4BC_Mode = "INS";
                    // All 45 _Z snapshots are cleared, one call per data field, so no snapshot
                    // value from the previous id stays attached to the new one.
                    this.gxTv_SdtDFElem4BC_Dfelemid_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemver_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemguid_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdsc_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemclsname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfdomid_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfdomdsp_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemtype_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdsp_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemlen_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemwth_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemcntdec_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemcntrows_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemcntcols_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdftval_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdatesel_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemshwnbr_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemloadprgname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdscprgname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisord_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemusebtns_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemallowins_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemallowupd_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemallowdlt_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemregexval_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemfiletype_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisflt_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemlblwth_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemcmpwth_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisvis_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisvisprt_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemprtname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemiscolap_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelembtnpos_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemmetadata_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisgrp_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisgrid_Z_SetNull();
                }
                // The new id is stored in both cases, after any reset, so the reset calls above
                // never see the new value.
                gxTv_SdtDFElem4BC_Dfelemid = value;
            }
        }

        /// <summary>
        /// DFElemVer follows the same rule as DFElemId: a changed version also sets Mode to "INS"
        /// and clears every snapshot.
        /// </summary>
        [SoapElement(ElementName = "DFElemVer")]
        [XmlElement(ElementName = "DFElemVer")]
        public int gxTpr_Dfelemver
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemver;
            }

            set
            {
                // Example: if the version reads 2, setting 2 again skips the block and setting 3
                // runs the full reset. The comparison is exact integer equality.
                if (gxTv_SdtDFElem4BC_Dfelemver != value)
                {
                    // Mode is overwritten whatever it held before, in the same way as in the
                    // DFElemId setter.
                    gxTv_SdtDFElem4BC_Mode = "INS";
                    // The same 45 SetNull calls, in the same order as in the DFElemId setter.
                    this.gxTv_SdtDFElem4BC_Dfelemid_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemver_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemguid_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdsc_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemclsname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfdomid_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfdomdsp_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemtype_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdsp_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemlen_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemwth_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemcntdec_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemcntrows_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemcntcols_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdftval_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemhaspmpt_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdatesel_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemshwnbr_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemshwnbrlbl_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemloadprgname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemdscprgname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemmincntcharsugg_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemforcesuggsel_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemmaxsuggres_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisord_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemusebtns_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemallowins_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemallowupd_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemallowdlt_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemregexval_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemfiletype_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisflt_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemlblwth_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemcmpwth_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisvis_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisvisprt_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemprtaddrows_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemprtnumrowskip_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemprtname_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemiscolap_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelembtnpos_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemmetadata_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisgrp_Z_SetNull();
                    this.gxTv_SdtDFElem4BC_Dfelemisgrid_Z_SetNull();
                }
                // The version is stored after the reset, whichever branch was taken.
                gxTv_SdtDFElem4BC_Dfelemver = value;
            }
        }

        /// <summary>
        /// This setter and the others below it store the value with no comparison, so changing only
        /// the GUID leaves Mode and the snapshots as they are.
        /// </summary>
        [SoapElement(ElementName = "DFElemGuid")]
        [XmlElement(ElementName = "DFElemGuid")]
        public Guid gxTpr_Dfelemguid
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemguid;
            }

            set
            {
                gxTv_SdtDFElem4BC_Dfelemguid = value;
            }
        }

        /// <summary>
        /// Plain string property with no null flag, so "" is the only way it can be left empty.
        /// </summary>
        [SoapElement(ElementName = "DFElemName")]
        [XmlElement(ElementName = "DFElemName")]
        public string gxTpr_Dfelemname
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemname;
            }

            set
            {
                gxTv_SdtDFElem4BC_Dfelemname = value;
            }
        }

        /// <summary>
        /// The first of the nullable string fields. Each value is paired with an _N flag that
        /// ToJSON writes in its state block.
        /// </summary>
        [SoapElement(ElementName = "DFElemDsc")]
        [XmlElement(ElementName = "DFElemDsc")]
        public string gxTpr_Dfelemdsc
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemdsc;
            }

            set
            {
                // The flag is cleared before the value is stored, so any assignment, even "",
                // counts as a real value. Assigning "" and calling SetNull both leave empty text;
                // only the flag, 0 or 1, tells them apart in the JSON.
                gxTv_SdtDFElem4BC_Dfelemdsc_N = 0;
                gxTv_SdtDFElem4BC_Dfelemdsc = value;
            }
        }
        /// <summary>
        /// Marks the description as null by setting the flag to 1 and blanking the text to "", so
        /// the property getter returns "" rather than a null reference after this call.
        /// </summary>
        public void gxTv_SdtDFElem4BC_Dfelemdsc_SetNull()
        {
            gxTv_SdtDFElem4BC_Dfelemdsc_N = 1;
            gxTv_SdtDFElem4BC_Dfelemdsc = "";
            return;
        }

        /// <summary>
        /// Always returns false, whatever the flag holds. Code that needs to know whether SetNull
        /// was called has to read the _N flag.
        /// </summary>
        public bool gxTv_SdtDFElem4BC_Dfelemdsc_IsNull()
        {
            return false;
        }

        /// <summary>
        /// Same pattern as DFElemDsc: the setter clears the flag, and SetNull sets it and blanks
        /// the value.
        /// </summary>
        [SoapElement(ElementName = "DFElemClsName")]
        [XmlElement(ElementName = "DFElemClsName")]
        public string gxTpr_Dfelemclsname
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemclsname;
            }

            set
            {
                // Any assignment, including "", marks the class name as present.
                gxTv_SdtDFElem4BC_Dfelemclsname_N = 0;
                gxTv_SdtDFElem4BC_Dfelemclsname = value;
            }
        }
        public void gxTv_SdtDFElem4BC_Dfelemclsname_SetNull()
        {
            // The flag goes to 1 and the text to "", so null and empty read the same through the
            // getter.
            gxTv_SdtDFElem4BC_Dfelemclsname_N = 1;
            gxTv_SdtDFElem4BC_Dfelemclsname = "";
            return;
        }

        public bool gxTv_SdtDFElem4BC_Dfelemclsname_IsNull()
        {
            // A constant false, as for DFElemDsc.
            return false;
        }

        /// <summary>
        /// An integer field that can be null. SetNull resets the value to 0 rather than "".
        /// </summary>
        [SoapElement(ElementName = "DFDomId")]
        [XmlElement(ElementName = "DFDomId")]
        public int gxTpr_Dfdomid
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfdomid;
            }

            set
            {
                // The flag is cleared first, so storing 0 here counts as a real value.
                gxTv_SdtDFElem4BC_Dfdomid_N = 0;
                gxTv_SdtDFElem4BC_Dfdomid = value;
            }
        }
        public void gxTv_SdtDFElem4BC_Dfdomid_SetNull()
        {
            // Example: after SetNull the property reads 0 with flag 1. Assigning 0 through the
            // setter also reads 0, but with flag 0. Only the _N entry in the JSON separates the
            // two.
            gxTv_SdtDFElem4BC_Dfdomid_N = 1;
            gxTv_SdtDFElem4BC_Dfdomid = 0;
            return;
        }

        public bool gxTv_SdtDFElem4BC_Dfdomid_IsNull()
        {
            // Returns false in every case, as do the other IsNull methods in this part.
            return false;
        }

        /// <summary>
        /// A nullable string with the same setter and SetNull pattern as DFElemDsc.
        /// </summary>
        [SoapElement(ElementName = "DFDomDsp")]
        [XmlElement(ElementName = "DFDomDsp")]
        public string gxTpr_Dfdomdsp
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfdomdsp;
            }

            set
            {
                // Setting any value, even "", clears the null mark.
                gxTv_SdtDFElem4BC_Dfdomdsp_N = 0;
                gxTv_SdtDFElem4BC_Dfdomdsp = value;
            }
        }
        public void gxTv_SdtDFElem4BC_Dfdomdsp_SetNull()
        {
            // Sets the null mark and blanks the text, keeping the getter free of null references.
            gxTv_SdtDFElem4BC_Dfdomdsp_N = 1;
            gxTv_SdtDFElem4BC_Dfdomdsp = "";
            return;
        }

        public bool gxTv_SdtDFElem4BC_Dfdomdsp_IsNull()
        {
            return false;
        }

        /// <summary>
        /// Plain string property with no null flag and no effect on Mode.
        /// </summary>
        [SoapElement(ElementName = "DFElemType")]
        [XmlElement(ElementName = "DFElemType")]
        public string gxTpr_Dfelemtype
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemtype;
            }

            set
            {
                gxTv_SdtDFElem4BC_Dfelemtype = value;
            }
        }


        /// <summary>
        /// A nullable string handled like DFElemDsc: the setter clears the flag, and SetNull sets
        /// it and blanks the text.
        /// </summary>
        [SoapElement(ElementName = "DFElemDsp")]
        [XmlElement(ElementName = "DFElemDsp")]
        public string gxTpr_Dfelemdsp
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemdsp;
            }

            set
            {
                // The flag is cleared before the value is stored, so "" assigned here is a real
                // value and not a null.
                gxTv_SdtDFElem4BC_Dfelemdsp_N = 0;
                gxTv_SdtDFElem4BC_Dfelemdsp = value;
            }
        }
        public void gxTv_SdtDFElem4BC_Dfelemdsp_SetNull()
        {
            // The flag goes to 1 and the value to "", so the getter returns "" after this call.
            gxTv_SdtDFElem4BC_Dfelemdsp_N = 1;
            gxTv_SdtDFElem4BC_Dfelemdsp = "";
            return;
        }

        public bool gxTv_SdtDFElem4BC_Dfelemdsp_IsNull()
        {
            // A constant false, like the other IsNull methods above.
            return false;
        }

        /// <summary>
        /// Declared as Int32, which is the same type as int. The setter clears the null flag, so
        /// any length written through this property, including 0, counts as a real value.
        /// </summary>
        [SoapElement(ElementName = "DFElemLen")]
        [XmlElement(ElementName = "DFElemLen")]
        public Int32 gxTpr_Dfelemlen
        {
            get
            {
                return gxTv_SdtDFElem4BC_Dfelemlen;
            }

            set
            {
                // The flag is cleared before the value is stored, following the order used by the
                // other nullable setters.
                gxTv_SdtDFElem4BC_Dfelemlen_N = 0;
                gxTv_SdtDFElem4BC_Dfelemlen = value;
            }
        }

    }
}
