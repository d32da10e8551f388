/*
 * Builds three identical dynamic-filter rows for a web list page, each made of a field selector
 * combo and a match-operator combo. init_web_controls names each combo, fills it with fixed
 * key/label items, and then reconciles the bound variable with the new item list. Each reconciled
 * value goes back through AssignAttri, so the page state reflects the value the list accepts. The
 * method must run after the combo objects exist and before the values are rendered or used.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class otabiertasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works row by row in the same pattern: fill the selector, reconcile its variable, then
		/// fill the operator and reconcile it. Any change to the field list has to be repeated in
		/// all three rows to keep them alike.
		/// </summary>
		protected void init_web_controls( )
		{
			// The control Name is the variable name with a leading "v", which ties the combo to
			// AV17DynamicFiltersSelector1 in the posted form.
			cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
			cmbavDynamicfiltersselector1.WebTags = "";
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("CCSGRUPOID", "Sistema", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTAGENTE", "Agente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTHDL", "HDL", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTNUMERO", "Numero", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTTIPO", "Tipo", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTMARCA", "Marca", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTVIN", "VIN", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTPATENTE", "Patente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTRUTCLIENTE", "Rut Cliente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OTNOMBRECLIENTE", "Cliente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector1).addItem("OT_FECHACARGA", "Fecha Carga", 0);
			// The item count is checked so validation only runs once the list has items. The keys,
			// such as "OTVIN", are what gets stored; the second argument is only the visible
			// label.
			if ( ((GXWebListControl) cmbavDynamicfiltersselector1).ItemCount > 0 )
			{
				// The current value is passed through getValidValue and the result replaces it, so
				// the variable is checked against the items just added.
				AV17DynamicFiltersSelector1 = ((GXWebListControl) cmbavDynamicfiltersselector1).getValidValue(AV17DynamicFiltersSelector1);
				AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			}
			// The operator combo stores a numeric code as a string key: "0" is labelled "Comienza
			// con" and "1" is labelled "Contiene".
			cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
			cmbavDynamicfiltersoperator1.WebTags = "";
			((GXWebListControl) cmbavDynamicfiltersoperator1).addItem("0", "Comienza con", 0);
			((GXWebListControl) cmbavDynamicfiltersoperator1).addItem("1", "Contiene", 0);
			if ( ((GXWebListControl) cmbavDynamicfiltersoperator1).ItemCount > 0 )
			{
				// The short is turned into text, validated and parsed back. For example, 1 is
				// formatted by Str with width 4 and no decimals, Trim removes the padding to give
				// "1", which matches the item key, and Val with "." as the decimal separator
				// returns 1 to the short.
				AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( ((GXWebListControl) cmbavDynamicfiltersoperator1).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
				// LTrimStr sends the value without leading blanks, so the client receives "1"
				// rather than a padded string.
				AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			}
			// The second row repeats the first, using the same keys and labels but its own AV29
			// and AV30 variables.
			cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
			cmbavDynamicfiltersselector2.WebTags = "";
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("CCSGRUPOID", "Sistema", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTAGENTE", "Agente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTHDL", "HDL", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTNUMERO", "Numero", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTTIPO", "Tipo", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTMARCA", "Marca", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTVIN", "VIN", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTPATENTE", "Patente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTRUTCLIENTE", "Rut Cliente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OTNOMBRECLIENTE", "Cliente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector2).addItem("OT_FECHACARGA", "Fecha Carga", 0);
			if ( ((GXWebListControl) cmbavDynamicfiltersselector2).ItemCount > 0 )
			{
				// The same reconciliation as row one is done here against the row-two selector
				// list.
				AV29DynamicFiltersSelector2 = ((GXWebListControl) cmbavDynamicfiltersselector2).getValidValue(AV29DynamicFiltersSelector2);
				AssignAttri("", false, "AV29DynamicFiltersSelector2", AV29DynamicFiltersSelector2);
			}
			cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
			cmbavDynamicfiltersoperator2.WebTags = "";
			((GXWebListControl) cmbavDynamicfiltersoperator2).addItem("0", "Comienza con", 0);
			((GXWebListControl) cmbavDynamicfiltersoperator2).addItem("1", "Contiene", 0);
			if ( ((GXWebListControl) cmbavDynamicfiltersoperator2).ItemCount > 0 )
			{
				// The same text round trip as row one is used, so a stored 0 or 1 keeps its value.
				AV30DynamicFiltersOperator2 = (short)(NumberUtil.Val( ((GXWebListControl) cmbavDynamicfiltersoperator2).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0))), "."));
				AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
			}
			// The third row repeats the pattern and binds to the AV41 and AV42 variables.
			cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
			cmbavDynamicfiltersselector3.WebTags = "";
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("CCSGRUPOID", "Sistema", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTAGENTE", "Agente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTHDL", "HDL", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTNUMERO", "Numero", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTTIPO", "Tipo", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTMARCA", "Marca", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTVIN", "VIN", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTPATENTE", "Patente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTRUTCLIENTE", "Rut Cliente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OTNOMBRECLIENTE", "Cliente", 0);
			((GXWebListControl) cmbavDynamicfiltersselector3).addItem("OT_FECHACARGA", "Fecha Carga", 0);
			if ( ((GXWebListControl) cmbavDynamicfiltersselector3).ItemCount > 0 )
			{
				AV41DynamicFiltersSelector3 = ((GXWebListControl) cmbavDynamicfiltersselector3).getValidValue(AV41DynamicFiltersSelector3);
				AssignAttri("", false, "AV41DynamicFiltersSelector3", AV41DynamicFiltersSelector3);
			}
			cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
			cmbavDynamicfiltersoperator3.WebTags = "";
			((GXWebListControl) cmbavDynamicfiltersoperator3).addItem("0", "Comienza con", 0);
			((GXWebListControl) cmbavDynamicfiltersoperator3).addItem("1", "Contiene", 0);
			if ( ((GXWebListControl) cmbavDynamicfiltersoperator3).ItemCount > 0 )
			{
				// This is the last reconciliation, and it converts the same way as the operators
				// of the other two rows.
				AV42DynamicFiltersOperator3 = (short)(NumberUtil.Val( ((GXWebListControl) cmbavDynamicfiltersoperator3).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0))), "."));
				AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
			}
		}

	}

}
