/*
 * Prepares the dynamic-filter controls of a web grid page: three field-selector combo boxes and
 * three operator combo boxes, one of each per filter row. Each selector gets the same fifteen
 * field keys with display captions, and each operator gets the two text-match choices. After a
 * combo is filled, its bound screen variable is checked against the new items and published back
 * to the client with AssignAttri, so the page and server state agree. Items must be added before
 * that check.
 */
using GeneXus.Configuration;
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class renretia_inventario_vehiculosww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds each combo in fixed order: name, web tags, items, then re-validation of the bound
		/// variable. Moving the validation above the addItem calls would check against an empty
		/// list.
		/// </summary>
		protected void init_web_controls( )
		{
			// The control name is the key used for this control on the page, so it must stay
			// unique per filter row.
			cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
			cmbavDynamicfiltersselector1.WebTags = "";
			// Each item's first argument is the stored key and the second is the caption shown to
			// the user. RTrim strips trailing blanks so stored keys carry no padding.
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "TBCOUNTRY"), "Pais", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "CCSGRUPOID"), "Sistema", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_CODIGODEALER"), "Codigo Dealer", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_CODIGOMARCA"), "Codigo Marca", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_CODIGOMODELO"), "Codigo Modelo", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_CODIGOUNIDAD"), "Codigo Unidad", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_VIN"), "VIN", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_NOMBRECCS"), "VELRANEX", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_NOMBREEMPRESA"), "Empresa", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_DOCUMENTOCOMPRA"), "Documento De Compra", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_HOMOLOGADO"), "Homologado", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_FECHACOMPRA"), "Fecha De Compra", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_FECHAINGRESO"), "Fecha De Ingreso", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_CARGAFECHA"), "Carga Fecha", 0);
			cmbavDynamicfiltersselector1.addItem(StringUtil.RTrim( "IV_CARGAHORA"), "Carga Hora", 0);
			// The guard only runs validation when the list has entries. Here fifteen items were
			// just added, so it passes unless addItem added nothing.
			if ( cmbavDynamicfiltersselector1.ItemCount > 0 )
			{
				// The selector variable is replaced by what getValidValue returns for it against
				// the current item list, so a value outside the list cannot remain bound.
				AV17DynamicFiltersSelector1 = cmbavDynamicfiltersselector1.getValidValue(AV17DynamicFiltersSelector1);
				// Publishes the possibly changed selector value under its variable name so the
				// client sees the same value the server holds.
				AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
			}
			cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
			cmbavDynamicfiltersoperator1.WebTags = "";
			// Operator keys are the strings "0" and "1", while the bound variable is a short, so
			// the number must be converted to text for lookup.
			cmbavDynamicfiltersoperator1.addItem("0", "Comienza con", 0);
			cmbavDynamicfiltersoperator1.addItem("1", "Contiene", 0);
			if ( cmbavDynamicfiltersoperator1.ItemCount > 0 )
			{
				// The short is formatted with Str to width 4 and no decimals, trimmed, validated,
				// then parsed back with NumberUtil.Val and cast to short. For example, 1 becomes "
				// 1", trims to "1", matches the "Contiene" key, and parses back to 1.
				AV18DynamicFiltersOperator1 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0))), "."));
				// LTrimStr sends the operator as unpadded text, matching the item keys.
				AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			}
			// Second filter row: the same fifteen keys and captions as row one, bound to its own
			// selector variable.
			cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
			cmbavDynamicfiltersselector2.WebTags = "";
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "TBCOUNTRY"), "Pais", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "CCSGRUPOID"), "Sistema", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_CODIGODEALER"), "Codigo Dealer", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_CODIGOMARCA"), "Codigo Marca", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_CODIGOMODELO"), "Codigo Modelo", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_CODIGOUNIDAD"), "Codigo Unidad", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_VIN"), "VIN", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_NOMBRECCS"), "VELRANEX", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_NOMBREEMPRESA"), "Empresa", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_DOCUMENTOCOMPRA"), "Documento De Compra", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_HOMOLOGADO"), "Homologado", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_FECHACOMPRA"), "Fecha De Compra", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_FECHAINGRESO"), "Fecha De Ingreso", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_CARGAFECHA"), "Carga Fecha", 0);
			cmbavDynamicfiltersselector2.addItem(StringUtil.RTrim( "IV_CARGAHORA"), "Carga Hora", 0);
			if ( cmbavDynamicfiltersselector2.ItemCount > 0 )
			{
				// Row two keeps its own selector value, validated independently of row one.
				AV21DynamicFiltersSelector2 = cmbavDynamicfiltersselector2.getValidValue(AV21DynamicFiltersSelector2);
				AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
			}
			// Row two's operator offers the same two choices and uses the same number-to-text
			// validation as row one.
			cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
			cmbavDynamicfiltersoperator2.WebTags = "";
			cmbavDynamicfiltersoperator2.addItem("0", "Comienza con", 0);
			cmbavDynamicfiltersoperator2.addItem("1", "Contiene", 0);
			if ( cmbavDynamicfiltersoperator2.ItemCount > 0 )
			{
				AV22DynamicFiltersOperator2 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0))), "."));
				AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			}
			// Third filter row: any key added or removed here should match rows one and two so all
			// rows offer the same fields.
			cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
			cmbavDynamicfiltersselector3.WebTags = "";
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "TBCOUNTRY"), "Pais", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "CCSGRUPOID"), "Sistema", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_CODIGODEALER"), "Codigo Dealer", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_CODIGOMARCA"), "Codigo Marca", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_CODIGOMODELO"), "Codigo Modelo", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_CODIGOUNIDAD"), "Codigo Unidad", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_VIN"), "VIN", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_NOMBRECCS"), "VELRANEX", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_NOMBREEMPRESA"), "Empresa", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_DOCUMENTOCOMPRA"), "Documento De Compra", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_HOMOLOGADO"), "Homologado", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_FECHACOMPRA"), "Fecha De Compra", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_FECHAINGRESO"), "Fecha De Ingreso", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_CARGAFECHA"), "Carga Fecha", 0);
			cmbavDynamicfiltersselector3.addItem(StringUtil.RTrim( "IV_CARGAHORA"), "Carga Hora", 0);
			if ( cmbavDynamicfiltersselector3.ItemCount > 0 )
			{
				// Validates row three's selector against its fifteen items before it is published.
				AV25DynamicFiltersSelector3 = cmbavDynamicfiltersselector3.getValidValue(AV25DynamicFiltersSelector3);
				AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
			}
			// Last operator combo; its items and keys must stay "0" and "1" so the short-to-string
			// conversion below still finds a match.
			cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
			cmbavDynamicfiltersoperator3.WebTags = "";
			cmbavDynamicfiltersoperator3.addItem("0", "Comienza con", 0);
			cmbavDynamicfiltersoperator3.addItem("1", "Contiene", 0);
			if ( cmbavDynamicfiltersoperator3.ItemCount > 0 )
			{
				// Same round trip as the other rows: format the short to text, validate it against
				// the item keys, then parse and cast back to short.
				AV26DynamicFiltersOperator3 = (short)(NumberUtil.Val( cmbavDynamicfiltersoperator3.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0))), "."));
				AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			}
		}

	}

}
