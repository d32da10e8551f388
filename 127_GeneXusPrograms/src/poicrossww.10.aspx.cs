/*
 * Fills the option lists for the drop-down controls of a web page that filters and lists records
 * through three stackable dynamic filters and a grid. Each of the three filter slots gets a field
 * selector, a match-operator combo and a status combo. After each combo is filled, its bound
 * variable is passed through getValidValue, the result is stored back, and for the filter combos
 * it is sent to the client with AssignAttri. A fourth status combo belongs to the grid and is
 * named from sGXsfl_270_idx, so that index must hold the current row's value when this runs. The
 * three slots carry identical lists, so a change to one list has to be repeated in the other two.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs.common;

namespace GeneXus.Programs
{
   public partial class poicrossww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every block follows the same order: set the control's Name, clear WebTags, add the items,
      /// then check the bound variable against the list. That check only runs when the list has
      /// items, because there is nothing to match against in an empty list.
      /// </summary>
      protected void init_web_controls( )
      {
         // Name is the form key that this control's value is posted under; the trailing digit ties
         // the control to filter slot 1.
         cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersselector1.WebTags = "";
         // Each item pairs a stored value with its display text. AV17DynamicFiltersSelector1 holds
         // the POI_... code, not the label, so any code that tests the selector must compare
         // against these codes.
         cmbavDynamicfiltersselector1.addItem("POI_ORDER_NUMBER", "order_number", 0);
         cmbavDynamicfiltersselector1.addItem("POI_ORDER_DATE", "order_date", 0);
         cmbavDynamicfiltersselector1.addItem("POI_VIN", "vin", 0);
         cmbavDynamicfiltersselector1.addItem("POI_DEALER_NUMBER", "dealer_number", 0);
         cmbavDynamicfiltersselector1.addItem("POI_COMPANY_NAME", "company_name", 0);
         cmbavDynamicfiltersselector1.addItem("POI_CUSTOMER_TAX_NUMBER_RUT", "customer_tax_number_rut", 0);
         cmbavDynamicfiltersselector1.addItem("POI_BRAND", "brand", 0);
         cmbavDynamicfiltersselector1.addItem("POI_WORKER_NAME", "worker_name", 0);
         cmbavDynamicfiltersselector1.addItem("POI_UPLOADFECHA", "Fecha", 0);
         cmbavDynamicfiltersselector1.addItem("POI_UPLOADHORA", "Hora", 0);
         cmbavDynamicfiltersselector1.addItem("POI_SYVEVEL_FOLIOSII", "Syvevel_Folio SII", 0);
         cmbavDynamicfiltersselector1.addItem("POI_SYVEVEL_FECHASII", "Syvevel_Fecha SII", 0);
         cmbavDynamicfiltersselector1.addItem("POI_SYVEVEL_TIPODOCTO", "Syvevel_Tipo Docto", 0);
         cmbavDynamicfiltersselector1.addItem("POI_SYVEVEL_CARADVISOR", "Syvevel_Car Advisor", 0);
         cmbavDynamicfiltersselector1.addItem("POI_HOMOLOGADO", "Homologado", 0);
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
            // The selector is already a string, so it goes straight into getValidValue. The
            // returned value replaces the variable, and AssignAttri pushes it to the client under
            // the variable's name.
            AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         }
         cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
         cmbavDynamicfiltersoperator1.WebTags = "";
         // Operator values are numeric strings. Going by the labels, 0 means starts-with matching
         // and 1 means contains.
         cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
            // The short operator is turned into text to be checked and then parsed back. For
            // example, 1 is formatted by Str with width 4 and no decimals as "   1", Trim gives
            // "1", that string goes through getValidValue, and Val with "." as the decimal
            // separator turns the returned "1" back into the short 1.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
            // LTrimStr formats the value without leading blanks, so the client receives "1" rather
            // than "   1".
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         }
         cmbavPoi_homologado1.Name = "vPOI_HOMOLOGADO1";
         cmbavPoi_homologado1.WebTags = "";
         cmbavPoi_homologado1.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         // Status codes 0 through 7 map to the homologation labels. The chosen code is held as a
         // short in AV242POI_Homologado1, the same field the slot-1 filter reads.
         cmbavPoi_homologado1.addItem("0", "Sin Homologar", 0);
         cmbavPoi_homologado1.addItem("1", "Homologado", 0);
         cmbavPoi_homologado1.addItem("2", "Error Rut", 0);
         cmbavPoi_homologado1.addItem("3", "Anulada Syvevel", 0);
         cmbavPoi_homologado1.addItem("4", "Sin VELRANEX", 0);
         cmbavPoi_homologado1.addItem("5", "No Cuadra Neto", 0);
         cmbavPoi_homologado1.addItem("6", "Sin VIN", 0);
         cmbavPoi_homologado1.addItem("7", "Tipo OT", 0);
         if ( cmbavPoi_homologado1.ItemCount > 0 )
         {
            // Width 1 fits because every listed code is one digit. For example, 5 becomes "5",
            // goes through getValidValue, and Val parses the result back to 5. Any new code of 10
            // or more would not fit this one-character format, and every width-1 call in this
            // method would need changing with it.
            AV242POI_Homologado1 = (short)(NumberUtil.Val( cmbavPoi_homologado1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0))), "."));
            // Unlike the operator, this uses Str rather than LTrimStr. With width 1 and
            // single-digit codes there is no padding to strip, so both give the same text.
            AssignAttri("", false, "AV242POI_Homologado1", StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
         }
         // Slot 2 repeats slot 1's selector, operator and status combos, bound to
         // AV40DynamicFiltersSelector2, AV41DynamicFiltersOperator2 and AV243POI_Homologado2. The
         // lists must stay item-for-item identical to slot 1 so the same codes mean the same thing
         // in every slot.
         cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersselector2.WebTags = "";
         cmbavDynamicfiltersselector2.addItem("POI_ORDER_NUMBER", "order_number", 0);
         cmbavDynamicfiltersselector2.addItem("POI_ORDER_DATE", "order_date", 0);
         cmbavDynamicfiltersselector2.addItem("POI_VIN", "vin", 0);
         cmbavDynamicfiltersselector2.addItem("POI_DEALER_NUMBER", "dealer_number", 0);
         cmbavDynamicfiltersselector2.addItem("POI_COMPANY_NAME", "company_name", 0);
         cmbavDynamicfiltersselector2.addItem("POI_CUSTOMER_TAX_NUMBER_RUT", "customer_tax_number_rut", 0);
         cmbavDynamicfiltersselector2.addItem("POI_BRAND", "brand", 0);
         cmbavDynamicfiltersselector2.addItem("POI_WORKER_NAME", "worker_name", 0);
         cmbavDynamicfiltersselector2.addItem("POI_UPLOADFECHA", "Fecha", 0);
         cmbavDynamicfiltersselector2.addItem("POI_UPLOADHORA", "Hora", 0);
         cmbavDynamicfiltersselector2.addItem("POI_SYVEVEL_FOLIOSII", "Syvevel_Folio SII", 0);
         cmbavDynamicfiltersselector2.addItem("POI_SYVEVEL_FECHASII", "Syvevel_Fecha SII", 0);
         cmbavDynamicfiltersselector2.addItem("POI_SYVEVEL_TIPODOCTO", "Syvevel_Tipo Docto", 0);
         cmbavDynamicfiltersselector2.addItem("POI_SYVEVEL_CARADVISOR", "Syvevel_Car Advisor", 0);
         cmbavDynamicfiltersselector2.addItem("POI_HOMOLOGADO", "Homologado", 0);
         if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
         {
            AV40DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV40DynamicFiltersSelector2);
            AssignAttri("", false, "AV40DynamicFiltersSelector2", AV40DynamicFiltersSelector2);
         }
         cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
         cmbavDynamicfiltersoperator2.WebTags = "";
         cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
         {
            // Same round trip as slot 1: format with width 4, trim, check, parse back to a short.
            AV41DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0))), "."));
            AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
         }
         cmbavPoi_homologado2.Name = "vPOI_HOMOLOGADO2";
         cmbavPoi_homologado2.WebTags = "";
         cmbavPoi_homologado2.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavPoi_homologado2.addItem("0", "Sin Homologar", 0);
         cmbavPoi_homologado2.addItem("1", "Homologado", 0);
         cmbavPoi_homologado2.addItem("2", "Error Rut", 0);
         cmbavPoi_homologado2.addItem("3", "Anulada Syvevel", 0);
         cmbavPoi_homologado2.addItem("4", "Sin VELRANEX", 0);
         cmbavPoi_homologado2.addItem("5", "No Cuadra Neto", 0);
         cmbavPoi_homologado2.addItem("6", "Sin VIN", 0);
         cmbavPoi_homologado2.addItem("7", "Tipo OT", 0);
         if ( cmbavPoi_homologado2.ItemCount > 0 )
         {
            // Same width-1 round trip as slot 1, applied to the slot-2 status variable.
            AV243POI_Homologado2 = (short)(NumberUtil.Val( cmbavPoi_homologado2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0))), "."));
            AssignAttri("", false, "AV243POI_Homologado2", StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
         }
         // Slot 3 repeats the same three combos again, bound to AV63DynamicFiltersSelector3,
         // AV64DynamicFiltersOperator3 and AV244POI_Homologado3.
         cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersselector3.WebTags = "";
         cmbavDynamicfiltersselector3.addItem("POI_ORDER_NUMBER", "order_number", 0);
         cmbavDynamicfiltersselector3.addItem("POI_ORDER_DATE", "order_date", 0);
         cmbavDynamicfiltersselector3.addItem("POI_VIN", "vin", 0);
         cmbavDynamicfiltersselector3.addItem("POI_DEALER_NUMBER", "dealer_number", 0);
         cmbavDynamicfiltersselector3.addItem("POI_COMPANY_NAME", "company_name", 0);
         cmbavDynamicfiltersselector3.addItem("POI_CUSTOMER_TAX_NUMBER_RUT", "customer_tax_number_rut", 0);
         cmbavDynamicfiltersselector3.addItem("POI_BRAND", "brand", 0);
         cmbavDynamicfiltersselector3.addItem("POI_WORKER_NAME", "worker_name", 0);
         cmbavDynamicfiltersselector3.addItem("POI_UPLOADFECHA", "Fecha", 0);
         cmbavDynamicfiltersselector3.addItem("POI_UPLOADHORA", "Hora", 0);
         cmbavDynamicfiltersselector3.addItem("POI_SYVEVEL_FOLIOSII", "Syvevel_Folio SII", 0);
         cmbavDynamicfiltersselector3.addItem("POI_SYVEVEL_FECHASII", "Syvevel_Fecha SII", 0);
         cmbavDynamicfiltersselector3.addItem("POI_SYVEVEL_TIPODOCTO", "Syvevel_Tipo Docto", 0);
         cmbavDynamicfiltersselector3.addItem("POI_SYVEVEL_CARADVISOR", "Syvevel_Car Advisor", 0);
         cmbavDynamicfiltersselector3.addItem("POI_HOMOLOGADO", "Homologado", 0);
         if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
         {
            AV63DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV63DynamicFiltersSelector3);
            AssignAttri("", false, "AV63DynamicFiltersSelector3", AV63DynamicFiltersSelector3);
         }
         cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
         cmbavDynamicfiltersoperator3.WebTags = "";
         cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
         {
            // Same width-4 round trip as the other operator combos, applied to the slot-3
            // operator.
            AV64DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0))), "."));
            AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
         }
         cmbavPoi_homologado3.Name = "vPOI_HOMOLOGADO3";
         cmbavPoi_homologado3.WebTags = "";
         cmbavPoi_homologado3.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavPoi_homologado3.addItem("0", "Sin Homologar", 0);
         cmbavPoi_homologado3.addItem("1", "Homologado", 0);
         cmbavPoi_homologado3.addItem("2", "Error Rut", 0);
         cmbavPoi_homologado3.addItem("3", "Anulada Syvevel", 0);
         cmbavPoi_homologado3.addItem("4", "Sin VELRANEX", 0);
         cmbavPoi_homologado3.addItem("5", "No Cuadra Neto", 0);
         cmbavPoi_homologado3.addItem("6", "Sin VIN", 0);
         cmbavPoi_homologado3.addItem("7", "Tipo OT", 0);
         if ( cmbavPoi_homologado3.ItemCount > 0 )
         {
            // Same width-1 round trip as the other status combos, applied to the slot-3 status
            // variable.
            AV244POI_Homologado3 = (short)(NumberUtil.Val( cmbavPoi_homologado3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0))), "."));
            AssignAttri("", false, "AV244POI_Homologado3", StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
         }
         // Grid controls are named per row by appending the row index string, so each row posts
         // its own field. For example, if sGXsfl_270_idx held "0003", the name would be
         // "POI_HOMOLOGADO_0003". GXCCtl is a shared scratch variable that only holds this name
         // until the next line assigns it.
         GXCCtl = "POI_HOMOLOGADO_" + sGXsfl_270_idx;
         cmbPOI_Homologado.Name = GXCCtl;
         cmbPOI_Homologado.WebTags = "";
         cmbPOI_Homologado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "(Ninguno)", 0);
         cmbPOI_Homologado.addItem("0", "Sin Homologar", 0);
         cmbPOI_Homologado.addItem("1", "Homologado", 0);
         cmbPOI_Homologado.addItem("2", "Error Rut", 0);
         cmbPOI_Homologado.addItem("3", "Anulada Syvevel", 0);
         cmbPOI_Homologado.addItem("4", "Sin VELRANEX", 0);
         cmbPOI_Homologado.addItem("5", "No Cuadra Neto", 0);
         cmbPOI_Homologado.addItem("6", "Sin VIN", 0);
         cmbPOI_Homologado.addItem("7", "Tipo OT", 0);
         if ( cmbPOI_Homologado.ItemCount > 0 )
         {
            // The row attribute A1377POI_Homologado goes through the same width-1 format, check
            // and parse as the filter variables. It is not sent with AssignAttri, and its
            // companion flag n1377POI_Homologado is set to false right after it is assigned.
            A1377POI_Homologado = (short)(NumberUtil.Val( cmbPOI_Homologado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1377POI_Homologado), 1, 0))), "."));
            n1377POI_Homologado = false;
         }
      }

   }
}
