/*
 * Fills the combo boxes of a list page's filter area and grid, and reconciles each bound variable
 * with its combo. Three dynamic-filter rows each get a field selector, a "starts with / contains"
 * operator and a CarAdvisor status list. After each combo is filled, its AV variable is passed
 * through getValidValue and sent back with AssignAttri. The two grid combos take their names from
 * the row index sGXsfl_292_idx, so that index must already hold the wanted row when this runs.
 * Everything is read from and written to fields of the class; there are no parameters or return
 * value.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each combo block follows the same order: set Name and WebTags, add items, then, only if
      /// the combo has items, pass the bound variable through getValidValue and store the result.
      /// The items must exist before getValidValue is called, because it checks against the item
      /// list.
      /// </summary>
      protected void init_web_controls( )
      {
         // The Name given here, with its leading v, is the control name the page uses for this
         // combo; rows 2 and 3 differ only by the trailing digit.
         cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersselector1.WebTags = "";
         // The same 19 selector keys, from CCSGRUPOID to INT_VIN, are added in this order in all
         // three filter rows. Each key is paired with the label the user sees, and the third
         // argument is 0 for every item.
         cmbavDynamicfiltersselector1.addItem("CCSGRUPOID", "Sistema", 0);
         cmbavDynamicfiltersselector1.addItem("CCSCODIGO", "HDL", 0);
         cmbavDynamicfiltersselector1.addItem("INT_AGENTE", "Agente", 0);
         cmbavDynamicfiltersselector1.addItem("INT_TIPODOCTO", "Tipo Documento", 0);
         cmbavDynamicfiltersselector1.addItem("INT_NUMERO", "Número", 0);
         cmbavDynamicfiltersselector1.addItem("INT_RUT", "RUT", 0);
         cmbavDynamicfiltersselector1.addItem("INT_CCSNOMBRE", "VELRANEX Nombre", 0);
         cmbavDynamicfiltersselector1.addItem("INT_CCSEMPRESA", "VELRANEX Empresa", 0);
         cmbavDynamicfiltersselector1.addItem("INT_NOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector1.addItem("INT_APELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector1.addItem("INT_NOMBREEMPRESA", "Nombre Empresa", 0);
         cmbavDynamicfiltersselector1.addItem("INT_CORREO", "Correo", 0);
         cmbavDynamicfiltersselector1.addItem("INT_POSTCARADVISOR", "CarAdvisor", 0);
         cmbavDynamicfiltersselector1.addItem("INT_FECHACREACION", "Fecha Creación", 0);
         cmbavDynamicfiltersselector1.addItem("INT_OT_FECHACIERRE", "Fecha Cierre", 0);
         cmbavDynamicfiltersselector1.addItem("INT_UPLOADFECHA", "Fecha Carga", 0);
         cmbavDynamicfiltersselector1.addItem("INT_UPLOADHORA", "Hora Carga", 0);
         cmbavDynamicfiltersselector1.addItem("INT_SFID", "SF ID", 0);
         cmbavDynamicfiltersselector1.addItem("INT_VIN", "VIN", 0);
         // This check is always true here, since 19 items were just added; the same guard wraps
         // every combo in the method.
         if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
         {
            // The selector string goes through the combo unchanged in form. Its result is assigned
            // back and pushed under the variable's name so the page shows the value that was kept.
            AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
            AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         }
         cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
         cmbavDynamicfiltersoperator1.WebTags = "";
         // The operator keys are the strings "0" and "1", and they are read back as short values.
         cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
         cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
         if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
         {
            // The short is formatted as a four-wide number, trimmed, checked by the combo and
            // parsed back with "." as decimal separator. For example, operator 1 is formatted as "
            // 1", trimmed to "1", matches the "Contiene" item, and Val returns 1.
            AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
            // LTrimStr sends the number without the left padding that Str adds, so 1 travels as
            // "1".
            AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         }
         cmbavInt_postcaradvisor1.Name = "vINT_POSTCARADVISOR1";
         cmbavInt_postcaradvisor1.WebTags = "";
         cmbavInt_postcaradvisor1.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavInt_postcaradvisor1.addItem("0", "No se ha Enviado", 0);
         cmbavInt_postcaradvisor1.addItem("1", "Se Envio", 0);
         cmbavInt_postcaradvisor1.addItem("2", "No Cumple", 0);
         cmbavInt_postcaradvisor1.addItem("3", "Error Fecha", 0);
         cmbavInt_postcaradvisor1.addItem("4", "Sin KVPS", 0);
         cmbavInt_postcaradvisor1.addItem("5", "OT Destino Bloqueada", 0);
         cmbavInt_postcaradvisor1.addItem("6", "No Envia por Marca", 0);
         cmbavInt_postcaradvisor1.addItem("7", "Para Envio", 0);
         cmbavInt_postcaradvisor1.addItem("8", "Rut VELRANEX", 0);
         cmbavInt_postcaradvisor1.addItem("9", "Homologada", 0);
         if ( cmbavInt_postcaradvisor1.ItemCount > 0 )
         {
            // Status codes are formatted one digit wide, which covers the keys 0 through 9. For
            // example, 7 becomes "7", matches "Para Envio", and parses back to 7.
            AV202INT_POSTCarAdvisor1 = (short)(NumberUtil.Val( cmbavInt_postcaradvisor1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV202INT_POSTCarAdvisor1), 1, 0))), "."));
            // Unlike the operator, Str is used here without trimming; a one-digit value fills the
            // width of 1, so no padding is added.
            AssignAttri("", false, "AV202INT_POSTCarAdvisor1", StringUtil.Str( (decimal)(AV202INT_POSTCarAdvisor1), 1, 0));
         }
         // The second filter row repeats the first row's lists exactly, bound to AV21, AV22 and
         // AV214 instead.
         cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersselector2.WebTags = "";
         cmbavDynamicfiltersselector2.addItem("CCSGRUPOID", "Sistema", 0);
         cmbavDynamicfiltersselector2.addItem("CCSCODIGO", "HDL", 0);
         cmbavDynamicfiltersselector2.addItem("INT_AGENTE", "Agente", 0);
         cmbavDynamicfiltersselector2.addItem("INT_TIPODOCTO", "Tipo Documento", 0);
         cmbavDynamicfiltersselector2.addItem("INT_NUMERO", "Número", 0);
         cmbavDynamicfiltersselector2.addItem("INT_RUT", "RUT", 0);
         cmbavDynamicfiltersselector2.addItem("INT_CCSNOMBRE", "VELRANEX Nombre", 0);
         cmbavDynamicfiltersselector2.addItem("INT_CCSEMPRESA", "VELRANEX Empresa", 0);
         cmbavDynamicfiltersselector2.addItem("INT_NOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector2.addItem("INT_APELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector2.addItem("INT_NOMBREEMPRESA", "Nombre Empresa", 0);
         cmbavDynamicfiltersselector2.addItem("INT_CORREO", "Correo", 0);
         cmbavDynamicfiltersselector2.addItem("INT_POSTCARADVISOR", "CarAdvisor", 0);
         cmbavDynamicfiltersselector2.addItem("INT_FECHACREACION", "Fecha Creación", 0);
         cmbavDynamicfiltersselector2.addItem("INT_OT_FECHACIERRE", "Fecha Cierre", 0);
         cmbavDynamicfiltersselector2.addItem("INT_UPLOADFECHA", "Fecha Carga", 0);
         cmbavDynamicfiltersselector2.addItem("INT_UPLOADHORA", "Hora Carga", 0);
         cmbavDynamicfiltersselector2.addItem("INT_SFID", "SF ID", 0);
         cmbavDynamicfiltersselector2.addItem("INT_VIN", "VIN", 0);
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
         cmbavInt_postcaradvisor2.Name = "vINT_POSTCARADVISOR2";
         cmbavInt_postcaradvisor2.WebTags = "";
         cmbavInt_postcaradvisor2.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavInt_postcaradvisor2.addItem("0", "No se ha Enviado", 0);
         cmbavInt_postcaradvisor2.addItem("1", "Se Envio", 0);
         cmbavInt_postcaradvisor2.addItem("2", "No Cumple", 0);
         cmbavInt_postcaradvisor2.addItem("3", "Error Fecha", 0);
         cmbavInt_postcaradvisor2.addItem("4", "Sin KVPS", 0);
         cmbavInt_postcaradvisor2.addItem("5", "OT Destino Bloqueada", 0);
         cmbavInt_postcaradvisor2.addItem("6", "No Envia por Marca", 0);
         cmbavInt_postcaradvisor2.addItem("7", "Para Envio", 0);
         cmbavInt_postcaradvisor2.addItem("8", "Rut VELRANEX", 0);
         cmbavInt_postcaradvisor2.addItem("9", "Homologada", 0);
         if ( cmbavInt_postcaradvisor2.ItemCount > 0 )
         {
            AV214INT_POSTCarAdvisor2 = (short)(NumberUtil.Val( cmbavInt_postcaradvisor2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV214INT_POSTCarAdvisor2), 1, 0))), "."));
            AssignAttri("", false, "AV214INT_POSTCarAdvisor2", StringUtil.Str( (decimal)(AV214INT_POSTCarAdvisor2), 1, 0));
         }
         // The third filter row is built the same way, bound to AV25, AV26 and AV226.
         cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersselector3.WebTags = "";
         cmbavDynamicfiltersselector3.addItem("CCSGRUPOID", "Sistema", 0);
         cmbavDynamicfiltersselector3.addItem("CCSCODIGO", "HDL", 0);
         cmbavDynamicfiltersselector3.addItem("INT_AGENTE", "Agente", 0);
         cmbavDynamicfiltersselector3.addItem("INT_TIPODOCTO", "Tipo Documento", 0);
         cmbavDynamicfiltersselector3.addItem("INT_NUMERO", "Número", 0);
         cmbavDynamicfiltersselector3.addItem("INT_RUT", "RUT", 0);
         cmbavDynamicfiltersselector3.addItem("INT_CCSNOMBRE", "VELRANEX Nombre", 0);
         cmbavDynamicfiltersselector3.addItem("INT_CCSEMPRESA", "VELRANEX Empresa", 0);
         cmbavDynamicfiltersselector3.addItem("INT_NOMBRES", "Nombres", 0);
         cmbavDynamicfiltersselector3.addItem("INT_APELLIDOS", "Apellidos", 0);
         cmbavDynamicfiltersselector3.addItem("INT_NOMBREEMPRESA", "Nombre Empresa", 0);
         cmbavDynamicfiltersselector3.addItem("INT_CORREO", "Correo", 0);
         cmbavDynamicfiltersselector3.addItem("INT_POSTCARADVISOR", "CarAdvisor", 0);
         cmbavDynamicfiltersselector3.addItem("INT_FECHACREACION", "Fecha Creación", 0);
         cmbavDynamicfiltersselector3.addItem("INT_OT_FECHACIERRE", "Fecha Cierre", 0);
         cmbavDynamicfiltersselector3.addItem("INT_UPLOADFECHA", "Fecha Carga", 0);
         cmbavDynamicfiltersselector3.addItem("INT_UPLOADHORA", "Hora Carga", 0);
         cmbavDynamicfiltersselector3.addItem("INT_SFID", "SF ID", 0);
         cmbavDynamicfiltersselector3.addItem("INT_VIN", "VIN", 0);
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
         cmbavInt_postcaradvisor3.Name = "vINT_POSTCARADVISOR3";
         cmbavInt_postcaradvisor3.WebTags = "";
         cmbavInt_postcaradvisor3.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "Todos", 0);
         cmbavInt_postcaradvisor3.addItem("0", "No se ha Enviado", 0);
         cmbavInt_postcaradvisor3.addItem("1", "Se Envio", 0);
         cmbavInt_postcaradvisor3.addItem("2", "No Cumple", 0);
         cmbavInt_postcaradvisor3.addItem("3", "Error Fecha", 0);
         cmbavInt_postcaradvisor3.addItem("4", "Sin KVPS", 0);
         cmbavInt_postcaradvisor3.addItem("5", "OT Destino Bloqueada", 0);
         cmbavInt_postcaradvisor3.addItem("6", "No Envia por Marca", 0);
         cmbavInt_postcaradvisor3.addItem("7", "Para Envio", 0);
         cmbavInt_postcaradvisor3.addItem("8", "Rut VELRANEX", 0);
         cmbavInt_postcaradvisor3.addItem("9", "Homologada", 0);
         if ( cmbavInt_postcaradvisor3.ItemCount > 0 )
         {
            AV226INT_POSTCarAdvisor3 = (short)(NumberUtil.Val( cmbavInt_postcaradvisor3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV226INT_POSTCarAdvisor3), 1, 0))), "."));
            AssignAttri("", false, "AV226INT_POSTCarAdvisor3", StringUtil.Str( (decimal)(AV226INT_POSTCarAdvisor3), 1, 0));
         }
         // Grid-row controls get a name made from the base name plus sGXsfl_292_idx, so each row's
         // combo has its own name. If the index string were "0001", the name would be
         // INT_POSTCARADVISOR_0001. GXCCtl is reused for each such name, so it holds only the most
         // recent one.
         GXCCtl = "INT_POSTCARADVISOR_" + sGXsfl_292_idx;
         cmbINT_POSTCarAdvisor.Name = GXCCtl;
         cmbINT_POSTCarAdvisor.WebTags = "";
         cmbINT_POSTCarAdvisor.addItem("0", "No se ha Enviado", 0);
         cmbINT_POSTCarAdvisor.addItem("1", "Se Envio", 0);
         cmbINT_POSTCarAdvisor.addItem("2", "No Cumple", 0);
         cmbINT_POSTCarAdvisor.addItem("3", "Error Fecha", 0);
         cmbINT_POSTCarAdvisor.addItem("4", "Sin KVPS", 0);
         cmbINT_POSTCarAdvisor.addItem("5", "OT Destino Bloqueada", 0);
         cmbINT_POSTCarAdvisor.addItem("6", "No Envia por Marca", 0);
         cmbINT_POSTCarAdvisor.addItem("7", "Para Envio", 0);
         cmbINT_POSTCarAdvisor.addItem("8", "Rut VELRANEX", 0);
         cmbINT_POSTCarAdvisor.addItem("9", "Homologada", 0);
         if ( cmbINT_POSTCarAdvisor.ItemCount > 0 )
         {
            // The row attribute is reconciled the same way as the filter variables, but it is not
            // sent with AssignAttri. It only changes its own field.
            A967INT_POSTCarAdvisor = (short)(NumberUtil.Val( cmbINT_POSTCarAdvisor.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A967INT_POSTCarAdvisor), 1, 0))), "."));
            // The paired n flag is cleared together with each assignment to
            // A967INT_POSTCarAdvisor.
            n967INT_POSTCarAdvisor = false;
         }
         // The OT type combo for the row is named the same way, from its base name plus the row
         // index.
         GXCCtl = "INT_OT_TIPO_" + sGXsfl_292_idx;
         cmbINT_OT_Tipo.Name = GXCCtl;
         cmbINT_OT_Tipo.WebTags = "";
         // No items are added to this combo in this method, so the block runs only if the combo
         // already holds items when the method is called.
         if ( cmbINT_OT_Tipo.ItemCount > 0 )
         {
            // The value stays a string, so it goes to getValidValue without any numeric formatting
            // or parsing.
            A444INT_OT_Tipo = cmbINT_OT_Tipo.getValidValue(A444INT_OT_Tipo);
            // As with the status attribute, the n flag for A444INT_OT_Tipo is cleared right after
            // the value is set.
            n444INT_OT_Tipo = false;
         }
      }
   }
}
