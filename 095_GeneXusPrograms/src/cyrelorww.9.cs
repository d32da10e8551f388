/*
 * Sets up the page's filter and grid controls before they are rendered. Three numbered filter rows
 * are each built from a selector combo with the same fifteen field codes, an operator combo with
 * two codes, and a checkbox. After each combo is filled, its bound AV variable is passed through
 * getValidValue, and the result is sent to the client with AssignAttri. The last two controls
 * belong to a grid row. Their names get the current row suffix sGXsfl_249_idx, and they work on
 * the row's attribute values (the A-prefixed fields) instead of AV variables.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class cyrelorww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds the three dynamic filter rows in order 1, 2, 3, then the two per-row grid controls.
      /// Each row's selector, operator and checkbox steps match the other rows and differ only in
      /// the numeric suffix of the control and variable names.
      /// </summary>
      protected void init_web_controls( )
      {
         // The Name strings use a "v" prefix plus the upper-cased variable name, while grid
         // columns further down use the bare attribute name plus a row suffix.
         cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersselector1.WebTags = "";
         // The first argument of each addItem is the stored code kept in
         // AV17DynamicFiltersSelector1, and the second is the visible caption. Selectors 2 and 3
         // repeat this exact list, so a new filter field must be added to all three.
         cmbavDynamicfiltersselector1.addItem("TBCOUNTRY", "Pais Código", 0);
         cmbavDynamicfiltersselector1.addItem("MI_TYPE", "Tipo", 0);
         cmbavDynamicfiltersselector1.addItem("MI_NUMBER", "Numero", 0);
         cmbavDynamicfiltersselector1.addItem("MI_SIIFOLIO", "SII Folio", 0);
         cmbavDynamicfiltersselector1.addItem("MI_HDL", "HDL", 0);
         cmbavDynamicfiltersselector1.addItem("MI_RUT", "Rut", 0);
         cmbavDynamicfiltersselector1.addItem("MI_NOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector1.addItem("MI_APELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector1.addItem("MI_CORREO", "Correo", 0);
         cmbavDynamicfiltersselector1.addItem("MI_VIN", "Vin", 0);
         cmbavDynamicfiltersselector1.addItem("MI_AAK", "Aak", 0);
         cmbavDynamicfiltersselector1.addItem("MI_HOMOLOGADO", "Homologado", 0);
         cmbavDynamicfiltersselector1.addItem("MI_SIIFECHA", "SII Fecha", 0);
         cmbavDynamicfiltersselector1.addItem("MI_FECHACARGA", "Fecha Carga", 0);
         cmbavDynamicfiltersselector1.addItem("MI_HORACARGA", "Hora Carga", 0);
         // The guard skips validation when no items were added, leaving the variable as it was.
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
            // The result of getValidValue replaces the variable before AssignAttri sends it, so
            // the client receives the value after validation rather than the raw one.
            AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         }
         // Operator codes are numeric strings ("0" and "1"), but the bound variable
         // AV18DynamicFiltersOperator1 is a short, so validation needs a round trip through text.
         cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
         cmbavDynamicfiltersoperator1.WebTags = "";
         cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
            // The round trip works like this. Str(value, 4, 0) pads to width 4 with no decimals,
            // Trim strips the padding, getValidValue checks the text, and Val parses it back with
            // "." as the decimal separator. For example, 1 becomes "   1", then "1", and is
            // validated and parsed back to 1.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
            // LTrimStr sends the number as left-trimmed text, for example "1", to match the
            // combo's item codes.
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         }
         // Filter-row checkboxes have no item list, so they get a 0/1 normalization of their short
         // variable instead of getValidValue.
         chkavMi_homologado1.Name = "vMI_HOMOLOGADO1";
         chkavMi_homologado1.WebTags = "";
         chkavMi_homologado1.Caption = "";
         // AssignProp pushes the empty caption to the client's TitleCaption property of the
         // checkbox.
         AssignProp("", false, chkavMi_homologado1_Internalname, "TitleCaption", chkavMi_homologado1.Caption, true);
         chkavMi_homologado1.CheckedValue = "0";
         // The value is formatted with NToC to one digit and no decimals, left-trimmed, and
         // compared with "1". It becomes 1 only when that text is exactly "1". For example, 1
         // stays 1, while 0 or 2 becomes 0. Any value other than 0/1 is therefore folded to 0.
         AV67Mi_Homologado1 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67Mi_Homologado1), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         AssignAttri("", false, "AV67Mi_Homologado1", StringUtil.Str( (decimal)(AV67Mi_Homologado1), 1, 0));
         // Second filter row. The steps match row 1 but use AV21, AV22 and AV74 and the controls
         // ending in 2.
         cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersselector2.WebTags = "";
         cmbavDynamicfiltersselector2.addItem("TBCOUNTRY", "Pais Código", 0);
         cmbavDynamicfiltersselector2.addItem("MI_TYPE", "Tipo", 0);
         cmbavDynamicfiltersselector2.addItem("MI_NUMBER", "Numero", 0);
         cmbavDynamicfiltersselector2.addItem("MI_SIIFOLIO", "SII Folio", 0);
         cmbavDynamicfiltersselector2.addItem("MI_HDL", "HDL", 0);
         cmbavDynamicfiltersselector2.addItem("MI_RUT", "Rut", 0);
         cmbavDynamicfiltersselector2.addItem("MI_NOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector2.addItem("MI_APELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector2.addItem("MI_CORREO", "Correo", 0);
         cmbavDynamicfiltersselector2.addItem("MI_VIN", "Vin", 0);
         cmbavDynamicfiltersselector2.addItem("MI_AAK", "Aak", 0);
         cmbavDynamicfiltersselector2.addItem("MI_HOMOLOGADO", "Homologado", 0);
         cmbavDynamicfiltersselector2.addItem("MI_SIIFECHA", "SII Fecha", 0);
         cmbavDynamicfiltersselector2.addItem("MI_FECHACARGA", "Fecha Carga", 0);
         cmbavDynamicfiltersselector2.addItem("MI_HORACARGA", "Hora Carga", 0);
         if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
         {
            AV21DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV21DynamicFiltersSelector2);
            AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         }
         cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
         cmbavDynamicfiltersoperator2.WebTags = "";
         cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
         {
            AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0))), "."));
            AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         }
         chkavMi_homologado2.Name = "vMI_HOMOLOGADO2";
         chkavMi_homologado2.WebTags = "";
         chkavMi_homologado2.Caption = "";
         AssignProp("", false, chkavMi_homologado2_Internalname, "TitleCaption", chkavMi_homologado2.Caption, true);
         chkavMi_homologado2.CheckedValue = "0";
         AV74Mi_Homologado2 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74Mi_Homologado2), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         AssignAttri("", false, "AV74Mi_Homologado2", StringUtil.Str( (decimal)(AV74Mi_Homologado2), 1, 0));
         // Third filter row. The steps match row 1 but use AV25, AV26 and AV81 and the controls
         // ending in 3.
         cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersselector3.WebTags = "";
         cmbavDynamicfiltersselector3.addItem("TBCOUNTRY", "Pais Código", 0);
         cmbavDynamicfiltersselector3.addItem("MI_TYPE", "Tipo", 0);
         cmbavDynamicfiltersselector3.addItem("MI_NUMBER", "Numero", 0);
         cmbavDynamicfiltersselector3.addItem("MI_SIIFOLIO", "SII Folio", 0);
         cmbavDynamicfiltersselector3.addItem("MI_HDL", "HDL", 0);
         cmbavDynamicfiltersselector3.addItem("MI_RUT", "Rut", 0);
         cmbavDynamicfiltersselector3.addItem("MI_NOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector3.addItem("MI_APELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector3.addItem("MI_CORREO", "Correo", 0);
         cmbavDynamicfiltersselector3.addItem("MI_VIN", "Vin", 0);
         cmbavDynamicfiltersselector3.addItem("MI_AAK", "Aak", 0);
         cmbavDynamicfiltersselector3.addItem("MI_HOMOLOGADO", "Homologado", 0);
         cmbavDynamicfiltersselector3.addItem("MI_SIIFECHA", "SII Fecha", 0);
         cmbavDynamicfiltersselector3.addItem("MI_FECHACARGA", "Fecha Carga", 0);
         cmbavDynamicfiltersselector3.addItem("MI_HORACARGA", "Hora Carga", 0);
         if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
         {
            AV25DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV25DynamicFiltersSelector3);
            AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         }
         cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
         cmbavDynamicfiltersoperator3.WebTags = "";
         cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
         {
            AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0))), "."));
            AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         }
         chkavMi_homologado3.Name = "vMI_HOMOLOGADO3";
         chkavMi_homologado3.WebTags = "";
         chkavMi_homologado3.Caption = "";
         AssignProp("", false, chkavMi_homologado3_Internalname, "TitleCaption", chkavMi_homologado3.Caption, true);
         chkavMi_homologado3.CheckedValue = "0";
         AV81Mi_Homologado3 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81Mi_Homologado3), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         AssignAttri("", false, "AV81Mi_Homologado3", StringUtil.Str( (decimal)(AV81Mi_Homologado3), 1, 0));
         // Grid controls get a per-row name by appending the current row index sGXsfl_249_idx. The
         // name therefore differs for each row rendered and depends on that index being set before
         // this runs.
         GXCCtl = "MI_HOMOLOGADO_" + sGXsfl_249_idx;
         chkMi_Homologado.Name = GXCCtl;
         chkMi_Homologado.WebTags = "";
         chkMi_Homologado.Caption = "";
         // The last argument is the negation of bGXsfl_249_Refreshing, so false is passed while
         // the grid is refreshing and true otherwise.
         AssignProp("", false, chkMi_Homologado_Internalname, "TitleCaption", chkMi_Homologado.Caption, !bGXsfl_249_Refreshing);
         chkMi_Homologado.CheckedValue = "0";
         // Uses the same "1" → 1, else 0 normalization as the filter checkboxes, applied to the
         // row attribute A1110Mi_Homologado.
         A1110Mi_Homologado = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1110Mi_Homologado), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         // The companion flag n1110Mi_Homologado is cleared together with the normalized value.
         n1110Mi_Homologado = false;
         // GXCCtl is reused. It now holds the estado column name for the same row suffix.
         GXCCtl = "MI_ESTADO_" + sGXsfl_249_idx;
         cmbMi_Estado.Name = GXCCtl;
         cmbMi_Estado.WebTags = "";
         // No items are added to cmbMi_Estado in this method, so this validation only runs when
         // the combo already holds items by the time it is called.
         if ( cmbMi_Estado.ItemCount > 0 )
         {
            // As with the homologado attribute, the companion flag n1098Mi_Estado is cleared once
            // A1098Mi_Estado has been validated.
            A1098Mi_Estado = cmbMi_Estado.getValidValue(A1098Mi_Estado);
            n1098Mi_Estado = false;
         }
      }
   }
}
