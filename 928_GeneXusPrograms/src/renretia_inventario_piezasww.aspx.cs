/*
 * Drives the second row of a list page's dynamic filters, deciding which input control the user
 * sees for the chosen filter attribute and pushing each change to the browser. S132 first hides
 * every candidate control and the operator combo, then reveals the single editor that matches the
 * selector string held in AV21DynamicFiltersSelector2, together with the operator combo. For the
 * three date selectors it then calls S272, S282 or S292. Each of those hides that date's range
 * cell and then, based on the operator index in AV22DynamicFiltersOperator2, either copies Gx_date
 * into the filter date or un-hides the range cell. Every field change is mirrored to the client
 * through AssignProp or AssignAttri, and the returnInSub flag is shared across the routines as an
 * early-exit signal.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_piezasww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Operator index chosen in the second filter row; the date routines act on 0, 1, 2 and 3,
      /// and any other value leaves their filter date untouched with the range cell hidden.
      /// </summary>
      private short AV22DynamicFiltersOperator2 ;
      /// <summary>
      /// Visibility flags use 0 for hidden and 1 for shown, and S132 sends them to the client as
      /// the text "0" or "1" through StringUtil.LTrimStr.
      /// </summary>
      private int edtavTbcountry2_Visible ;
      private int edtavCcsgrupoid2_Visible ;
      private int edtavIp_codigodealer2_Visible ;
      private int edtavIp_codigoarticulo2_Visible ;
      private int edtavIp_nombrearticulo2_Visible ;
      private int edtavIp_nombreccs2_Visible ;
      private int edtavIp_codigobodega2_Visible ;
      private int edtavIp_nombremarca2_Visible ;
      private int edtavIp_homologado2_Visible ;
      private int tblTablemergeddynamicfiltersip_fechaultimacompra2_Visible ;
      private int tblTablemergeddynamicfiltersip_fechaultimaventa2_Visible ;
      private int tblTablemergeddynamicfiltersip_cargafecha2_Visible ;
      private int edtavIp_cargahora2_Visible ;
      /// <summary>
      /// Internal names are the control identifiers passed to AssignProp, so each flag or class
      /// change reaches the matching control on the page.
      /// </summary>
      private string cmbavDynamicfiltersoperator2_Internalname ;
      private string edtavTbcountry2_Internalname ;
      private string edtavCcsgrupoid2_Internalname ;
      private string edtavIp_codigodealer2_Internalname ;
      private string edtavIp_codigoarticulo2_Internalname ;
      private string edtavIp_nombrearticulo2_Internalname ;
      private string edtavIp_nombreccs2_Internalname ;
      private string edtavIp_codigobodega2_Internalname ;
      private string edtavIp_nombremarca2_Internalname ;
      private string edtavIp_homologado2_Internalname ;
      private string edtavIp_cargahora2_Internalname ;
      private string tblTablemergeddynamicfiltersip_fechaultimacompra2_Internalname ;
      private string tblTablemergeddynamicfiltersip_fechaultimaventa2_Internalname ;
      private string tblTablemergeddynamicfiltersip_cargafecha2_Internalname ;
      /// <summary>
      /// CSS class strings for the range cells of the three date filters, where "Invisible" hides
      /// the cell and an empty string shows it.
      /// </summary>
      private string cellIp_fechaultimacompra_range_cell2_Class ;
      private string cellIp_fechaultimacompra_range_cell2_Internalname ;
      private string cellIp_fechaultimaventa_range_cell2_Class ;
      private string cellIp_fechaultimaventa_range_cell2_Internalname ;
      private string cellIp_cargafecha_range_cell2_Class ;
      private string cellIp_cargafecha_range_cell2_Internalname ;
      /// <summary>
      /// Filter values for the three date attributes, set by the range-default routines and sent to
      /// the client as formatted text.
      /// </summary>
      private DateTime AV138IP_FechaUltimaCompra2 ;
      private DateTime AV140IP_FechaUltimaVenta2 ;
      private DateTime AV112IP_CargaFecha2 ;
      /// <summary>
      /// Source date the range-default routines copy into a filter date for operators 0 to 2; it is
      /// read here and assigned elsewhere in the class.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Early-exit flag: each routine clears it on entry, and S132 checks it after each nested
      /// call so that a nested routine that sets it stops the caller too.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Selector string that names the attribute filtered in the second row; S132 compares it
      /// against fixed upper-case names.
      /// </summary>
      private string AV21DynamicFiltersSelector2 ;
      /// <summary>
      /// Operator combobox for the second row; it is shown whenever any known selector matches.
      /// </summary>
      private GXCombobox cmbavDynamicfiltersoperator2 ;

      /// <summary>
      /// Rebuilds the second filter row in two passes: hide everything, then show one editor. For
      /// example, the selector "IP_NOMBREMARCA" hides all thirteen editors and the combo, then
      /// shows only the marca editor and the combo. A date selector additionally runs its
      /// range-default routine, so after the call both the visible controls and the default date
      /// match the current selector and operator.
      /// </summary>
      protected void S132( )
      {
         /* 'REFRESHFILTERS2' Routine */
         returnInSub = false;
         // Resetting all controls to hidden first means that switching from one selector to
         // another never leaves the previous editor on screen. Each flag is sent to the client
         // right after it is set.
         edtavTbcountry2_Visible = 0;
         AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
         edtavCcsgrupoid2_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
         edtavIp_codigodealer2_Visible = 0;
         AssignProp("", false, edtavIp_codigodealer2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_codigodealer2_Visible), 5, 0), true);
         edtavIp_codigoarticulo2_Visible = 0;
         AssignProp("", false, edtavIp_codigoarticulo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_codigoarticulo2_Visible), 5, 0), true);
         edtavIp_nombrearticulo2_Visible = 0;
         AssignProp("", false, edtavIp_nombrearticulo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_nombrearticulo2_Visible), 5, 0), true);
         edtavIp_nombreccs2_Visible = 0;
         AssignProp("", false, edtavIp_nombreccs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_nombreccs2_Visible), 5, 0), true);
         edtavIp_codigobodega2_Visible = 0;
         AssignProp("", false, edtavIp_codigobodega2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_codigobodega2_Visible), 5, 0), true);
         edtavIp_nombremarca2_Visible = 0;
         AssignProp("", false, edtavIp_nombremarca2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_nombremarca2_Visible), 5, 0), true);
         edtavIp_homologado2_Visible = 0;
         AssignProp("", false, edtavIp_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_homologado2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersip_fechaultimacompra2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersip_fechaultimacompra2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersip_fechaultimacompra2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersip_fechaultimaventa2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersip_fechaultimaventa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersip_fechaultimaventa2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersip_cargafecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersip_cargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersip_cargafecha2_Visible), 5, 0), true);
         edtavIp_cargahora2_Visible = 0;
         AssignProp("", false, edtavIp_cargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_cargahora2_Visible), 5, 0), true);
         // The combo is hidden as part of the reset, so an empty or unrecognised selector leaves
         // the whole row with no visible editor and no operator.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // Each branch matches the whole selector exactly with StrCmp, and only the first match
         // runs, so at most one editor becomes visible.
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
         {
            edtavTbcountry2_Visible = 1;
            AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid2_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CODIGODEALER") == 0 )
         {
            edtavIp_codigodealer2_Visible = 1;
            AssignProp("", false, edtavIp_codigodealer2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_codigodealer2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CODIGOARTICULO") == 0 )
         {
            edtavIp_codigoarticulo2_Visible = 1;
            AssignProp("", false, edtavIp_codigoarticulo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_codigoarticulo2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_NOMBREARTICULO") == 0 )
         {
            edtavIp_nombrearticulo2_Visible = 1;
            AssignProp("", false, edtavIp_nombrearticulo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_nombrearticulo2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_NOMBRECCS") == 0 )
         {
            edtavIp_nombreccs2_Visible = 1;
            AssignProp("", false, edtavIp_nombreccs2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_nombreccs2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CODIGOBODEGA") == 0 )
         {
            edtavIp_codigobodega2_Visible = 1;
            AssignProp("", false, edtavIp_codigobodega2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_codigobodega2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_NOMBREMARCA") == 0 )
         {
            edtavIp_nombremarca2_Visible = 1;
            AssignProp("", false, edtavIp_nombremarca2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_nombremarca2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_HOMOLOGADO") == 0 )
         {
            edtavIp_homologado2_Visible = 1;
            AssignProp("", false, edtavIp_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_homologado2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_FECHAULTIMACOMPRA") == 0 )
         {
            // Date selectors show a merged table, not a single edit field, because the table also
            // holds the range cell that the nested routine shows or hides.
            tblTablemergeddynamicfiltersip_fechaultimacompra2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersip_fechaultimacompra2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersip_fechaultimacompra2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETRANGEDEFAULTVALUES1' */
            S272 ();
            // Returns at once if the nested routine raised the early-exit flag; no statements
            // follow inside this branch anyway.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_FECHAULTIMAVENTA") == 0 )
         {
            tblTablemergeddynamicfiltersip_fechaultimaventa2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersip_fechaultimaventa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersip_fechaultimaventa2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETRANGEDEFAULTVALUES2' */
            S282 ();
            // Same early-exit check after the last-sale date routine has set its defaults.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersip_cargafecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersip_cargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersip_cargafecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETRANGEDEFAULTVALUES3' */
            S292 ();
            // Same early-exit check after the load-date routine has set its defaults.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CARGAHORA") == 0 )
         {
            // IP_CARGAHORA uses a plain edit field and no range routine, even though its name
            // suggests a time value.
            edtavIp_cargahora2_Visible = 1;
            AssignProp("", false, edtavIp_cargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIp_cargahora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets defaults for the last-purchase date filter from the current operator and must run
      /// after S132 has made its table visible. With operator 1, the range cell stays hidden and
      /// AV138IP_FechaUltimaCompra2 takes the value of Gx_date. With operator 3, the date is left
      /// as it was and the range cell is shown.
      /// </summary>
      protected void S272( )
      {
         /* 'SETRANGEDEFAULTVALUES1' Routine */
         returnInSub = false;
         // The range cell is hidden before the operator check, so only operator 3 ends with it
         // visible.
         cellIp_fechaultimacompra_range_cell2_Class = "Invisible";
         AssignProp("", false, cellIp_fechaultimacompra_range_cell2_Internalname, "Class", cellIp_fechaultimacompra_range_cell2_Class, true);
         // Operators 0, 1 and 2 run identical bodies, so all three default the date in the same
         // way.
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV138IP_FechaUltimaCompra2 = Gx_date;
            // The value goes to the client through the "99/99/99" picture, a two-digit-year
            // format, unlike the load-date routine.
            AssignAttri("", false, "AV138IP_FechaUltimaCompra2", context.localUtil.Format(AV138IP_FechaUltimaCompra2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV138IP_FechaUltimaCompra2 = Gx_date;
            AssignAttri("", false, "AV138IP_FechaUltimaCompra2", context.localUtil.Format(AV138IP_FechaUltimaCompra2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV138IP_FechaUltimaCompra2 = Gx_date;
            AssignAttri("", false, "AV138IP_FechaUltimaCompra2", context.localUtil.Format(AV138IP_FechaUltimaCompra2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Clearing the class removes "Invisible" so the range cell shows; the filter date
            // keeps whatever value it already had.
            cellIp_fechaultimacompra_range_cell2_Class = "";
            AssignProp("", false, cellIp_fechaultimacompra_range_cell2_Internalname, "Class", cellIp_fechaultimacompra_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Applies the same operator rules as S272 to the last-sale date filter and its range cell,
      /// writing AV140IP_FechaUltimaVenta2 for operators 0 to 2 and showing the range cell for
      /// operator 3.
      /// </summary>
      protected void S282( )
      {
         /* 'SETRANGEDEFAULTVALUES2' Routine */
         returnInSub = false;
         // Hidden first so that operators 0 to 2, and any unhandled operator, leave the last-sale
         // range cell hidden.
         cellIp_fechaultimaventa_range_cell2_Class = "Invisible";
         AssignProp("", false, cellIp_fechaultimaventa_range_cell2_Internalname, "Class", cellIp_fechaultimaventa_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV140IP_FechaUltimaVenta2 = Gx_date;
            // Sent with the two-digit-year picture "99/99/99", matching the last-purchase filter.
            AssignAttri("", false, "AV140IP_FechaUltimaVenta2", context.localUtil.Format(AV140IP_FechaUltimaVenta2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV140IP_FechaUltimaVenta2 = Gx_date;
            AssignAttri("", false, "AV140IP_FechaUltimaVenta2", context.localUtil.Format(AV140IP_FechaUltimaVenta2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV140IP_FechaUltimaVenta2 = Gx_date;
            AssignAttri("", false, "AV140IP_FechaUltimaVenta2", context.localUtil.Format(AV140IP_FechaUltimaVenta2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 only reveals the range cell and does not touch AV140IP_FechaUltimaVenta2.
            cellIp_fechaultimaventa_range_cell2_Class = "";
            AssignProp("", false, cellIp_fechaultimaventa_range_cell2_Internalname, "Class", cellIp_fechaultimaventa_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Applies the same operator rules to the load-date filter, writing AV112IP_CargaFecha2 for
      /// operators 0 to 2 and showing its range cell for operator 3.
      /// </summary>
      protected void S292( )
      {
         /* 'SETRANGEDEFAULTVALUES3' Routine */
         returnInSub = false;
         // The load-date range cell starts hidden and is shown only in the operator 3 branch.
         cellIp_cargafecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellIp_cargafecha_range_cell2_Internalname, "Class", cellIp_cargafecha_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV112IP_CargaFecha2 = Gx_date;
            // The load date uses the four-digit-year picture "99/99/9999", so a maintainer
            // changing formats must treat it apart from the other two date filters.
            AssignAttri("", false, "AV112IP_CargaFecha2", context.localUtil.Format(AV112IP_CargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV112IP_CargaFecha2 = Gx_date;
            AssignAttri("", false, "AV112IP_CargaFecha2", context.localUtil.Format(AV112IP_CargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV112IP_CargaFecha2 = Gx_date;
            AssignAttri("", false, "AV112IP_CargaFecha2", context.localUtil.Format(AV112IP_CargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Clearing the class shows the range cell for operator 3 and leaves
            // AV112IP_CargaFecha2 unchanged.
            cellIp_cargafecha_range_cell2_Class = "";
            AssignProp("", false, cellIp_cargafecha_range_cell2_Internalname, "Class", cellIp_cargafecha_range_cell2_Class, true);
         }
      }
   }

}
