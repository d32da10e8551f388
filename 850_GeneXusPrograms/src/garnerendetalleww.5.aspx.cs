/*
 * Builds the option lists for three rows of dynamic filters, where each row pairs a field selector
 * combo with an operator combo. Each selector gets the same 27 field keys with Spanish labels, and
 * each operator gets two entries, "0" for "Comienza con" and "1" for "Contiene". After each combo
 * is filled, its bound variable is passed through getValidValue, so the value is checked against
 * the list just built. AssignAttri then publishes the result under the variable's name. Items must
 * be added before getValidValue runs, because it can only match against entries already present.
 */
using System;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GxClasses.Web;

namespace GeneXus.Programs
{
	public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		#region ExtendedUI
		/// <summary>
		/// Fills the six combos and reconciles their bound variables, in the order selector then
		/// operator for rows 1, 2 and 3; the rows share no state, so each pair can be edited
		/// independently.
		/// </summary>
		protected void init_web_controls( )
		{
			// The control name follows the pattern vDYNAMICFILTERSSELECTORn, with n as the row
			// number 1 to 3, and the other five combos use the same pattern.
			cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
			cmbavDynamicfiltersselector1.WebTags = "";
			// The first argument is the key kept in AV17DynamicFiltersSelector1 and the second is
			// the label shown, so adding or renaming a filter field means changing this list and
			// the identical lists for rows 2 and 3 together.
			cmbavDynamicfiltersselector1.addItem("CCSGRUPOID", "Sistema", 0);
			cmbavDynamicfiltersselector1.addItem("CCSCODIGO", "HDL", 0);
			cmbavDynamicfiltersselector1.addItem("INT_AGENTE", "Agente", 0);
			cmbavDynamicfiltersselector1.addItem("INT_TIPODOCTO", "Tipo Documento", 0);
			cmbavDynamicfiltersselector1.addItem("INT_NUMERO", "Número", 0);
			cmbavDynamicfiltersselector1.addItem("INT_RUT", "RUT", 0);
			cmbavDynamicfiltersselector1.addItem("INT_CCSNOMBRE", "VELRANEX Nombre", 0);
			cmbavDynamicfiltersselector1.addItem("INT_CCSEMPRESA", "VELRANEX Empresa", 0);
			cmbavDynamicfiltersselector1.addItem("INT_NOMBRES", "Nombres", 0);
			cmbavDynamicfiltersselector1.addItem("INT_CLIENTENORA", "Tratamiento", 0);
			cmbavDynamicfiltersselector1.addItem("INT_APELLIDOS", "Apellidos", 0);
			cmbavDynamicfiltersselector1.addItem("INT_NOMBREEMPRESA", "Nombre Empresa", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_LINEA", "Línea", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_CODIGO", "Codigo", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_DESCRIPCION", "Descripción", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_CANTIDAD", "Cantidad", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_PRECIO", "Precio", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_DESCUENTO", "Descuento", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_TOTAL", "Total", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_TIPOREPUESTO", "Tipo Repuesto", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_SERVICIO", "Servicio", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_ASESOR", "Asesor", 0);
			cmbavDynamicfiltersselector1.addItem("INT_ALL_MECANICO", "Mecánico", 0);
			cmbavDynamicfiltersselector1.addItem("INT_FECHACREACION", "Fecha Creación", 0);
			cmbavDynamicfiltersselector1.addItem("INT_OT_FECHACIERRE", "Fecha Cierre", 0);
			cmbavDynamicfiltersselector1.addItem("INT_UPLOADFECHA", "Fecha Carga", 0);
			cmbavDynamicfiltersselector1.addItem("INT_UPLOADHORA", "Hora Carga", 0);
			// The value is reconciled only when the combo has entries, and after the 27 addItem
			// calls above this branch is taken.
			if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
			{
				// Replaces the current selector value with what getValidValue returns for it
				// against the keys just added.
				AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
				// Pushes the reconciled selector value to the page under the variable name
				// AV17DynamicFiltersSelector1.
				AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			}
			cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
			cmbavDynamicfiltersoperator1.WebTags = "";
			// Operator keys are the digit strings "0" and "1", because the short variable is
			// matched against them as text below.
			cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
			cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
			if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
			{
				// Round-trips the short through text. For example, 1 becomes Str(1,4,0), a
				// four-wide string that Trim reduces to "1". That string is checked by
				// getValidValue and then parsed back with NumberUtil.Val, using "." as the decimal
				// separator.
				AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
				// Sends the operator as left-trimmed text, so 1 is published as "1" and not as a
				// padded four-character string.
				AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			}
			// Row 2 repeats the row 1 setup with its own control and the variable
			// AV25DynamicFiltersSelector2.
			cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
			cmbavDynamicfiltersselector2.WebTags = "";
			// This list must stay identical to rows 1 and 3 so that any field can be chosen in any
			// row.
			cmbavDynamicfiltersselector2.addItem("CCSGRUPOID", "Sistema", 0);
			cmbavDynamicfiltersselector2.addItem("CCSCODIGO", "HDL", 0);
			cmbavDynamicfiltersselector2.addItem("INT_AGENTE", "Agente", 0);
			cmbavDynamicfiltersselector2.addItem("INT_TIPODOCTO", "Tipo Documento", 0);
			cmbavDynamicfiltersselector2.addItem("INT_NUMERO", "Número", 0);
			cmbavDynamicfiltersselector2.addItem("INT_RUT", "RUT", 0);
			cmbavDynamicfiltersselector2.addItem("INT_CCSNOMBRE", "VELRANEX Nombre", 0);
			cmbavDynamicfiltersselector2.addItem("INT_CCSEMPRESA", "VELRANEX Empresa", 0);
			cmbavDynamicfiltersselector2.addItem("INT_NOMBRES", "Nombres", 0);
			cmbavDynamicfiltersselector2.addItem("INT_CLIENTENORA", "Tratamiento", 0);
			cmbavDynamicfiltersselector2.addItem("INT_APELLIDOS", "Apellidos", 0);
			cmbavDynamicfiltersselector2.addItem("INT_NOMBREEMPRESA", "Nombre Empresa", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_LINEA", "Línea", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_CODIGO", "Codigo", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_DESCRIPCION", "Descripción", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_CANTIDAD", "Cantidad", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_PRECIO", "Precio", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_DESCUENTO", "Descuento", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_TOTAL", "Total", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_TIPOREPUESTO", "Tipo Repuesto", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_SERVICIO", "Servicio", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_ASESOR", "Asesor", 0);
			cmbavDynamicfiltersselector2.addItem("INT_ALL_MECANICO", "Mecánico", 0);
			cmbavDynamicfiltersselector2.addItem("INT_FECHACREACION", "Fecha Creación", 0);
			cmbavDynamicfiltersselector2.addItem("INT_OT_FECHACIERRE", "Fecha Cierre", 0);
			cmbavDynamicfiltersselector2.addItem("INT_UPLOADFECHA", "Fecha Carga", 0);
			cmbavDynamicfiltersselector2.addItem("INT_UPLOADHORA", "Hora Carga", 0);
			if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
			{
				// Reconciles row 2's selector value against the keys just added, in the same way
				// as row 1.
				AV25DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV25DynamicFiltersSelector2);
				AssignAttri("", false, "AV25DynamicFiltersSelector2", AV25DynamicFiltersSelector2);
			}
			cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
			cmbavDynamicfiltersoperator2.WebTags = "";
			// Row 2 uses the same two operator keys, "0" and "1", as the other rows.
			cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
			cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
			if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
			{
				// Applies row 1's text round trip to AV26DynamicFiltersOperator2, so a value like
				// 0 is checked as "0" and parsed back to 0.
				AV26DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0))), "."));
				// Publishes row 2's operator as trimmed text under AV26DynamicFiltersOperator2.
				AssignAttri("", false, "AV26DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
			}
			// Row 3 is the last filter row, backed by AV33DynamicFiltersSelector3 and
			// AV34DynamicFiltersOperator3.
			cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
			cmbavDynamicfiltersselector3.WebTags = "";
			// This list is the third copy of the 27 field keys, and its order and keys match rows
			// 1 and 2.
			cmbavDynamicfiltersselector3.addItem("CCSGRUPOID", "Sistema", 0);
			cmbavDynamicfiltersselector3.addItem("CCSCODIGO", "HDL", 0);
			cmbavDynamicfiltersselector3.addItem("INT_AGENTE", "Agente", 0);
			cmbavDynamicfiltersselector3.addItem("INT_TIPODOCTO", "Tipo Documento", 0);
			cmbavDynamicfiltersselector3.addItem("INT_NUMERO", "Número", 0);
			cmbavDynamicfiltersselector3.addItem("INT_RUT", "RUT", 0);
			cmbavDynamicfiltersselector3.addItem("INT_CCSNOMBRE", "VELRANEX Nombre", 0);
			cmbavDynamicfiltersselector3.addItem("INT_CCSEMPRESA", "VELRANEX Empresa", 0);
			cmbavDynamicfiltersselector3.addItem("INT_NOMBRES", "Nombres", 0);
			cmbavDynamicfiltersselector3.addItem("INT_CLIENTENORA", "Tratamiento", 0);
			cmbavDynamicfiltersselector3.addItem("INT_APELLIDOS", "Apellidos", 0);
			cmbavDynamicfiltersselector3.addItem("INT_NOMBREEMPRESA", "Nombre Empresa", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_LINEA", "Línea", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_CODIGO", "Codigo", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_DESCRIPCION", "Descripción", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_CANTIDAD", "Cantidad", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_PRECIO", "Precio", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_DESCUENTO", "Descuento", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_TOTAL", "Total", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_TIPOREPUESTO", "Tipo Repuesto", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_SERVICIO", "Servicio", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_ASESOR", "Asesor", 0);
			cmbavDynamicfiltersselector3.addItem("INT_ALL_MECANICO", "Mecánico", 0);
			cmbavDynamicfiltersselector3.addItem("INT_FECHACREACION", "Fecha Creación", 0);
			cmbavDynamicfiltersselector3.addItem("INT_OT_FECHACIERRE", "Fecha Cierre", 0);
			cmbavDynamicfiltersselector3.addItem("INT_UPLOADFECHA", "Fecha Carga", 0);
			cmbavDynamicfiltersselector3.addItem("INT_UPLOADHORA", "Hora Carga", 0);
			if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
			{
				// Reconciles row 3's selector value against this combo's items before it is
				// published.
				AV33DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV33DynamicFiltersSelector3);
				// Publishes row 3's selector value to the page under AV33DynamicFiltersSelector3.
				AssignAttri("", false, "AV33DynamicFiltersSelector3", AV33DynamicFiltersSelector3);
			}
			cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
			cmbavDynamicfiltersoperator3.WebTags = "";
			// Row 3 gets the same operator keys as rows 1 and 2, keeping "0" and "1" consistent
			// across all rows.
			cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
			cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
			if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
			{
				// Same round trip as rows 1 and 2: the operator is formatted to four characters,
				// trimmed, checked against "0" or "1", and parsed back to a short.
				AV34DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0))), "."));
				// The last assignment in the method, which publishes row 3's operator so all six
				// reconciled values are sent to the page.
				AssignAttri("", false, "AV34DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
			}
		}
		#endregion
	}
}
