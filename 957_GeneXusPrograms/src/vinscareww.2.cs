/*
 * Fills the option lists of the combo boxes on a web page that shows a grid with dynamic filters,
 * then reconciles each bound variable with the list just loaded. Three identical filter rows each
 * get a field selector, an operator choice (Comienza con / Contiene) and a state choice, with
 * separate variables per row. After loading each combo, the code passes the variable's current
 * value through getValidValue and, for filter variables, sends the result to client state with
 * AssignAttri. The grid's own state combo is handled last, named after the current grid row.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Resources;
using System.Web.UI.WebControls;


namespace GeneXus.Programs {
   public partial class vinscareww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Items must be added before each getValidValue call, because the value is checked against
      /// the combo's current items and the ItemCount guard skips the check when a combo is empty.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersselector1.WebTags = "";
         // Item values are upper-case field codes and the second argument is the visible label;
         // the same five codes are used in all three selector combos.
         cmbavDynamicfiltersselector1.addItem("VINSRUT", "Rut", 0);
         cmbavDynamicfiltersselector1.addItem("VINSFGNR", "FGNR", 0);
         cmbavDynamicfiltersselector1.addItem("VINSNOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector1.addItem("VINSAPELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector1.addItem("VINSESTADO", "Estado", 0);
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
            // The selector is a string, so it goes through getValidValue directly; AssignAttri
            // then records the resulting text under the variable's name for the client.
            AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         }
         cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
         cmbavDynamicfiltersoperator1.WebTags = "";
         cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
            // The operator is a short, so it is formatted as text for the check and parsed back:
            // for example 1 becomes "1" through Str with width 4 and Trim, is checked against the
            // items "0" and "1", and Val with "." as decimal separator turns it back into 1.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
            // LTrimStr drops the padding that Str with width 4 would add, so the client receives
            // "1" rather than a padded value.
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         }
         cmbavVinsestado1.Name = "vVINSESTADO1";
         cmbavVinsestado1.WebTags = "";
         // The first state item's value is built from the number 0 formatted to one digit, while
         // the other items use literal strings.
         cmbavVinsestado1.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavVinsestado1.addItem("0", "Cargado", 0);
         cmbavVinsestado1.addItem("1", "En Acta", 0);
         cmbavVinsestado1.addItem("2", "En R14", 0);
         cmbavVinsestado1.addItem("3", "Usado", 0);
         if ( cmbavVinsestado1.ItemCount > 0 )
         {
            // State values are single digits, so width 1 is enough for 0 to 3 and Str needs no
            // trimming before being sent to the client.
            AV95VinsEstado1 = (short)(NumberUtil.Val( cmbavVinsestado1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV95VinsEstado1), 1, 0))), "."));
            AssignAttri("", false, "AV95VinsEstado1", StringUtil.Str( (decimal)(AV95VinsEstado1), 1, 0));
         }
         // Second filter row: it repeats the first row's lists exactly but reads and writes its
         // own AV21, AV22 and AV96 variables.
         cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersselector2.WebTags = "";
         cmbavDynamicfiltersselector2.addItem("VINSRUT", "Rut", 0);
         cmbavDynamicfiltersselector2.addItem("VINSFGNR", "FGNR", 0);
         cmbavDynamicfiltersselector2.addItem("VINSNOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector2.addItem("VINSAPELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector2.addItem("VINSESTADO", "Estado", 0);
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
         cmbavVinsestado2.Name = "vVINSESTADO2";
         cmbavVinsestado2.WebTags = "";
         cmbavVinsestado2.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavVinsestado2.addItem("0", "Cargado", 0);
         cmbavVinsestado2.addItem("1", "En Acta", 0);
         cmbavVinsestado2.addItem("2", "En R14", 0);
         cmbavVinsestado2.addItem("3", "Usado", 0);
         if ( cmbavVinsestado2.ItemCount > 0 )
         {
            AV96VinsEstado2 = (short)(NumberUtil.Val( cmbavVinsestado2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV96VinsEstado2), 1, 0))), "."));
            AssignAttri("", false, "AV96VinsEstado2", StringUtil.Str( (decimal)(AV96VinsEstado2), 1, 0));
         }
         // Third filter row: same lists again, bound to AV25, AV26 and AV97.
         cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersselector3.WebTags = "";
         cmbavDynamicfiltersselector3.addItem("VINSRUT", "Rut", 0);
         cmbavDynamicfiltersselector3.addItem("VINSFGNR", "FGNR", 0);
         cmbavDynamicfiltersselector3.addItem("VINSNOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector3.addItem("VINSAPELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector3.addItem("VINSESTADO", "Estado", 0);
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
         cmbavVinsestado3.Name = "vVINSESTADO3";
         cmbavVinsestado3.WebTags = "";
         cmbavVinsestado3.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavVinsestado3.addItem("0", "Cargado", 0);
         cmbavVinsestado3.addItem("1", "En Acta", 0);
         cmbavVinsestado3.addItem("2", "En R14", 0);
         cmbavVinsestado3.addItem("3", "Usado", 0);
         if ( cmbavVinsestado3.ItemCount > 0 )
         {
            AV97VinsEstado3 = (short)(NumberUtil.Val( cmbavVinsestado3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV97VinsEstado3), 1, 0))), "."));
            AssignAttri("", false, "AV97VinsEstado3", StringUtil.Str( (decimal)(AV97VinsEstado3), 1, 0));
         }
         // The grid column's combo name carries the current row index from sGXsfl_141_idx as a
         // suffix, so each rendered grid row gets its own control name.
         GXCCtl = "VINSESTADO_" + sGXsfl_141_idx;
         cmbVinsEstado.Name = GXCCtl;
         cmbVinsEstado.WebTags = "";
         cmbVinsEstado.addItem("0", "Cargado", 0);
         cmbVinsEstado.addItem("1", "En Acta", 0);
         cmbVinsEstado.addItem("2", "En R14", 0);
         cmbVinsEstado.addItem("3", "Usado", 0);
         if ( cmbVinsEstado.ItemCount > 0 )
         {
            // The row's state value is checked the same way, but nothing is sent with AssignAttri;
            // clearing n1475VinsEstado marks the value as not null.
            A1475VinsEstado = (short)(NumberUtil.Val( cmbVinsEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1475VinsEstado), 1, 0))), "."));
            n1475VinsEstado = false;
         }
      }
   }
}
