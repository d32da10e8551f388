/*
 * These routines belong to a list screen for inventory records. They turn the screen's filter
 * inputs into a stored grid state, put a transaction context into the session, and start Excel or
 * CSV exports. S212 empties the dynamic-filter collection of AV11GridState and refills it from up
 * to three filter rows, each chosen by a selector string. S152 builds a transaction context and
 * saves it as XML in the session. S352 and S362 both call S162 first and stop if it sets the
 * shared returnInSub flag. After that, S352 runs an export procedure and S362 redirects to a CSV
 * page.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using System.Data.SqlClient;
	using System.Web.UI;
	using Model;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.WebControls;
	using System.Web.SessionState;
	using System.Web;
	using System.Web.Security;
	using GAMSecurityLevel = GeneXus.Security.GAMSecurityLevel;
	public partial class renretia_inventario_vehiculosww : GXDataArea
	   , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Rebuilds the dynamic filters of the grid state from three parallel sets of variables,
		/// one set per filter row. Each row has a selector, an operator and one or two value
		/// variables per field. Each row is handled the same way: create an entry, record the
		/// selector, copy the matching value and operator in the branch whose name equals the
		/// selector, then decide whether to keep the entry.
		/// </summary>
		protected void S212( )
		{
			/* 'INITIALIZEDYNFILTERS' Routine */
			returnInSub = false;
			// The collection is emptied first, so it ends up holding only the rows processed by
			// this call. Without this, each call would append entries on top of those from the
			// previous call.
			AV11GridState.gxTpr_Dynamicfilters.Clear();
			// When the ignore-first flag is set, row one is skipped entirely. If rows two and
			// three are enabled, they become the only entries in the collection.
			if ( ! AV29DynamicFiltersIgnoreFirst )
			{
				// Each row gets a new filter object, so fields set for an earlier row cannot carry
				// over. One example is the Valueto field, which only the date branches write.
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				// The selector is stored before any value check. A kept entry therefore records
				// which field the row targets even when its value stays blank.
				AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
				// Selectors are matched by exact string comparison (StrCmp returning 0). A
				// selector that matches no branch leaves Value and Valueto blank, so the entry is
				// kept only when the removing flag is set.
				if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
				{
					// RTrim comes before the emptiness test, so a value made only of spaces counts
					// as not entered. Such a value writes nothing into the entry.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142tbCountry1)) )
					{
						// Each branch writes a fixed caption alongside the value and the row's
						// operator. The caption is the only field that differs between branches
						// apart from which variable supplies the value.
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV142tbCountry1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118VELRANEXGrupoID1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV118VELRANEXGrupoID1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_CODIGODEALER") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119IV_CodigoDealer1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV119IV_CodigoDealer1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_CODIGOMARCA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143IV_CodigoMarca1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV143IV_CodigoMarca1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_CODIGOMODELO") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144IV_CodigoModelo1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV144IV_CodigoModelo1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_CODIGOUNIDAD") == 0 )
				{
					// Numeric fields use zero to mean "not entered". A code of 0 therefore cannot
					// be stored as a filter value through this branch.
					if ( ! (0==AV145IV_CodigoUnidad1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Unidad";
						// The number is converted to text with StringUtil.Str, using five
						// positions and no decimals. The grid state keeps every value as a string.
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV145IV_CodigoUnidad1), 5, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_VIN") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120IV_VIN1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
						AV13GridStateDynamicFilter.gxTpr_Value = AV120IV_VIN1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_NOMBRECCS") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146IV_NombreVELRANEX1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
						AV13GridStateDynamicFilter.gxTpr_Value = AV146IV_NombreVELRANEX1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_NOMBREEMPRESA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19IV_NombreEmpresa1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
						AV13GridStateDynamicFilter.gxTpr_Value = AV19IV_NombreEmpresa1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_DOCUMENTOCOMPRA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV147IV_DocumentoCompra1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento De Compra";
						AV13GridStateDynamicFilter.gxTpr_Value = AV147IV_DocumentoCompra1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_HOMOLOGADO") == 0 )
				{
					// Same zero-means-unset rule as the numeric code above. Here the value is
					// formatted with a single position and no decimals.
					if ( ! (0==AV124IV_Homologado1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV124IV_Homologado1), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_FECHACOMPRA") == 0 )
				{
					// A date range counts as entered when either bound differs from
					// DateTime.MinValue. Entering only the start date, or only the end date, is
					// therefore enough to record the filter.
					if ( ! (DateTime.MinValue==AV148IV_FechaCompra1) || ! (DateTime.MinValue==AV149IV_FechaCompra_To1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Compra";
						// Both bounds are formatted with DToC using '/' as separator. The unset
						// bound is still passed to DToC as DateTime.MinValue.
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV148IV_FechaCompra1, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
						// Only the date branches fill Valueto with the upper bound. Text and
						// numeric filters leave it blank on the fresh entry.
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV149IV_FechaCompra_To1, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_FECHAINGRESO") == 0 )
				{
					if ( ! (DateTime.MinValue==AV150IV_FechaIngreso1) || ! (DateTime.MinValue==AV151IV_FechaIngreso_To1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Ingreso";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV150IV_FechaIngreso1, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV151IV_FechaIngreso_To1, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV121IV_CargaFecha1) || ! (DateTime.MinValue==AV122IV_CargaFecha_To1) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV121IV_CargaFecha1, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV122IV_CargaFecha_To1, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "IV_CARGAHORA") == 0 )
				{
					// The load-time field is handled as text, not as a date range. It follows the
					// same blank check as the other text fields.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123IV_CargaHora1)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV123IV_CargaHora1;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					}
				}
				// An entry is kept when the removing flag is on or when Value or Valueto is
				// non-blank after trimming. For example, selector IV_VIN with a blank VIN while
				// not removing yields blank Value and Valueto, so the row is dropped. The same row
				// with the removing flag on is kept with only its selector set.
				if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
				{
					// Entries are appended in row order: one, two, three. This order is preserved
					// only for the rows that pass the keep test.
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
			// Row two is processed only when its enabled flag is true. It uses its own selector,
			// its operator AV22DynamicFiltersOperator2 and its own value variables, but the same
			// branches as row one.
			if ( AV20DynamicFiltersEnabled2 )
			{
				// A new object is created again so none of row one's fields leak into row two's
				// entry.
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
				if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152tbCountry2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV152tbCountry2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125VELRANEXGrupoID2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV125VELRANEXGrupoID2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_CODIGODEALER") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126IV_CodigoDealer2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV126IV_CodigoDealer2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_CODIGOMARCA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153IV_CodigoMarca2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV153IV_CodigoMarca2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_CODIGOMODELO") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154IV_CodigoModelo2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV154IV_CodigoModelo2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_CODIGOUNIDAD") == 0 )
				{
					if ( ! (0==AV155IV_CodigoUnidad2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Unidad";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV155IV_CodigoUnidad2), 5, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_VIN") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127IV_VIN2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
						AV13GridStateDynamicFilter.gxTpr_Value = AV127IV_VIN2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_NOMBRECCS") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156IV_NombreVELRANEX2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
						AV13GridStateDynamicFilter.gxTpr_Value = AV156IV_NombreVELRANEX2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_NOMBREEMPRESA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23IV_NombreEmpresa2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
						AV13GridStateDynamicFilter.gxTpr_Value = AV23IV_NombreEmpresa2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_DOCUMENTOCOMPRA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157IV_DocumentoCompra2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento De Compra";
						AV13GridStateDynamicFilter.gxTpr_Value = AV157IV_DocumentoCompra2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_HOMOLOGADO") == 0 )
				{
					if ( ! (0==AV131IV_Homologado2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV131IV_Homologado2), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_FECHACOMPRA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV158IV_FechaCompra2) || ! (DateTime.MinValue==AV159IV_FechaCompra_To2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Compra";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV158IV_FechaCompra2, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV159IV_FechaCompra_To2, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_FECHAINGRESO") == 0 )
				{
					if ( ! (DateTime.MinValue==AV160IV_FechaIngreso2) || ! (DateTime.MinValue==AV161IV_FechaIngreso_To2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Ingreso";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV160IV_FechaIngreso2, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV161IV_FechaIngreso_To2, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV128IV_CargaFecha2) || ! (DateTime.MinValue==AV129IV_CargaFecha_To2) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV128IV_CargaFecha2, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV129IV_CargaFecha_To2, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "IV_CARGAHORA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130IV_CargaHora2)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV130IV_CargaHora2;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
					}
				}
				// Same keep rule as for row one. Because of it, an enabled row two with nothing
				// entered adds no entry unless filters are being removed.
				if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
			// Row three follows the same pattern with its own flag, selector, operator
			// AV26DynamicFiltersOperator3 and value variables. It does not depend on whether row
			// two was enabled.
			if ( AV24DynamicFiltersEnabled3 )
			{
				// A fresh entry for row three, for the same reason as the two rows above.
				AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
				AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
				if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV162tbCountry3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
						AV13GridStateDynamicFilter.gxTpr_Value = AV162tbCountry3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132VELRANEXGrupoID3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
						AV13GridStateDynamicFilter.gxTpr_Value = AV132VELRANEXGrupoID3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CODIGODEALER") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133IV_CodigoDealer3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
						AV13GridStateDynamicFilter.gxTpr_Value = AV133IV_CodigoDealer3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CODIGOMARCA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV163IV_CodigoMarca3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
						AV13GridStateDynamicFilter.gxTpr_Value = AV163IV_CodigoMarca3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CODIGOMODELO") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164IV_CodigoModelo3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
						AV13GridStateDynamicFilter.gxTpr_Value = AV164IV_CodigoModelo3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CODIGOUNIDAD") == 0 )
				{
					if ( ! (0==AV165IV_CodigoUnidad3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Unidad";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV165IV_CodigoUnidad3), 5, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_VIN") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134IV_VIN3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
						AV13GridStateDynamicFilter.gxTpr_Value = AV134IV_VIN3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_NOMBRECCS") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV166IV_NombreVELRANEX3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX";
						AV13GridStateDynamicFilter.gxTpr_Value = AV166IV_NombreVELRANEX3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_NOMBREEMPRESA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27IV_NombreEmpresa3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Empresa";
						AV13GridStateDynamicFilter.gxTpr_Value = AV27IV_NombreEmpresa3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_DOCUMENTOCOMPRA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167IV_DocumentoCompra3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Documento De Compra";
						AV13GridStateDynamicFilter.gxTpr_Value = AV167IV_DocumentoCompra3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_HOMOLOGADO") == 0 )
				{
					if ( ! (0==AV138IV_Homologado3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
						AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV138IV_Homologado3), 1, 0);
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_FECHACOMPRA") == 0 )
				{
					// As with the other rows, either bound of the purchase-date range is enough
					// for row three's entry to carry a value.
					if ( ! (DateTime.MinValue==AV168IV_FechaCompra3) || ! (DateTime.MinValue==AV169IV_FechaCompra_To3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Compra";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV168IV_FechaCompra3, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV169IV_FechaCompra_To3, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_FECHAINGRESO") == 0 )
				{
					if ( ! (DateTime.MinValue==AV170IV_FechaIngreso3) || ! (DateTime.MinValue==AV171IV_FechaIngreso_To3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha De Ingreso";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV170IV_FechaIngreso3, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV171IV_FechaIngreso_To3, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CARGAFECHA") == 0 )
				{
					if ( ! (DateTime.MinValue==AV135IV_CargaFecha3) || ! (DateTime.MinValue==AV136IV_CargaFecha_To3) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
						AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV135IV_CargaFecha3, 2, "/");
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
						AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV136IV_CargaFecha_To3, 2, "/");
					}
				}
				else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CARGAHORA") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137IV_CargaHora3)) )
					{
						AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
						AV13GridStateDynamicFilter.gxTpr_Value = AV137IV_CargaHora3;
						AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
					}
				}
				// Last keep test. After it, the collection holds between zero and three entries,
				// depending on the flags and the values entered.
				if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
				{
					AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
				}
			}
		}

		/// <summary>
		/// Builds a transaction context and stores it in the session under the fixed key
		/// "TrnContext". Any value already stored under that key is replaced. The caller object is
		/// the program name in AV180Pgmname, Callerondelete is set to true, and the transaction
		/// name is a fixed string.
		/// </summary>
		protected void S152( )
		{
			/* 'INITTRNCONTEXT' Routine */
			returnInSub = false;
			AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV9TrnContext.gxTpr_Callerobject = AV180Pgmname;
			AV9TrnContext.gxTpr_Callerondelete = true;
			// The caller URL is the request's script name, a '?' and the query string. For
			// example, script "/app/list.aspx" with query "p=2" gives "/app/list.aspx?p=2". An
			// empty query string leaves the URL ending in '?'.
			AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
			AV9TrnContext.gxTpr_Transactionname = "RENRETIA_INVENTARIO_VEHICULOS";
			// The context is serialized to XML before being stored, so the session holds a string
			// rather than the object itself.
			AV36Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
		}

		/// <summary>
		/// Excel export routine. S162 runs first, and if it sets returnInSub, this routine stops
		/// before any export work begins.
		/// </summary>
		protected void S352( )
		{
			/* 'DOEXCELEXPORT' Routine */
			returnInSub = false;
			S162( ) ;
			if ( returnInSub )
			{
				// The flag is set again before returning, so the routine that called this one can
				// also see that processing was stopped.
				returnInSub = true;
				if (true) return;
			}
			// The export procedure returns two values through out parameters: a file name and an
			// error message. No other result comes back to this routine.
			new renretia_inventario_vehiculoswwexport(context ).execute( out  AV30ExcelFilename, out  AV31ErrorMessage) ;
			// A non-empty file name is treated as success and the client is sent to a link built
			// from it. An empty name means failure, and only the error message is reported.
			if ( StringUtil.StrCmp(AV30ExcelFilename, "") != 0 )
			{
				CallWebObject(formatLink(AV30ExcelFilename) );
				// The Excel path sets wjLocDisableFrm to 0, while the CSV path below sets it to 2.
				// These values are set right after each CallWebObject call.
				context.wjLocDisableFrm = 0;
			}
			else
			{
				// The procedure's error message is added to the page's message list. It is added
				// unchanged, even if it is empty.
				GX_msglist.addItem(AV31ErrorMessage);
			}
		}

		/// <summary>
		/// CSV export routine. It uses the same S162 precheck and the same early-return rule as the
		/// Excel routine above.
		/// </summary>
		protected void S362( )
		{
			/* 'DOCSVEXPORT' Routine */
			returnInSub = false;
			S162( ) ;
			if ( returnInSub )
			{
				// As in the Excel routine, the flag stays true on return so the stop reaches the
				// caller.
				returnInSub = true;
				if (true) return;
			}
			// No file is produced here. The client is sent to a separate CSV page, so this routine
			// has no error branch and no message to report.
			CallWebObject(formatLink("renretia_inventario_vehiculoswwexportcsv.aspx") );
			context.wjLocDisableFrm = 2;
		}

   }
}
