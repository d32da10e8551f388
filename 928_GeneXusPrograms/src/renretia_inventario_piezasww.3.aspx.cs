/*
 * Turns the three filter rows of an inventory grid into a saved grid state, records a transaction
 * context for returning to this page, and starts Excel or CSV exports. S212 rebuilds the
 * dynamic-filter list of AV11GridState from the per-row selector, operator and value fields,
 * adding one entry per row that is active and has a value. S152 serializes caller details to XML
 * and stores them in the session under "TrnContext". S352 and S362 both call S162 first and return
 * at once if it leaves returnInSub set, then either run an export procedure or open the CSV export
 * page.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using GeneXus.WebControls;
using GeneXus.Web.UI;
using System.Xml.Serialization;
using System.Web;
/// <summary>
///  RENRETIA_INVENTARIO_PIEZASWW
/// </summary>
namespace GeneXus.Programs
{
	public partial class renretia_inventario_piezasww : GeneXus.Http.GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the grid state's dynamic filters from rows 1 to 3, in that order, so list
		/// position follows row order. Row 1 is read unless AV29DynamicFiltersIgnoreFirst is set,
		/// and rows 2 and 3 only when their enabled flags are true. For each row, the selector code
		/// picks which value fields to read and which label to store.
		/// </summary>
		protected void S212( )
		{
			// Routines share this flag, and callers test it right after a call to decide whether
			// to stop.
			returnInSub = false;
			// The list is emptied first so each call reflects only the current rows; without this,
			// repeated calls would append duplicate entries.
			this.AV11GridState.gxTpr_Dynamicfilters.Clear();
			if ( ! AV29DynamicFiltersIgnoreFirst )
			{
				// A new filter object per row starts with blank Value and Valueto. Reusing the
				// previous row's object would carry its values over and could let an empty row
				// pass the add check below.
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				// The selector is stored even when no value follows, so a row kept during removal
				// still records which column it targeted.
				AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
				// A selector matching none of these codes leaves Dsc and Value blank. Such a row
				// is then added only while AV28DynamicFiltersRemoving is true.
				if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
				{
					// RTrim makes a value of only spaces count as empty, so "   " records nothing
					// and the row is not added unless removing.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV126tbCountry1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV126tbCountry1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV102VELRANEXGrupoID1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV102VELRANEXGrupoID1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_CODIGODEALER") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV103IP_CodigoDealer1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV103IP_CodigoDealer1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_CODIGOARTICULO") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV104IP_CodigoArticulo1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Artículo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV104IP_CodigoArticulo1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_NOMBREARTICULO") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV127IP_NombreArticulo1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Artículo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV127IP_NombreArticulo1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_NOMBRECCS") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV19IP_NombreVELRANEX1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
						AV13GridStateDynamicFilter.gxTpr_Value = AV19IP_NombreVELRANEX1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_CODIGOBODEGA") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV128IP_CodigoBodega1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV128IP_CodigoBodega1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_NOMBREMARCA") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV129IP_NombreMarca1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV129IP_NombreMarca1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_HOMOLOGADO") == 0 )
				{
					// Zero marks no Homologado filter. Any other value is formatted with length 1
					// and no decimals, so 1 becomes "1".
					if ( AV108IP_Homologado1 != 0 )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV108IP_Homologado1), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_FECHAULTIMACOMPRA") == 0 )
				{
					// A date range counts as set if either bound differs from DateTime.MinValue,
					// the empty-date marker. Both bounds are written even when one is empty, so an
					// open range such as "from only" still fills Value and Valueto.
					if ( ! (DateTime.MinValue==AV130IP_FechaUltimaCompra1) || ! (DateTime.MinValue==AV131IP_FechaUltimaCompra_To1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ultima Compra";
						// Dates are stored as text built by DToC with "/" separators, not as
						// DateTime values.
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV130IP_FechaUltimaCompra1, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
						// Only the three date-range selectors fill Valueto; the text and numeric
						// filters leave it blank.
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV131IP_FechaUltimaCompra_To1, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_FECHAULTIMAVENTA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV132IP_FechaUltimaVenta1) || ! (DateTime.MinValue==AV133IP_FechaUltimaVenta_To1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ultima Venta";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV132IP_FechaUltimaVenta1, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV133IP_FechaUltimaVenta_To1, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV105IP_CargaFecha1) || ! (DateTime.MinValue==AV106IP_CargaFecha_To1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV105IP_CargaFecha1, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV106IP_CargaFecha_To1, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IP_CARGAHORA") == 0 )
				{
					// The load time is held as text and tested for blankness like the other string
					// filters.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV107IP_CargaHora1)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV107IP_CargaHora1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				// The row is kept while filters are being removed, or when it has a non-blank
				// Value or Valueto. An operator alone is not enough. For example, IP_HOMOLOGADO
				// with value 0 and no removal in progress adds nothing.
				if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
			// Row 2 follows the same pattern as row 1, but reads selector 2, operator 2 and the
			// fields ending in 2.
			if ( AV20DynamicFiltersEnabled2 )
			{
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
				if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV134tbCountry2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV134tbCountry2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV109VELRANEXGrupoID2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV109VELRANEXGrupoID2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CODIGODEALER") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV110IP_CodigoDealer2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV110IP_CodigoDealer2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CODIGOARTICULO") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV111IP_CodigoArticulo2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Artículo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV111IP_CodigoArticulo2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_NOMBREARTICULO") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV135IP_NombreArticulo2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Artículo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV135IP_NombreArticulo2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_NOMBRECCS") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23IP_NombreVELRANEX2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
						AV13GridStateDynamicFilter.gxTpr_Value = AV23IP_NombreVELRANEX2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CODIGOBODEGA") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV136IP_CodigoBodega2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV136IP_CodigoBodega2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_NOMBREMARCA") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV137IP_NombreMarca2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV137IP_NombreMarca2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_HOMOLOGADO") == 0 )
				{
					if ( AV115IP_Homologado2 != 0 )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV115IP_Homologado2), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_FECHAULTIMACOMPRA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV138IP_FechaUltimaCompra2) || ! (DateTime.MinValue==AV139IP_FechaUltimaCompra_To2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ultima Compra";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV138IP_FechaUltimaCompra2, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV139IP_FechaUltimaCompra_To2, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_FECHAULTIMAVENTA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV140IP_FechaUltimaVenta2) || ! (DateTime.MinValue==AV141IP_FechaUltimaVenta_To2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ultima Venta";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV140IP_FechaUltimaVenta2, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV141IP_FechaUltimaVenta_To2, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV112IP_CargaFecha2) || ! (DateTime.MinValue==AV113IP_CargaFecha_To2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV112IP_CargaFecha2, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV113IP_CargaFecha_To2, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IP_CARGAHORA") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV114IP_CargaHora2)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV114IP_CargaHora2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				// Same add rule as row 1, so an empty row 2 is dropped unless removal is in
				// progress.
				if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
			// Row 3 follows the same pattern, using selector 3, operator 3 and the fields ending
			// in 3.
			if ( AV24DynamicFiltersEnabled3 )
			{
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
				if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV142tbCountry3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV142tbCountry3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV116VELRANEXGrupoID3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV116VELRANEXGrupoID3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_CODIGODEALER") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV117IP_CodigoDealer3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV117IP_CodigoDealer3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_CODIGOARTICULO") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV118IP_CodigoArticulo3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Artículo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV118IP_CodigoArticulo3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_NOMBREARTICULO") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV143IP_NombreArticulo3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Artículo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV143IP_NombreArticulo3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_NOMBRECCS") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV27IP_NombreVELRANEX3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
						AV13GridStateDynamicFilter.gxTpr_Value = AV27IP_NombreVELRANEX3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_CODIGOBODEGA") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV144IP_CodigoBodega3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV144IP_CodigoBodega3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_NOMBREMARCA") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV145IP_NombreMarca3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV145IP_NombreMarca3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_HOMOLOGADO") == 0 )
				{
					if ( AV122IP_Homologado3 != 0 )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV122IP_Homologado3), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_FECHAULTIMACOMPRA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV146IP_FechaUltimaCompra3) || ! (DateTime.MinValue==AV147IP_FechaUltimaCompra_To3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ultima Compra";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV146IP_FechaUltimaCompra3, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV147IP_FechaUltimaCompra_To3, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_FECHAULTIMAVENTA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV148IP_FechaUltimaVenta3) || ! (DateTime.MinValue==AV149IP_FechaUltimaVenta_To3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ultima Venta";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV148IP_FechaUltimaVenta3, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV149IP_FechaUltimaVenta_To3, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV119IP_CargaFecha3) || ! (DateTime.MinValue==AV120IP_CargaFecha_To3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV119IP_CargaFecha3, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV120IP_CargaFecha_To3, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IP_CARGAHORA") == 0 )
				{
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV121IP_CargaHora3)) ) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV121IP_CargaHora3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				// Same add rule again; with all three rows filled, the list ends with three
				// entries in row order.
				if ( AV28DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
		}

		/// <summary>
		/// Builds a transaction context naming this program as caller, with its current URL and a
		/// fixed transaction name, and stores it as XML in the session. Any earlier "TrnContext"
		/// value is overwritten, so only the latest caller is kept.
		/// </summary>
		protected void S152( )
		{
			/* 'LOADTRNCONTEXT' Routine */
			returnInSub = false;
			AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			// AV158Pgmname supplies the caller object name; its value is set elsewhere in the
			// class.
			AV9TrnContext.gxTpr_Callerobject = AV158Pgmname;
			AV9TrnContext.gxTpr_Callerondelete = true;
			// The return URL joins script name and query string. For example, "/inv.aspx" and
			// "a=1" give "/inv.aspx?a=1". An empty query string still leaves a trailing "?".
			AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
			AV9TrnContext.gxTpr_Transactionname = "RENRETIA_INVENTARIO_PIEZAS";
			// Storing XML text rather than the object lets any page read the context back from the
			// session key.
			AV36Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Runs the Excel export. S162 is called first, and an early return follows if it sets
		/// returnInSub. The export procedure hands back a file name and an error message through
		/// out parameters.
		/// </summary>
		protected void S352( )
		{
			/* 'DOEXCEL' Routine */
			returnInSub = false;
			this.S162();
			if (returnInSub) return;
			new renretia_inventario_piezaswwexport(context ).execute(  out AV30ExcelFilename,  out AV31ErrorMessage) ;
			// A non-empty file name means success, and the browser is sent to that file's link. An
			// empty name means failure, and the returned error message is shown in the message
			// list instead.
			if ( StringUtil.StrCmp(AV30ExcelFilename, "") != 0 )
			{
				CallWebObject(formatLink(AV30ExcelFilename) );
				context.wjLocDisableFrm = 0;
			}
			else
			{
				// The message is shown as returned; if the procedure leaves it blank, the user
				// gets no explanation.
				GX_msglist.addItem(AV31ErrorMessage);
			}
		}

		/// <summary>
		/// Opens the CSV export page after running S162. Unlike S352, it runs no export procedure
		/// and checks no result. It only navigates to a fixed page name.
		/// </summary>
		protected void S362( )
		{
			/* 'OPENCSV' Routine */
			returnInSub = false;
			this.S162();
			if (returnInSub) return;
			CallWebObject(formatLink("renretia_inventario_piezaswwexportcsv.aspx") );
			context.wjLocDisableFrm = 2;
		}

		/// <summary>
		/// Operator chosen for row 1 and copied unchanged into that row's filter entry; rows 2 and
		/// 3 have their own.
		/// </summary>
		private short AV18DynamicFiltersOperator1 ;
		/// <summary>
		/// Homologado filter value for row 1; zero means unset, and the value is formatted to a
		/// single digit.
		/// </summary>
		private short AV108IP_Homologado1 ;
		private short AV22DynamicFiltersOperator2 ;
		private short AV115IP_Homologado2 ;
		private short AV26DynamicFiltersOperator3 ;
		private short AV122IP_Homologado3 ;
		/// <summary>
		/// Text filter values for row 1; blank or all-space values are treated as unset.
		/// </summary>
		private string AV126tbCountry1 ;
		private string AV102VELRANEXGrupoID1 ;
		private string AV107IP_CargaHora1 ;
		private string AV134tbCountry2 ;
		private string AV109VELRANEXGrupoID2 ;
		private string AV114IP_CargaHora2 ;
		private string AV142tbCountry3 ;
		private string AV116VELRANEXGrupoID3 ;
		private string AV121IP_CargaHora3 ;
		/// <summary>
		/// Program name used as the caller object in the transaction context.
		/// </summary>
		private string AV158Pgmname ;
		/// <summary>
		/// Lower date bounds per row; DateTime.MinValue means no bound.
		/// </summary>
		private DateTime AV130IP_FechaUltimaCompra1 ;
		private DateTime AV132IP_FechaUltimaVenta1 ;
		private DateTime AV105IP_CargaFecha1 ;
		private DateTime AV138IP_FechaUltimaCompra2 ;
		private DateTime AV140IP_FechaUltimaVenta2 ;
		private DateTime AV112IP_CargaFecha2 ;
		private DateTime AV146IP_FechaUltimaCompra3 ;
		private DateTime AV148IP_FechaUltimaVenta3 ;
		private DateTime AV119IP_CargaFecha3 ;
		/// <summary>
		/// Upper date bounds per row, stored in Valueto; DateTime.MinValue means no bound.
		/// </summary>
		private DateTime AV131IP_FechaUltimaCompra_To1 ;
		private DateTime AV133IP_FechaUltimaVenta_To1 ;
		private DateTime AV106IP_CargaFecha_To1 ;
		private DateTime AV139IP_FechaUltimaCompra_To2 ;
		private DateTime AV141IP_FechaUltimaVenta_To2 ;
		private DateTime AV113IP_CargaFecha_To2 ;
		private DateTime AV147IP_FechaUltimaCompra_To3 ;
		private DateTime AV149IP_FechaUltimaVenta_To3 ;
		private DateTime AV120IP_CargaFecha_To3 ;
		/// <summary>
		/// Rows 2 and 3 are processed only when these flags are true; row 1 has no such flag.
		/// </summary>
		private bool AV20DynamicFiltersEnabled2 ;
		private bool AV24DynamicFiltersEnabled3 ;
		/// <summary>
		/// When true, row 1 is left out of the rebuilt filter list entirely.
		/// </summary>
		private bool AV29DynamicFiltersIgnoreFirst ;
		/// <summary>
		/// While true, every processed row is added even with no value, so rows keep their
		/// positions during removal.
		/// </summary>
		private bool AV28DynamicFiltersRemoving ;
		/// <summary>
		/// Set by routines to signal callers to stop; each routine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Selector codes per row; each must match one of the fixed codes tested in S212 for a
		/// value to be stored.
		/// </summary>
		private string AV17DynamicFiltersSelector1 ;
		private string AV103IP_CodigoDealer1 ;
		private string AV104IP_CodigoArticulo1 ;
		private string AV127IP_NombreArticulo1 ;
		private string AV19IP_NombreVELRANEX1 ;
		private string AV128IP_CodigoBodega1 ;
		private string AV129IP_NombreMarca1 ;
		private string AV21DynamicFiltersSelector2 ;
		private string AV110IP_CodigoDealer2 ;
		private string AV111IP_CodigoArticulo2 ;
		private string AV135IP_NombreArticulo2 ;
		private string AV23IP_NombreVELRANEX2 ;
		private string AV136IP_CodigoBodega2 ;
		private string AV137IP_NombreMarca2 ;
		private string AV25DynamicFiltersSelector3 ;
		private string AV117IP_CodigoDealer3 ;
		private string AV118IP_CodigoArticulo3 ;
		private string AV143IP_NombreArticulo3 ;
		private string AV27IP_NombreVELRANEX3 ;
		private string AV144IP_CodigoBodega3 ;
		private string AV145IP_NombreMarca3 ;
		/// <summary>
		/// File name returned by the Excel export; empty means the export failed.
		/// </summary>
		private string AV30ExcelFilename ;
		/// <summary>
		/// Error text returned by the Excel export, shown only when no file name comes back.
		/// </summary>
		private string AV31ErrorMessage ;
		/// <summary>
		/// Session that receives the serialized transaction context.
		/// </summary>
		private GeneXus.Http.IGxSession AV36Session ;
		/// <summary>
		/// Current request, whose script name and query string form the return URL.
		/// </summary>
		private GeneXus.Http.Server.GxHttpRequest AV8HTTPRequest ;
		/// <summary>
		/// Transaction context built fresh on each S152 call before being serialized.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV9TrnContext ;
		/// <summary>
		/// Grid state whose dynamic-filter list S212 clears and refills.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
		/// <summary>
		/// Working filter object, replaced with a new instance for each processed row.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter AV13GridStateDynamicFilter ;
	}

}
