/*
 * Names the controls of a web panel (a GXDataArea that needs session state), sets their first
 * visibility, enabled state and captions, configures its four-tab panel and two grids, and
 * releases resources when the request ends. initialize_properties calls init_default_properties
 * first and then writes the defaults, so one call sets up names and defaults together. Every
 * control is represented by fields on the class: a name string plus int flags, or an object with
 * its own Enabled, Visible and Caption properties. cleanup runs at the end and closes connections
 * only for the main object.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public partial class dynformcreateupdatedynamicproperty2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every control its internal name, the upper-case identifier the panel uses for it. It
      /// sets names only, so no flag, caption or grid setting depends on it beyond the name being
      /// set.
      /// </summary>
      protected void init_default_properties( )
      {
         // Each name is the upper-cased field name after its prefix (lbl, edtav, cmbav, chkav,
         // dynav, tbl, btt). Label, table and button fields map directly: lblTxbgeneral becomes
         // "TXBGENERAL" and tblTable7 becomes "TABLE7".
         lblTxbgeneral_Internalname = "TXBGENERAL";
         lblTxbappareance_Internalname = "TXBAPPAREANCE";
         lblTxbfilters_Internalname = "TXBFILTERS";
         lblTxbrules_Internalname = "TXBRULES";
         lblTextblockdfelemid_Internalname = "TEXTBLOCKDFELEMID";
         // An av-prefixed field whose rest of the name does not start with Ctl gets a leading "v":
         // edtavDynid leaves "Dynid" and becomes "vDYNID". One that does start with Ctl keeps no
         // "v": edtavCtldfelemversion becomes "CTLDFELEMVERSION".
         edtavDynid_Internalname = "vDYNID";
         lblTextblockdfelemver_Internalname = "TEXTBLOCKDFELEMVER";
         edtavCtldfelemversion_Internalname = "CTLDFELEMVERSION";
         lblTextblockdfelemname_Internalname = "TEXTBLOCKDFELEMNAME";
         edtavCtldfelemname_Internalname = "CTLDFELEMNAME";
         imgImageprompt_Internalname = "IMAGEPROMPT";
         tblTable7_Internalname = "TABLE7";
         lblTextblockdfelemdsc_Internalname = "TEXTBLOCKDFELEMDSC";
         edtavCtldfelemdsc_Internalname = "CTLDFELEMDSC";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavDynformelementforminheritagetype_Internalname = "vDYNFORMELEMENTFORMINHERITAGETYPE";
         lblTextblockdomaindisplay_Internalname = "TEXTBLOCKDOMAINDISPLAY";
         cmbavCtldfdomdsp_Internalname = "CTLDFDOMDSP";
         lblTextblockdfdomid_Internalname = "TEXTBLOCKDFDOMID";
         // The dynav prefix follows the same rule as edtav and cmbav, so dynavCtldfdomid becomes
         // "CTLDFDOMID". A field added here must follow the pattern, or its name will differ from
         // the one derived from the field name.
         dynavCtldfdomid_Internalname = "CTLDFDOMID";
         lblTextblockdfelemtype_Internalname = "TEXTBLOCKDFELEMTYPE";
         cmbavCtldfelemtype_Internalname = "CTLDFELEMTYPE";
         lblTextblockdfelemlen_Internalname = "TEXTBLOCKDFELEMLEN";
         edtavCtldfelemlen_Internalname = "CTLDFELEMLEN";
         tblTablelength_Internalname = "TABLELENGTH";
         lblTextblockdfelemcntdec_Internalname = "TEXTBLOCKDFELEMCNTDEC";
         edtavCtlelementodecimales_Internalname = "CTLELEMENTODECIMALES";
         tblTabledecimals_Internalname = "TABLEDECIMALS";
         lblTextblockfiletype_Internalname = "TEXTBLOCKFILETYPE";
         edtavCtldfelemfiletype_Internalname = "CTLDFELEMFILETYPE";
         tblTablefiletype_Internalname = "TABLEFILETYPE";
         tblTabletype_Internalname = "TABLETYPE";
         lblTextblockdfelemdsp_Internalname = "TEXTBLOCKDFELEMDSP";
         cmbavCtldfelemdsp_Internalname = "CTLDFELEMDSP";
         lblTextblockdfdomcntrows_Internalname = "TEXTBLOCKDFDOMCNTROWS";
         edtavCtlelementofilas_Internalname = "CTLELEMENTOFILAS";
         lblTextblockdfdomcntcols_Internalname = "TEXTBLOCKDFDOMCNTCOLS";
         edtavCtlelementocolumnas_Internalname = "CTLELEMENTOCOLUMNAS";
         tblTabletextarea_Internalname = "TABLETEXTAREA";
         lblTextblockdfdommincntcharsugg_Internalname = "TEXTBLOCKDFDOMMINCNTCHARSUGG";
         edtavCtldfelemmincntcharsugg_Internalname = "CTLDFELEMMINCNTCHARSUGG";
         lblTextblockdfdomforcesuggsel_Internalname = "TEXTBLOCKDFDOMFORCESUGGSEL";
         chkavCtldfelemforcesuggsel_Internalname = "CTLDFELEMFORCESUGGSEL";
         lblTextblockdfdommaxsuggres_Internalname = "TEXTBLOCKDFDOMMAXSUGGRES";
         edtavCtldfelemmaxsuggres_Internalname = "CTLDFELEMMAXSUGGRES";
         tblTableautocomplete_Internalname = "TABLEAUTOCOMPLETE";
         lblTextblockallowinsert_Internalname = "TEXTBLOCKALLOWINSERT";
         chkavCtldfelemallowins_Internalname = "CTLDFELEMALLOWINS";
         lblTextblockallowupdate_Internalname = "TEXTBLOCKALLOWUPDATE";
         chkavCtldfelemallowupd_Internalname = "CTLDFELEMALLOWUPD";
         lblTextblockallowdelete_Internalname = "TEXTBLOCKALLOWDELETE";
         chkavCtldfelemallowdlt_Internalname = "CTLDFELEMALLOWDLT";
         tblTablegrid_Internalname = "TABLEGRID";
         lblTextblockdatesel_Internalname = "TEXTBLOCKDATESEL";
         chkavCtldfelemdatesel_Internalname = "CTLDFELEMDATESEL";
         tblTabledate_Internalname = "TABLEDATE";
         tblTabledisplay_Internalname = "TABLEDISPLAY";
         lblTextblockhaspromt_Internalname = "TEXTBLOCKHASPROMT";
         chkavCtldfelemhaspmpt_Internalname = "CTLDFELEMHASPMPT";
         lblTextblockloadprgname_Internalname = "TEXTBLOCKLOADPRGNAME";
         edtavCtldfelemloadprgname_Internalname = "CTLDFELEMLOADPRGNAME";
         lblTextblockdefaultvalue_Internalname = "TEXTBLOCKDEFAULTVALUE";
         edtavCtldfelemdftval_Internalname = "CTLDFELEMDFTVAL";
         lblTextblockregexvalidation_Internalname = "TEXTBLOCKREGEXVALIDATION";
         edtavCtldfelemregexval_Internalname = "CTLDFELEMREGEXVAL";
         tblTable8_Internalname = "TABLE8";
         lblTextblockdfelemcaption_Internalname = "TEXTBLOCKDFELEMCAPTION";
         edtavCtldfelemcaption_Internalname = "CTLDFELEMCAPTION";
         lblTextblockelementoclassname_Internalname = "TEXTBLOCKELEMENTOCLASSNAME";
         edtavCtldfelemclsname_Internalname = "CTLDFELEMCLSNAME";
         lblTextblockdfelemisflt_Internalname = "TEXTBLOCKDFELEMISFLT";
         cmbavCtlelementoesflotante_Internalname = "CTLELEMENTOESFLOTANTE";
         lblTextblockwidth_Internalname = "TEXTBLOCKWIDTH";
         edtavCtldfelemwth_Internalname = "CTLDFELEMWTH";
         lblTextblockdfelemcmpwth_Internalname = "TEXTBLOCKDFELEMCMPWTH";
         edtavCtlelementoanchocomponente_Internalname = "CTLELEMENTOANCHOCOMPONENTE";
         lblTextblockdfelemlblwth_Internalname = "TEXTBLOCKDFELEMLBLWTH";
         edtavCtldfelemlblwth_Internalname = "CTLDFELEMLBLWTH";
         lblTextblockdfelemisvis_Internalname = "TEXTBLOCKDFELEMISVIS";
         chkavCtlelementovisible_Internalname = "CTLELEMENTOVISIBLE";
         lblTextblockdfelemisvisprt_Internalname = "TEXTBLOCKDFELEMISVISPRT";
         chkavCtlelementovisibleinprt_Internalname = "CTLELEMENTOVISIBLEINPRT";
         lblTextblockdfelemprtname_Internalname = "TEXTBLOCKDFELEMPRTNAME";
         edtavCtlelementoprtname_Internalname = "CTLELEMENTOPRTNAME";
         lblTextblockdfelemprtaddrows_Internalname = "TEXTBLOCKDFELEMPRTADDROWS";
         chkavCtlelementoprtaddrows_Internalname = "CTLELEMENTOPRTADDROWS";
         lblTextblockdfelemprtnumrowskip_Internalname = "TEXTBLOCKDFELEMPRTNUMROWSKIP";
         edtavCtlelementoprtnumrowskip_Internalname = "CTLELEMENTOPRTNUMROWSKIP";
         lblTextblockdfelemiscolap_Internalname = "TEXTBLOCKDFELEMISCOLAP";
         chkavCtlelementocolapsable_Internalname = "CTLELEMENTOCOLAPSABLE";
         lblTextblockshwnbr_Internalname = "TEXTBLOCKSHWNBR";
         chkavCtldfelemshwnbr_Internalname = "CTLDFELEMSHWNBR";
         lblTextblockshwnbrlbl_Internalname = "TEXTBLOCKSHWNBRLBL";
         edtavCtldfelemshwnbrlbl_Internalname = "CTLDFELEMSHWNBRLBL";
         lblTextblockbtnpos_Internalname = "TEXTBLOCKBTNPOS";
         cmbavCtldfelembtnpos_Internalname = "CTLDFELEMBTNPOS";
         tblTablegrid2_Internalname = "TABLEGRID2";
         tblTable9_Internalname = "TABLE9";
         // Gridfilters, Gridrules and Tabpanel carry no type prefix, so their names are simply
         // upper-cased: "GRIDFILTERS", "GRIDRULES", "TABPANEL". initialize_properties sets their
         // layout and texts through fields named with the same stem.
         Gridfilters_Internalname = "GRIDFILTERS";
         Gridrules_Internalname = "GRIDRULES";
         Tabpanel_Internalname = "TABPANEL";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         tblTable5_Internalname = "TABLE5";
         tblTable6_Internalname = "TABLE6";
         // Popup, XML and id variables are named with the leading "v" because none of their fields
         // contains Ctl. initialize_properties makes each of them visible and, for most, enabled.
         edtavPopupdynformelementrestrictionid_Internalname = "vPOPUPDYNFORMELEMENTRESTRICTIONID";
         edtavPopupdynformelementrestrictionvalue_Internalname = "vPOPUPDYNFORMELEMENTRESTRICTIONVALUE";
         edtavPopuprestrictiondynformelementid_Internalname = "vPOPUPRESTRICTIONDYNFORMELEMENTID";
         edtavIsauthorized_Internalname = "vISAUTHORIZED";
         edtavPopuprestrictiondynformelementversion_Internalname = "vPOPUPRESTRICTIONDYNFORMELEMENTVERSION";
         edtavFormuid_Internalname = "vFORMUID";
         edtavPopupdynformelementrestrictionname_Internalname = "vPOPUPDYNFORMELEMENTRESTRICTIONNAME";
         edtavPopupelementoruleparametro_Internalname = "vPOPUPELEMENTORULEPARAMETRO";
         cmbavPopupelementorulefuncion_Internalname = "vPOPUPELEMENTORULEFUNCION";
         edtavPopupelementoruleid_Internalname = "vPOPUPELEMENTORULEID";
         edtavPopupfiltroelementoelementover_Internalname = "vPOPUPFILTROELEMENTOELEMENTOVER";
         edtavPopupfiltroelementoelementoid_Internalname = "vPOPUPFILTROELEMENTOELEMENTOID";
         edtavFormuver_Internalname = "vFORMUVER";
         edtavElementoid_Internalname = "vELEMENTOID";
         edtavElementover_Internalname = "vELEMENTOVER";
         edtavDynpropertyjson_Internalname = "vDYNPROPERTYJSON";
         chkavHasnew_Internalname = "vHASNEW";
         edtavMaxelementoruleid_Internalname = "vMAXELEMENTORULEID";
         edtavFiltroelementoformularioxml_Internalname = "vFILTROELEMENTOFORMULARIOXML";
         edtavElementoreglasxml_Internalname = "vELEMENTOREGLASXML";
         edtavPopupelementorulecondicionesxml_Internalname = "vPOPUPELEMENTORULECONDICIONESXML";
         edtavPopupelementoruleparametrosxml_Internalname = "vPOPUPELEMENTORULEPARAMETROSXML";
         edtavElementorestriccionxml_Internalname = "vELEMENTORESTRICCIONXML";
         edtavCurrentactionparentpropertyid_Internalname = "vCURRENTACTIONPARENTPROPERTYID";
         // Form is an object, so its name goes on its Internalname property instead of a separate
         // field. initialize_properties later sets its caption, colors and header HTML.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Builds the full first state of the panel. It names controls, sets int Visible and Enabled
      /// flags and empty Jsonclick strings, looks up two captions through context.GetMessage, and
      /// sets fixed settings for the tab panel, both grids and the form. A call to this method
      /// alone leaves the panel fully named and configured.
      /// </summary>
      public override void initialize_properties( )
      {
         // Runs first, so every internal name is set before any control's defaults are written.
         init_default_properties( );
         // Visible and Enabled on edit fields and labels are int fields set to 1 or 0, not bools.
         // Most are set to 1 here.
         imgImageprompt_Visible = 1;
         edtavCtldfelemname_Jsonclick = "";
         edtavCtldfelemname_Enabled = 1;
         edtavCtldfelemlen_Jsonclick = "";
         edtavCtldfelemlen_Enabled = 1;
         edtavCtlelementodecimales_Jsonclick = "";
         edtavCtlelementodecimales_Enabled = 1;
         edtavCtldfelemfiletype_Jsonclick = "";
         edtavCtlelementocolumnas_Jsonclick = "";
         edtavCtlelementocolumnas_Enabled = 1;
         edtavCtlelementofilas_Jsonclick = "";
         edtavCtlelementofilas_Enabled = 1;
         edtavCtldfelemmaxsuggres_Jsonclick = "";
         edtavCtldfelemmaxsuggres_Enabled = 1;
         // Check boxes, combo boxes and the dynamic combo are objects, so their flags are
         // properties (chkavCtldfelemforcesuggsel.Enabled). Edit fields use separate fields such
         // as edtavCtldfelemname_Enabled.
         chkavCtldfelemforcesuggsel.Enabled = 1;
         edtavCtldfelemmincntcharsugg_Jsonclick = "";
         edtavCtldfelemmincntcharsugg_Enabled = 1;
         chkavCtldfelemallowdlt.Enabled = 1;
         chkavCtldfelemallowupd.Enabled = 1;
         chkavCtldfelemallowins.Enabled = 1;
         chkavCtldfelemdatesel.Enabled = 1;
         edtavCtldfelemregexval_Enabled = 1;
         edtavCtldfelemregexval_Visible = 1;
         lblTextblockregexvalidation_Visible = 1;
         edtavCtldfelemdftval_Enabled = 1;
         edtavCtldfelemdftval_Visible = 1;
         lblTextblockdefaultvalue_Visible = 1;
         edtavCtldfelemloadprgname_Enabled = 1;
         edtavCtldfelemloadprgname_Visible = 1;
         lblTextblockloadprgname_Visible = 1;
         chkavCtldfelemhaspmpt.Enabled = 1;
         chkavCtldfelemhaspmpt.Visible = 1;
         lblTextblockhaspromt_Visible = 1;
         cmbavCtldfelemdsp_Jsonclick = "";
         cmbavCtldfelemdsp.Enabled = 1;
         cmbavCtldfelemtype_Jsonclick = "";
         cmbavCtldfelemtype.Enabled = 1;
         cmbavCtldfelemtype.Visible = 1;
         dynavCtldfdomid_Jsonclick = "";
         dynavCtldfdomid.Enabled = 1;
         cmbavCtldfdomdsp_Jsonclick = "";
         cmbavCtldfdomdsp.Visible = 1;
         lblTextblockdomaindisplay_Visible = 1;
         cmbavDynformelementforminheritagetype_Jsonclick = "";
         edtavCtldfelemdsc_Enabled = 1;
         edtavCtldfelemversion_Jsonclick = "";
         edtavCtldfelemversion_Visible = 1;
         lblTextblockdfelemver_Visible = 1;
         edtavDynid_Jsonclick = "";
         // edtavDynid_Enabled and edtavDynpropertyjson_Enabled are the only Enabled flags set to 0
         // here, and nothing later in this method sets them to 1. Those two edit fields therefore
         // start disabled while still visible.
         edtavDynid_Enabled = 0;
         lblTextblockdfelemid_Visible = 1;
         cmbavCtldfelembtnpos_Jsonclick = "";
         cmbavCtldfelembtnpos.Enabled = 1;
         cmbavCtldfelembtnpos.Visible = 1;
         edtavCtldfelemshwnbrlbl_Jsonclick = "";
         edtavCtldfelemshwnbrlbl_Enabled = 1;
         edtavCtldfelemshwnbrlbl_Visible = 1;
         chkavCtldfelemshwnbr.Enabled = 1;
         chkavCtlelementocolapsable.Enabled = 1;
         chkavCtlelementocolapsable.Visible = 1;
         lblTextblockdfelemiscolap_Visible = 1;
         edtavCtlelementoprtnumrowskip_Jsonclick = "";
         edtavCtlelementoprtnumrowskip_Visible = 1;
         lblTextblockdfelemprtnumrowskip_Visible = 1;
         chkavCtlelementoprtaddrows.Visible = 1;
         lblTextblockdfelemprtaddrows_Visible = 1;
         edtavCtlelementoprtname_Jsonclick = "";
         edtavCtlelementoprtname_Visible = 1;
         lblTextblockdfelemprtname_Visible = 1;
         chkavCtlelementovisibleinprt.Enabled = 1;
         chkavCtlelementovisibleinprt.Visible = 1;
         lblTextblockdfelemisvisprt_Visible = 1;
         chkavCtlelementovisible.Enabled = 1;
         chkavCtlelementovisible.Visible = 1;
         edtavCtldfelemlblwth_Jsonclick = "";
         edtavCtlelementoanchocomponente_Jsonclick = "";
         edtavCtlelementoanchocomponente_Enabled = 1;
         edtavCtlelementoanchocomponente_Visible = 1;
         lblTextblockdfelemcmpwth_Visible = 1;
         edtavCtldfelemwth_Jsonclick = "";
         edtavCtldfelemwth_Visible = 1;
         lblTextblockwidth_Visible = 1;
         cmbavCtlelementoesflotante_Jsonclick = "";
         cmbavCtlelementoesflotante.Enabled = 1;
         cmbavCtlelementoesflotante.Visible = 1;
         lblTextblockdfelemisflt_Visible = 1;
         edtavCtldfelemclsname_Jsonclick = "";
         edtavCtldfelemclsname_Visible = 1;
         lblTextblockelementoclassname_Visible = 1;
         edtavCtldfelemcaption_Jsonclick = "";
         edtavCtldfelemcaption_Visible = 1;
         lblTextblockdfelemcaption_Visible = 1;
         // From here to cmbavDynformelementforminheritagetype, Enabled = 1 is written again for
         // controls already set above. Because the later write wins, a changed Enabled default for
         // one of these controls must also be changed in this run.
         // cmbavDynformelementforminheritagetype.Enabled is set only in this run.
         chkavCtlelementovisibleinprt.Enabled = 1;
         chkavCtlelementovisible.Enabled = 1;
         edtavCtlelementoanchocomponente_Enabled = 1;
         cmbavCtlelementoesflotante.Enabled = 1;
         edtavCtldfelemloadprgname_Enabled = 1;
         chkavCtldfelemdatesel.Enabled = 1;
         chkavCtldfelemhaspmpt.Enabled = 1;
         edtavCtldfelemregexval_Enabled = 1;
         cmbavCtldfelembtnpos.Enabled = 1;
         edtavCtldfelemshwnbrlbl_Enabled = 1;
         chkavCtldfelemshwnbr.Enabled = 1;
         chkavCtldfelemallowupd.Enabled = 1;
         chkavCtldfelemallowdlt.Enabled = 1;
         chkavCtldfelemallowins.Enabled = 1;
         edtavCtldfelemmaxsuggres_Enabled = 1;
         chkavCtldfelemforcesuggsel.Enabled = 1;
         edtavCtldfelemmincntcharsugg_Enabled = 1;
         edtavCtldfelemdftval_Enabled = 1;
         edtavCtlelementocolumnas_Enabled = 1;
         edtavCtlelementofilas_Enabled = 1;
         edtavCtlelementodecimales_Enabled = 1;
         edtavCtldfelemlen_Enabled = 1;
         chkavCtlelementocolapsable.Enabled = 1;
         cmbavCtldfelemdsp.Enabled = 1;
         cmbavCtldfelemtype.Enabled = 1;
         edtavCtldfelemname_Enabled = 1;
         edtavCtldfelemdsc_Enabled = 1;
         dynavCtldfdomid.Enabled = 1;
         cmbavDynformelementforminheritagetype.Enabled = 1;
         // All ten layout tables that carry a Visible flag start at 1, so every group of
         // type-specific fields (length, decimals, file type, text area, autocomplete, grid, date
         // and display) starts shown.
         tblTabledisplay_Visible = 1;
         tblTabledate_Visible = 1;
         tblTablegrid2_Visible = 1;
         tblTablegrid_Visible = 1;
         tblTableautocomplete_Visible = 1;
         tblTabletextarea_Visible = 1;
         tblTabletype_Visible = 1;
         tblTablefiletype_Visible = 1;
         tblTabledecimals_Visible = 1;
         tblTablelength_Visible = 1;
         // Only this label caption and Form.Caption come from context.GetMessage with a message
         // key. The other texts in this method are literals.
         lblTextblockdefaultvalue_Caption = context.GetMessage( "GXWF_DEFAULT_VALUE", "");
         edtavDynid_Visible = 1;
         // Each of the twelve check boxes named in init_default_properties gets an empty Caption
         // here, chkavHasnew included.
         chkavHasnew.Caption = "";
         chkavCtldfelemshwnbr.Caption = "";
         chkavCtlelementocolapsable.Caption = "";
         chkavCtlelementoprtaddrows.Caption = "";
         chkavCtlelementovisibleinprt.Caption = "";
         chkavCtlelementovisible.Caption = "";
         chkavCtldfelemhaspmpt.Caption = "";
         chkavCtldfelemdatesel.Caption = "";
         chkavCtldfelemallowdlt.Caption = "";
         chkavCtldfelemallowupd.Caption = "";
         chkavCtldfelemallowins.Caption = "";
         chkavCtldfelemforcesuggsel.Caption = "";
         edtavCurrentactionparentpropertyid_Jsonclick = "";
         edtavCurrentactionparentpropertyid_Visible = 1;
         edtavElementorestriccionxml_Enabled = 1;
         edtavElementorestriccionxml_Visible = 1;
         edtavPopupelementoruleparametrosxml_Enabled = 1;
         edtavPopupelementoruleparametrosxml_Visible = 1;
         edtavPopupelementorulecondicionesxml_Enabled = 1;
         edtavPopupelementorulecondicionesxml_Visible = 1;
         edtavElementoreglasxml_Enabled = 1;
         edtavElementoreglasxml_Visible = 1;
         edtavFiltroelementoformularioxml_Enabled = 1;
         edtavFiltroelementoformularioxml_Visible = 1;
         edtavMaxelementoruleid_Jsonclick = "";
         edtavMaxelementoruleid_Visible = 1;
         chkavHasnew.Enabled = 1;
         chkavHasnew.Visible = 1;
         edtavDynpropertyjson_Jsonclick = "";
         // Set to 0 together with its Visible flag of 1, as with edtavDynid above, so this field
         // is shown while disabled.
         edtavDynpropertyjson_Enabled = 0;
         edtavDynpropertyjson_Visible = 1;
         edtavElementover_Jsonclick = "";
         edtavElementover_Enabled = 1;
         edtavElementover_Visible = 1;
         edtavElementoid_Jsonclick = "";
         edtavElementoid_Enabled = 1;
         edtavElementoid_Visible = 1;
         edtavFormuver_Jsonclick = "";
         edtavFormuver_Enabled = 1;
         edtavFormuver_Visible = 1;
         edtavPopupfiltroelementoelementoid_Jsonclick = "";
         edtavPopupfiltroelementoelementoid_Visible = 1;
         edtavPopupfiltroelementoelementover_Jsonclick = "";
         edtavPopupfiltroelementoelementover_Visible = 1;
         edtavPopupelementoruleid_Jsonclick = "";
         edtavPopupelementoruleid_Enabled = 1;
         edtavPopupelementoruleid_Visible = 1;
         cmbavPopupelementorulefuncion_Jsonclick = "";
         cmbavPopupelementorulefuncion.Enabled = 1;
         cmbavPopupelementorulefuncion.Visible = 1;
         edtavPopupelementoruleparametro_Enabled = 1;
         edtavPopupelementoruleparametro_Visible = 1;
         edtavPopupdynformelementrestrictionname_Jsonclick = "";
         edtavPopupdynformelementrestrictionname_Enabled = 1;
         edtavPopupdynformelementrestrictionname_Visible = 1;
         edtavFormuid_Jsonclick = "";
         edtavFormuid_Enabled = 1;
         edtavFormuid_Visible = 1;
         edtavPopuprestrictiondynformelementversion_Jsonclick = "";
         edtavPopuprestrictiondynformelementversion_Enabled = 1;
         edtavPopuprestrictiondynformelementversion_Visible = 1;
         edtavIsauthorized_Jsonclick = "";
         edtavIsauthorized_Enabled = 1;
         edtavIsauthorized_Visible = 1;
         edtavPopuprestrictiondynformelementid_Jsonclick = "";
         edtavPopuprestrictiondynformelementid_Enabled = 1;
         edtavPopuprestrictiondynformelementid_Visible = 1;
         edtavPopupdynformelementrestrictionvalue_Enabled = 1;
         edtavPopupdynformelementrestrictionvalue_Visible = 1;
         edtavPopupdynformelementrestrictionid_Jsonclick = "";
         edtavPopupdynformelementrestrictionid_Enabled = 1;
         edtavPopupdynformelementrestrictionid_Visible = 1;
         // A JSON array of four tab ids, in which only tabPanel1 has selected set to "true".
         // Adding or removing a tab means editing this string and keeping exactly one entry
         // selected as "true".
         Tabpanel_Designtimetabs = "[{\"id\":\"tabPanel1\",\"selected\":\"true\"},{\"id\":\"tabPanel3\",\"selected\":\"false\"},{\"id\":\"tabPanel4\",\"selected\":\"false\"},{\"id\":\"tabPanel5\",\"selected\":\"false\"}]";
         Tabpanel_Autoheight = "false";
         Tabpanel_Autowidth = "false";
         // Autoheight and Autowidth are off, so the panel relies on these fixed numeric Height and
         // Width values.
         Tabpanel_Height = 610;
         Tabpanel_Width = 450;
         // Grid options are strings ("true"/"false") rather than bools. Paging, grouping, stateful
         // mode, remote sort and frame are off; toolbar, force-fit, auto size and hiding the
         // grouped field are on.
         Gridrules_Remotesort = "false";
         Gridrules_Refreshtext = "Refresh";
         Gridrules_Previoustext = "Previous Page";
         Gridrules_Nexttext = "Next Page";
         Gridrules_Lasttext = "Last Page";
         Gridrules_Firsttext = "First Page";
         Gridrules_Beforepagetext = "Page";
         // The pager and display texts hold numbered placeholders: one in Afterpagetext and three
         // in Displaymsg. Edited texts should keep the same slots.
         Gridrules_Afterpagetext = "of {0}";
         Gridrules_Emptymsg = "No results to display";
         Gridrules_Displaymsg = "Displaying results {0} - {1} of {2}";
         Gridrules_Loadingmsg = "Loading...";
         Gridrules_Hidegroupedfield = "true";
         Gridrules_Usetoolbar = "true";
         Gridrules_Forcefit = "true";
         Gridrules_Autoheight = "true";
         Gridrules_Autowidth = "true";
         Gridrules_Stateful = "false";
         // Both grids use "id" as their Identifier and "x-portlet" as their Cls string.
         Gridrules_Identifier = "id";
         Gridrules_Paging = "false";
         Gridrules_Grouping = "false";
         Gridrules_Frame = "false";
         Gridrules_Cls = "x-portlet";
         // Gridfilters receives the same settings and texts as Gridrules, value for value. A
         // change meant for both grids has to be made in both blocks.
         Gridfilters_Remotesort = "false";
         Gridfilters_Refreshtext = "Refresh";
         Gridfilters_Previoustext = "Previous Page";
         Gridfilters_Nexttext = "Next Page";
         Gridfilters_Lasttext = "Last Page";
         Gridfilters_Firsttext = "First Page";
         Gridfilters_Beforepagetext = "Page";
         Gridfilters_Afterpagetext = "of {0}";
         Gridfilters_Emptymsg = "No results to display";
         Gridfilters_Displaymsg = "Displaying results {0} - {1} of {2}";
         Gridfilters_Loadingmsg = "Loading...";
         Gridfilters_Hidegroupedfield = "true";
         Gridfilters_Usetoolbar = "true";
         Gridfilters_Forcefit = "true";
         Gridfilters_Autoheight = "true";
         Gridfilters_Autowidth = "true";
         Gridfilters_Stateful = "false";
         Gridfilters_Identifier = "id";
         Gridfilters_Paging = "false";
         Gridfilters_Grouping = "false";
         Gridfilters_Frame = "false";
         Gridfilters_Cls = "x-portlet";
         // Header HTML and background are emptied and text color is set to 0 before the caption is
         // looked up.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The hex literal is cast to int because Backcolor is an int.
         Form.Backcolor = (int)(0xFFFFFF);
         // The window caption comes from the message key, so its wording follows the active
         // message set rather than this file.
         Form.Caption = context.GetMessage( "GXWF_EDIT_FORM_ELEMENT", "");
      }

      /// <summary>
      /// Returning false declares that this panel does not support single-page-application mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// The override has an empty body, so this panel registers no dynamic events here.
      /// </summary>
      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Releases what the request used, in a fixed order: flush the output buffer, then close
      /// cursors, then close connections if this is the main object.
      /// </summary>
      public override void cleanup( )
      {
         // Flushing comes first, so buffered output is written before any connection is closed.
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is true; when it is false this method leaves
         // them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so the call from cleanup closes nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }
   }

}
