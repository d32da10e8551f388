/*
 * Fills three pairs of filter combo boxes on this web page. Each pair has a field selector and an
 * operator, and each is numbered 1 to 3. After a combo is filled, the page variable bound to it is
 * run back through the combo's getValidValue. That result is stored in the variable and passed to
 * AssignAttri under the variable's own name. The three pairs hold the same item lists and follow
 * the same steps, so an edit to one list usually has to be repeated in the other two.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description for jsonvehiclesalesww.
	/// </summary>
	public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
        /// <summary>
        /// Builds each combo in order: set its Name, clear its WebTags, add its items, then
        /// reconcile the bound variable. The items must be added before getValidValue runs, because
        /// that call is made against the combo's item list.
        /// </summary>
        protected void init_web_controls()
        {
            // The name "vDYNAMICFILTERSSELECTOR1" pairs this combo with the variable
            // AV17DynamicFiltersSelector1, reconciled below.
            cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
            cmbavDynamicfiltersselector1.WebTags = "";
            // Each addItem takes a key, a display label and 0. The key, such as "TBCOUNTRY", is
            // the value the selector variable holds, and the label, such as "Pais", is the text
            // shown. This list of 19 keys is repeated unchanged for selectors 2 and 3.
            cmbavDynamicfiltersselector1.addItem("TBCOUNTRY", "Pais", 0);
            cmbavDynamicfiltersselector1.addItem("CCSGRUPOID", "Sistema", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTASUCURSALID", "Sucursal ID", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTASUCURSAL", "Sucursal", 0);
            cmbavDynamicfiltersselector1.addItem("VSRECORDID", "Record ID", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAEMPRESAID", "Empresa ID", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAVENDEDORID", "Vendedor ID", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAMARCAID", "Marca ID", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAVIN", "Vin", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTACLIENTERUT", "Cliente RUT", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTACLIENTERAZONSOCIAL", "Razón Social", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAHOMOLOGADO", "Homologado", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAFECHAENTREGA", "Fecha Entrega", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAFECHADOCUMENTO", "Fecha Documento", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTACLIENTEFECHANACIMIENTO", "Cliente Fecha Nacimiento", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAPROCESOFECHAENVIO", "Proceso Fecha Envio", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTAREVERSAFECHADOCUMENTO", "Reversa Fecha Documento", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTACARGAFECHA", "Carga Fecha", 0);
            cmbavDynamicfiltersselector1.addItem("VSVTACARGAHORA", "Carga Hora", 0);
            // The count is 19 at this point because the items were just added, so the block below
            // runs.
            if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
            {
               // The reconciled string replaces AV17DynamicFiltersSelector1, and AssignAttri then
               // sends the new value under the variable's name.
               AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
               AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
            }
            // The operator combo offers only two keys, "0" (Comienza con) and "1" (Contiene). Its
            // bound variable is a short, so the value must go through text and back.
            cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
            cmbavDynamicfiltersoperator1.WebTags = "";
            cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
            if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
            {
               // The round trip from short to string to short works in steps. Str writes the value
               // 4 wide with no decimals, Trim strips the padding, and getValidValue checks the
               // text against the keys "0" and "1". Val then parses the result with "." as the
               // decimal point, and the cast returns it to a short. For example, 1 becomes "   1",
               // then "1", then 1 again.
               AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
               // LTrimStr formats the short without leading blanks, so a value of 1 is sent as
               // "1". This matches the item key format used above.
               AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            }
            // Second selector, with the same keys and labels as the first. It is bound to
            // AV21DynamicFiltersSelector2.
            cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
            cmbavDynamicfiltersselector2.WebTags = "";
            cmbavDynamicfiltersselector2.addItem("TBCOUNTRY", "Pais", 0);
            cmbavDynamicfiltersselector2.addItem("CCSGRUPOID", "Sistema", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTASUCURSALID", "Sucursal ID", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTASUCURSAL", "Sucursal", 0);
            cmbavDynamicfiltersselector2.addItem("VSRECORDID", "Record ID", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAEMPRESAID", "Empresa ID", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAVENDEDORID", "Vendedor ID", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAMARCAID", "Marca ID", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAVIN", "Vin", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTACLIENTERUT", "Cliente RUT", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTACLIENTERAZONSOCIAL", "Razón Social", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAHOMOLOGADO", "Homologado", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAFECHAENTREGA", "Fecha Entrega", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAFECHADOCUMENTO", "Fecha Documento", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTACLIENTEFECHANACIMIENTO", "Cliente Fecha Nacimiento", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAPROCESOFECHAENVIO", "Proceso Fecha Envio", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTAREVERSAFECHADOCUMENTO", "Reversa Fecha Documento", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTACARGAFECHA", "Carga Fecha", 0);
            cmbavDynamicfiltersselector2.addItem("VSVTACARGAHORA", "Carga Hora", 0);
            if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
            {
               // This follows the same reconcile-then-assign step as the first selector, using the
               // second selector's variable.
               AV21DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV21DynamicFiltersSelector2);
               AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
            }
            // Second operator, with the same two keys. It is bound to the short
            // AV22DynamicFiltersOperator2.
            cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
            cmbavDynamicfiltersoperator2.WebTags = "";
            cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
            if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
            {
               // The same Str, Trim, getValidValue and Val round trip as the first operator,
               // applied to AV22DynamicFiltersOperator2.
               AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0))), "."));
               AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
            }
            // Third selector, with the same 19 items as the first two. It is bound to
            // AV25DynamicFiltersSelector3.
            cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
            cmbavDynamicfiltersselector3.WebTags = "";
            cmbavDynamicfiltersselector3.addItem("TBCOUNTRY", "Pais", 0);
            cmbavDynamicfiltersselector3.addItem("CCSGRUPOID", "Sistema", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTASUCURSALID", "Sucursal ID", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTASUCURSAL", "Sucursal", 0);
            cmbavDynamicfiltersselector3.addItem("VSRECORDID", "Record ID", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAEMPRESAID", "Empresa ID", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAVENDEDORID", "Vendedor ID", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAMARCAID", "Marca ID", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAVIN", "Vin", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTACLIENTERUT", "Cliente RUT", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTACLIENTERAZONSOCIAL", "Razón Social", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAHOMOLOGADO", "Homologado", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAFECHAENTREGA", "Fecha Entrega", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAFECHADOCUMENTO", "Fecha Documento", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTACLIENTEFECHANACIMIENTO", "Cliente Fecha Nacimiento", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAPROCESOFECHAENVIO", "Proceso Fecha Envio", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTAREVERSAFECHADOCUMENTO", "Reversa Fecha Documento", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTACARGAFECHA", "Carga Fecha", 0);
            cmbavDynamicfiltersselector3.addItem("VSVTACARGAHORA", "Carga Hora", 0);
            if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
            {
               // Reconciles and assigns the third selector's variable, as was done for the first
               // and second.
               AV25DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV25DynamicFiltersSelector3);
               AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
            }
            cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
            cmbavDynamicfiltersoperator3.WebTags = "";
            cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
            if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
            {
               // The third operator goes through the same numeric round trip into
               // AV26DynamicFiltersOperator3. The assignment on the next line then sends it as a
               // trimmed string.
               AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0))), "."));
               AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
            }
         }
	}
}
