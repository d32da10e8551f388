/*
 * Part of a web grid page class that turns the page's filter fields into a saved grid state,
 * stores a transaction context in the session, and starts Excel or CSV exports. S212 rebuilds the
 * dynamic-filter list of AV11GridState from up to three filter rows. Each row is chosen by a
 * selector string and bound to its own set of value variables. S152 serializes a
 * SdtWWPTransactionContext into the session under "TrnContext". The two export routines first run
 * S162 and stop if it sets the shared returnInSub flag. Then they either call the export procedure
 * and redirect to the file it names, or redirect straight to a separate CSV page.
 */
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Controller;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the dynamic-filter collection of AV11GridState from the current filter-row
		/// variables. For each row, the selector decides which single value variable (or pair of
		/// dates) is copied, which label goes into Dsc, and that the row's operator is attached. A
		/// row reaches the collection only if it carries a value or a filter removal is in
		/// progress.
		/// </summary>
		protected void S212( )
		{
			/* 'LOADDYNFILTERSSTATE' Routine */
			returnInSub = false;
			// The collection is cleared first so it reflects only the rows as they stand now;
			// without this, a second call would leave stale or duplicate entries from the earlier
			// pass.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			// Row 1 is skipped entirely when AV29DynamicFiltersIgnoreFirst is true. Rows 2 and 3
			// are gated by their own enabled flags below, so row 1 is on unless told to ignore it,
			// and the other two only when switched on.
			if ( ! AV29DynamicFiltersIgnoreFirst )
			{
				// A fresh filter object per row keeps fields from leaking across rows. If one
				// object were reused, a date-range row would leave its Valueto set, and the next
				// row would pass the add test even with no value of its own.
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				// Selected is recorded before any value check, so even a row whose value is empty
				// still carries which field was chosen.
				AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
				// Selectors are matched by exact string comparison. A selector that matches none
				// of these branches leaves Value and Valueto empty, so that row is added only
				// while AV28DynamicFiltersRemoving is true.
				if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
				{
					// A text filter counts as empty when blank or made only of trailing spaces,
					// because the value is right-trimmed before the check; the untrimmed value is
					// what gets stored.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV161tbCountry1)) )
					{
						// Dsc holds the display label, here "Pais" for TBCOUNTRY. Label, value and
						// operator are all set only when the value is non-empty, so an empty row
						// keeps just its selector.
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV161tbCountry1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
				{
					// Selector CCSGRUPOID reads AV137VELRANEXGrupoID1 and is labelled "Sistema".
					// Selector strings and variable names do not always line up, so when adding or
					// renaming a filter, the selector, the variable and the label must all be
					// changed together in each of the three rows.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137VELRANEXGrupoID1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV137VELRANEXGrupoID1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_CODIGODEALER") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138VV_CodigoDealer1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV138VV_CodigoDealer1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_CODIGOMARCA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162VV_CodigoMarca1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV162VV_CodigoMarca1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_CODIGOMODELO") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163VV_CodigoModelo1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV163VV_CodigoModelo1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_CODIGOCOTIZACION") == 0 )
				{
					// For the numeric quote code, 0 means no filter, so a filter on the value 0
					// itself cannot be expressed this way; any other value is stored.
					if ( ! (0==AV164VV_CodigoCotizacion1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Cotización";
						// Value is always a string, so the numeric code is converted to text with
						// no decimal places before being stored; the operator stays separate in
						// Operator.
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV164VV_CodigoCotizacion1), 10, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_RUTCLIENTE") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV165VV_RutCliente1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
						AV13GridStateDynamicFilter.gxTpr_Value = AV165VV_RutCliente1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_NOMBREEMPRESA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19VV_NombreEmpresa1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
						AV13GridStateDynamicFilter.gxTpr_Value = AV19VV_NombreEmpresa1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_VIN") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139VV_VIN1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
						AV13GridStateDynamicFilter.gxTpr_Value = AV139VV_VIN1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_AUTORIZACIONTDP") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166VV_AutorizacionTDP1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
						AV13GridStateDynamicFilter.gxTpr_Value = AV166VV_AutorizacionTDP1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_HOMOLOGADO") == 0 )
				{
					// Homologado is numeric as well: 0 is treated as unset, and only a non-zero
					// value produces a filled entry.
					if ( ! (0==AV143VV_Homologado1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV143VV_Homologado1), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_DOCUMENTOVENTA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167VV_DocumentoVenta1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento De Venta";
						AV13GridStateDynamicFilter.gxTpr_Value = AV167VV_DocumentoVenta1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_FECHAVENTA") == 0 )
				{
					// A date range counts as set when either bound differs from DateTime.MinValue,
					// the empty-date value here. So a range with only a start date, or only an end
					// date, still produces an entry.
					if ( ! (DateTime.MinValue==AV168VV_FechaVenta1) || ! (DateTime.MinValue==AV169VV_FechaVenta_To1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Venta";
						// The lower bound goes into Value and the upper bound into Valueto. Both
						// go through context.localUtil.DToC with the same format arguments, so the
						// two sides are written alike.
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV168VV_FechaVenta1, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
						// Valueto is set only by the two date-range selectors (FECHAVENTA and
						// CARGAFECHA); every other selector leaves it empty.
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV169VV_FechaVenta_To1, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV140VV_CargaFecha1) || ! (DateTime.MinValue==AV141VV_CargaFecha_To1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV140VV_CargaFecha1, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV141VV_CargaFecha_To1, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VV_CARGAHORA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142VV_CargaHora1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV142VV_CargaHora1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				// The row is kept if Value or Valueto is non-blank after right-trimming, or
				// unconditionally while AV28DynamicFiltersRemoving is true. In that case empty
				// rows are kept, so the stored state still holds an entry, with its selector, for
				// each active row.
				if ( ( AV28DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value )) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto )) ) )
				{
					// Outside a removal, an empty row is simply absent, so the collection can hold
					// fewer entries than there are rows on screen.
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
			// Row 2 repeats the row 1 mapping with its own variables (those ending in 2) and
			// AV22DynamicFiltersOperator2. It is read only when AV20DynamicFiltersEnabled2 is
			// true, whatever the ignore-first flag says.
			if ( AV20DynamicFiltersEnabled2 )
			{
				// A new object again, so nothing from row 1, such as its Dsc or Valueto, carries
				// into row 2.
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
				if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170tbCountry2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV170tbCountry2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VELRANEXGrupoID2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV144VELRANEXGrupoID2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_CODIGODEALER") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145VV_CodigoDealer2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV145VV_CodigoDealer2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_CODIGOMARCA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171VV_CodigoMarca2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV171VV_CodigoMarca2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_CODIGOMODELO") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172VV_CodigoModelo2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV172VV_CodigoModelo2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_CODIGOCOTIZACION") == 0 )
				{
					if ( ! (0==AV173VV_CodigoCotizacion2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Cotización";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV173VV_CodigoCotizacion2), 10, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_RUTCLIENTE") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174VV_RutCliente2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
						AV13GridStateDynamicFilter.gxTpr_Value = AV174VV_RutCliente2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_NOMBREEMPRESA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23VV_NombreEmpresa2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
						AV13GridStateDynamicFilter.gxTpr_Value = AV23VV_NombreEmpresa2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_VIN") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146VV_VIN2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
						AV13GridStateDynamicFilter.gxTpr_Value = AV146VV_VIN2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_AUTORIZACIONTDP") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV175VV_AutorizacionTDP2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
						AV13GridStateDynamicFilter.gxTpr_Value = AV175VV_AutorizacionTDP2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_HOMOLOGADO") == 0 )
				{
					if ( ! (0==AV150VV_Homologado2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV150VV_Homologado2), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_DOCUMENTOVENTA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176VV_DocumentoVenta2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento De Venta";
						AV13GridStateDynamicFilter.gxTpr_Value = AV176VV_DocumentoVenta2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_FECHAVENTA") == 0 )
				{
					// Same either-bound rule as row 1: one filled date is enough, and an empty
					// bound is still converted and stored alongside it.
					if ( ! (DateTime.MinValue==AV177VV_FechaVenta2) || ! (DateTime.MinValue==AV178VV_FechaVenta_To2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Venta";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV177VV_FechaVenta2, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV178VV_FechaVenta_To2, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV147VV_CargaFecha2) || ! (DateTime.MinValue==AV148VV_CargaFecha_To2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV147VV_CargaFecha2, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV148VV_CargaFecha_To2, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VV_CARGAHORA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149VV_CargaHora2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV149VV_CargaHora2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				// Same keep rule as row 1, so during a removal row 2 is stored even when empty.
				if ( ( AV28DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value )) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto )) ) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
			// Row 3 follows the identical pattern with the variables ending in 3 and
			// AV26DynamicFiltersOperator3. It is gated only by AV24DynamicFiltersEnabled3 and does
			// not depend on row 2 being enabled.
			if ( AV24DynamicFiltersEnabled3 )
			{
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
				if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV179tbCountry3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV179tbCountry3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151VELRANEXGrupoID3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV151VELRANEXGrupoID3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CODIGODEALER") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152VV_CodigoDealer3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV152VV_CodigoDealer3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CODIGOMARCA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV180VV_CodigoMarca3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV180VV_CodigoMarca3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CODIGOMODELO") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV181VV_CodigoModelo3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV181VV_CodigoModelo3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CODIGOCOTIZACION") == 0 )
				{
					if ( ! (0==AV182VV_CodigoCotizacion3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Cotización";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV182VV_CodigoCotizacion3), 10, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_RUTCLIENTE") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183VV_RutCliente3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
						AV13GridStateDynamicFilter.gxTpr_Value = AV183VV_RutCliente3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_NOMBREEMPRESA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27VV_NombreEmpresa3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
						AV13GridStateDynamicFilter.gxTpr_Value = AV27VV_NombreEmpresa3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_VIN") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153VV_VIN3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
						AV13GridStateDynamicFilter.gxTpr_Value = AV153VV_VIN3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_AUTORIZACIONTDP") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV184VV_AutorizacionTDP3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
						AV13GridStateDynamicFilter.gxTpr_Value = AV184VV_AutorizacionTDP3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_HOMOLOGADO") == 0 )
				{
					if ( ! (0==AV157VV_Homologado3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV157VV_Homologado3), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_DOCUMENTOVENTA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185VV_DocumentoVenta3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento De Venta";
						AV13GridStateDynamicFilter.gxTpr_Value = AV185VV_DocumentoVenta3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_FECHAVENTA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV186VV_FechaVenta3) || ! (DateTime.MinValue==AV187VV_FechaVenta_To3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Venta";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV186VV_FechaVenta3, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV187VV_FechaVenta_To3, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV154VV_CargaFecha3) || ! (DateTime.MinValue==AV155VV_CargaFecha_To3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV154VV_CargaFecha3, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV155VV_CargaFecha_To3, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VV_CARGAHORA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156VV_CargaHora3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV156VV_CargaHora3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				// This is the last add test, so after the routine the collection holds between
				// zero and three entries.
				if ( ( AV28DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value )) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto )) ) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
		}

		/// <summary>
		/// Builds a transaction context that names this page as the caller and stores it in the
		/// session as XML under the key "TrnContext".
		/// </summary>
		protected void S152( )
		{
			/* 'LOADTRNCONTEXTANDSECURITY' Routine */
			returnInSub = false;
			AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV9TrnContext.gxTpr_Callerobject = AV193Pgmname;
			AV9TrnContext.gxTpr_Callerondelete = true;
			// The caller URL is rebuilt from the script name and the raw query string joined by
			// "?", so whatever reads it can come back to this page with the same parameters. With
			// no query string, the URL still ends in a bare "?".
			AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
			AV9TrnContext.gxTpr_Transactionname = "RENRETIA_VENTAS_VNVO";
			// Session.Set replaces anything stored earlier under "TrnContext", so only the context
			// from the latest call is kept.
			AV36Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Produces an Excel export and sends the browser to the resulting file, or shows the
		/// export's error message.
		/// </summary>
		protected void S322( )
		{
			/* 'EXPORTEXCEL' Routine */
			returnInSub = false;
			// S162 runs first and may set returnInSub; the check right after it skips the whole
			// export whenever S162 asks to stop, instead of exporting from whatever state it left.
			S162( ) ;
			if (returnInSub) return;
			// The export procedure reports back through two out parameters: a file name on success
			// and an error message otherwise. Only the file name is tested afterwards.
			new renretia_ventas_vnvowwexport(context ).execute( out  AV30ExcelFilename, out  AV31ErrorMessage) ;
			// An empty file name is read as failure. Any non-empty name leads to the redirect, and
			// in that case AV31ErrorMessage is not shown even if the procedure filled it.
			if ( StringUtil.StrCmp(AV30ExcelFilename, "") != 0 )
			{
				// CallWebObject with the formatted link sends the browser to the file. The
				// wjLocDisableFrm value set next is 0 here, while the CSV routine sets 2.
				CallWebObject(formatLink(AV30ExcelFilename) );
				context.wjLocDisableFrm = 0;
			}
			else
			{
				// On failure the message is added to the page's message list instead, and no
				// redirect takes place.
				GX_msglist.addItem(AV31ErrorMessage);
			}
		}

		/// <summary>
		/// Starts a CSV export by redirecting to a separate page. Unlike the Excel routine, no file
		/// name or error is checked here, so any failure shows up on that page, not on this one.
		/// </summary>
		protected void S332( )
		{
			/* 'EXPORTCSV' Routine */
			returnInSub = false;
			// Same early-return guard as the Excel routine: if S162 sets returnInSub, the redirect
			// never happens.
			S162( ) ;
			if (returnInSub) return;
			CallWebObject(formatLink("renretia_ventas_vnvowwexportcsv.aspx") );
			// wjLocDisableFrm gets 2 here, a different value from the 0 used on the Excel path.
			context.wjLocDisableFrm = 2;
		}
	}
}
