/*
 * Rebuilds a grid's filter settings from a saved grid-state XML document and copies them into the
 * class's own fields. S111 reads the state from the session key "OTCerradasWWGridState", or asks
 * loadgridstate for it when the session value is empty. It then walks the filter-value list once,
 * matching each entry's name against a fixed set of column filters. Text columns fill a plain
 * field and a _Sel field, while numeric and date columns fill a from/to pair. Up to three dynamic
 * filters are then read in order, each giving a selector, an operator and one value. Nothing is
 * returned: all results stay in instance fields.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class otcerradaswwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Loads the grid state and spreads it over the TF* and dynamic-filter fields. A field is
		/// written only when its filter appears in the state, so a field whose filter is absent
		/// keeps whatever value it held before the call.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// StrCmp returns 0 for equal strings, so this branch runs when the session holds an
			// empty string for the key.
			if ( StringUtil.StrCmp(AV118Session.Get("OTCerradasWWGridState"), "") == 0 )
			{
				// loadgridstate receives the same key name, and the string returned by executeUdp
				// is parsed as the grid-state XML in place of the empty session value.
				AV120GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context ).executeUdp( "OTCerradasWWGridState"), null, "", "");
			}
			else
			{
				// The session already holds the XML, so it is parsed directly. Both branches end
				// with AV120GridState filled by FromXml with the same extra arguments.
				AV120GridState.FromXml(AV118Session.Get("OTCerradasWWGridState"), null, "", "");
			}
			// The counter starts at 1 because Item takes a 1-based position. With three filter
			// values the loop reads items 1, 2 and 3, and stops when the counter reaches 4.
			AV155GXV1 = 1;
			// Count is read again on each pass. An empty filter list skips the loop entirely and
			// leaves every TF* field unchanged.
			while ( AV155GXV1 <= AV120GridState.gxTpr_Filtervalues.Count )
			{
				// The cast assumes that each item of Filtervalues is an
				// SdtWWPGridState_FilterValue.
				AV121GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV120GridState.gxTpr_Filtervalues.Item(AV155GXV1));
				// Each name is compared with StrCmp, and only the first matching branch runs; a
				// name that matches none of the branches is ignored. If the same name appears
				// twice, the later entry overwrites the earlier one, because the loop keeps going.
				if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					// Group ID filter text is kept as the raw string. Unlike the numeric ranges
					// below, no conversion is done.
					AV146TFCCSGrupoID = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					// The _SEL entries go to a field separate from the plain text filter. Both are
					// stored as given, so a column can hold a typed text and a selected value at
					// the same time.
					AV147TFCCSGrupoID_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CCSCODIGO") == 0 )
				{
					// Range filters carry the lower bound in Value and the upper bound in Valueto.
					// Both are parsed with "." as the decimal separator and then cast to int,
					// which drops any fraction, so a stored "12.9" becomes 12.
					AV11TFOTC_VELRANEXCodigo = (int)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, "."));
					// The upper bound is parsed on its own, and nothing here compares it with the
					// lower bound.
					AV12TFOTC_VELRANEXCodigo_To = (int)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_AGENTE") == 0 )
				{
					AV13TFOTC_Agente = (int)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, "."));
					AV14TFOTC_Agente_To = (int)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TIPODOCTO") == 0 )
				{
					// TipoDocto follows the text pattern: the typed filter and its _SEL selection
					// are separate fields, and both are copied unchanged.
					AV15TFOTC_TipoDocto = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TIPODOCTO_SEL") == 0 )
				{
					AV16TFOTC_TipoDocto_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_NUMEROBOLETA") == 0 )
				{
					AV17TFOTC_NumeroBoleta = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_NUMEROBOLETA_SEL") == 0 )
				{
					AV18TFOTC_NumeroBoleta_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_RUTCLIENTE") == 0 )
				{
					AV19TFOTC_RutCliente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_RUTCLIENTE_SEL") == 0 )
				{
					AV20TFOTC_RutCliente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CCSNOMBRE") == 0 )
				{
					AV21TFOTC_VELRANEXNombre = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CCSNOMBRE_SEL") == 0 )
				{
					AV22TFOTC_VELRANEXNombre_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CCSEMPRESA") == 0 )
				{
					AV23TFOTC_VELRANEXEmpresa = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CCSEMPRESA_SEL") == 0 )
				{
					AV24TFOTC_VELRANEXEmpresa_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBRES") == 0 )
				{
					AV25TFOTC_Nombres = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBRES_SEL") == 0 )
				{
					AV26TFOTC_Nombres_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CLIENTENORA") == 0 )
				{
					AV27TFOTC_ClienteNORA = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CLIENTENORA_SEL") == 0 )
				{
					AV28TFOTC_ClienteNORA_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_APELLIDOS") == 0 )
				{
					AV29TFOTC_Apellidos = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_APELLIDOS_SEL") == 0 )
				{
					AV30TFOTC_Apellidos_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBREEMPRESA") == 0 )
				{
					AV31TFOTC_NombreEmpresa = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBREEMPRESA_SEL") == 0 )
				{
					AV32TFOTC_NombreEmpresa_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_GIROEMPRESA") == 0 )
				{
					AV33TFOTC_GiroEmpresa = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_GIROEMPRESA_SEL") == 0 )
				{
					AV34TFOTC_GiroEmpresa_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CORREOCLIENTE") == 0 )
				{
					AV35TFOTC_CorreoCliente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CORREOCLIENTE_SEL") == 0 )
				{
					AV36TFOTC_CorreoCliente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOFIJOCLIENTE") == 0 )
				{
					AV37TFOTC_TelefonoFijoCliente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOFIJOCLIENTE_SEL") == 0 )
				{
					AV38TFOTC_TelefonoFijoCliente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOCELULARCLIENTE") == 0 )
				{
					AV39TFOTC_TelefonoCelularCliente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOCELULARCLIENTE_SEL") == 0 )
				{
					AV40TFOTC_TelefonoCelularCliente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_DIRECCIONCOMPLETACLIENTE") == 0 )
				{
					AV41TFOTC_DireccionCompletaCliente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_DIRECCIONCOMPLETACLIENTE_SEL") == 0 )
				{
					AV42TFOTC_DireccionCompletaCliente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TRATAMIENTOCLIENTE") == 0 )
				{
					AV43TFOTC_TratamientoCliente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TRATAMIENTOCLIENTE_SEL") == 0 )
				{
					AV44TFOTC_TratamientoCliente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_COMUNACLIENTE") == 0 )
				{
					AV45TFOTC_ComunaCliente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_COMUNACLIENTE_SEL") == 0 )
				{
					AV46TFOTC_ComunaCliente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CIUDADCLIENTE") == 0 )
				{
					AV47TFOTC_CiudadCliente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CIUDADCLIENTE_SEL") == 0 )
				{
					AV48TFOTC_CiudadCliente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_VIN") == 0 )
				{
					AV49TFOTC_VIN = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_VIN_SEL") == 0 )
				{
					AV50TFOTC_VIN_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_PATENTE") == 0 )
				{
					AV51TFOTC_Patente = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_PATENTE_SEL") == 0 )
				{
					AV52TFOTC_Patente_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_KILOMETRAJE") == 0 )
				{
					AV53TFOTC_Kilometraje = (int)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, "."));
					AV54TFOTC_Kilometraje_To = (int)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMARCA") == 0 )
				{
					AV57TFOTC_CodigoMarca = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMARCA_SEL") == 0 )
				{
					AV58TFOTC_CodigoMarca_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_ANOAAK") == 0 )
				{
					// Year bounds are cast to short, so a fractional entry such as "2019.5"
					// becomes 2019. A value outside the short range makes the decimal-to-short
					// cast throw OverflowException rather than wrap.
					AV55TFOTC_AnoAaK = (short)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, "."));
					AV56TFOTC_AnoAaK_To = (short)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMODELO") == 0 )
				{
					AV59TFOTC_CodigoModelo = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMODELO_SEL") == 0 )
				{
					AV60TFOTC_CodigoModelo_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_VERSION") == 0 )
				{
					AV61TFOTC_Version = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_VERSION_SEL") == 0 )
				{
					AV62TFOTC_Version_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_FECHACREACION") == 0 )
				{
					// Date ranges go through the context's localUtil.CToD. Every date filter in
					// this method passes the same format argument 2 for both bounds.
					AV63TFOTC_FechaCreacion = context.localUtil.CToD( AV121GridStateFilterValue.gxTpr_Value, 2);
					AV64TFOTC_FechaCreacion_To = context.localUtil.CToD( AV121GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALINSUMOSPANOL") == 0 )
				{
					// Money totals keep the full decimal returned by Val with no cast, so a
					// fraction such as "1500.75" is preserved.
					AV65TFOTC_TotalInsumosPanol = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, ".");
					AV66TFOTC_TotalInsumosPanol_To = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_SIICODIGO") == 0 )
				{
					AV67TFOTC_SIICodigo = (short)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, "."));
					AV68TFOTC_SIICodigo_To = (short)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_SIIFOLIO") == 0 )
				{
					// SIIFolio uses long, so folio bounds larger than the int range still fit
					// after the cast.
					AV69TFOTC_SIIFolio = (long)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, "."));
					AV70TFOTC_SIIFolio_To = (long)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_SIIFECHA") == 0 )
				{
					AV71TFOTC_SIIFecha = context.localUtil.CToD( AV121GridStateFilterValue.gxTpr_Value, 2);
					AV72TFOTC_SIIFecha_To = context.localUtil.CToD( AV121GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_OT_TIPO") == 0 )
				{
					AV73TFOTC_OT_Tipo = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_OT_TIPO_SEL") == 0 )
				{
					AV74TFOTC_OT_Tipo_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_OTDESTINOSID") == 0 )
				{
					AV75TFOTC_OTDestinosID = (short)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, "."));
					AV76TFOTC_OTDestinosID_To = (short)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBREASESOR") == 0 )
				{
					AV77TFOTC_OT_NombreAsesor = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBREASESOR_SEL") == 0 )
				{
					AV78TFOTC_OT_NombreAsesor_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBRETECNICO") == 0 )
				{
					AV79TFOTC_OT_NombreTecnico = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBRETECNICO_SEL") == 0 )
				{
					AV80TFOTC_OT_NombreTecnico_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_OT_FECHACIERRE") == 0 )
				{
					AV81TFOTC_OT_FechaCierre = context.localUtil.CToD( AV121GridStateFilterValue.gxTpr_Value, 2);
					AV82TFOTC_OT_FechaCierre_To = context.localUtil.CToD( AV121GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALMANOOBRA") == 0 )
				{
					// Each total in this run of branches is a decimal from/to pair parsed the same
					// way. A new total column would need one more branch of this shape, placed
					// before the closing of the chain.
					AV83TFOTC_TotalManoObra = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, ".");
					AV84TFOTC_TotalManoObra_To = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALREPUESTO") == 0 )
				{
					AV85TFOTC_TotalRepuesto = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, ".");
					AV86TFOTC_TotalRepuesto_To = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALLUBRICANTE") == 0 )
				{
					AV87TFOTC_TotalLubricante = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, ".");
					AV88TFOTC_TotalLubricante_To = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALADICIONAL") == 0 )
				{
					AV89TFOTC_TotalAdicional = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, ".");
					AV90TFOTC_TotalAdicional_To = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALDESCUENTO") == 0 )
				{
					AV91TFOTC_TotalDescuento = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, ".");
					AV92TFOTC_TotalDescuento_To = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALNETO") == 0 )
				{
					AV93TFOTC_TotalNeto = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, ".");
					AV94TFOTC_TotalNeto_To = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALBRUTO") == 0 )
				{
					AV95TFOTC_TotalBruto = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, ".");
					AV96TFOTC_TotalBruto_To = NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADFECHA") == 0 )
				{
					AV97TFOTC_UploadFecha = context.localUtil.CToD( AV121GridStateFilterValue.gxTpr_Value, 2);
					AV98TFOTC_UploadFecha_To = context.localUtil.CToD( AV121GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADHORA") == 0 )
				{
					// UploadHora is handled as text with a _SEL variant, not as a range, even
					// though the UploadFecha branch just above it is a date range.
					AV99TFOTC_UploadHora = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADHORA_SEL") == 0 )
				{
					AV100TFOTC_UploadHora_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_SECCIONBASE") == 0 )
				{
					AV101TFOTC_SeccionBase = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_SECCIONBASE_SEL") == 0 )
				{
					AV102TFOTC_SeccionBase_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TIPOFACTURACION") == 0 )
				{
					AV103TFOTC_TipoFacturacion = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_TIPOFACTURACION_SEL") == 0 )
				{
					AV104TFOTC_TipoFacturacion_Sel = AV121GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV121GridStateFilterValue.gxTpr_Name, "TFOTC_HOMOLOGADO") == 0 )
				{
					// Homologado is parsed as a short range like the other small numeric codes, so
					// both bounds are whole numbers after truncation.
					AV148TFOTC_Homologado = (short)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Value, "."));
					AV149TFOTC_Homologado_To = (short)(NumberUtil.Val( AV121GridStateFilterValue.gxTpr_Valueto, "."));
				}
				// The counter advances after every entry, matched or not, which ensures the loop
				// ends after Count passes.
				AV155GXV1 = (int)(AV155GXV1+1);
			}
			// Dynamic filters are positional. Only the first three entries are examined, and any
			// entries beyond the third are ignored.
			if ( AV120GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				// One shared variable holds whichever dynamic filter is being read. It is
				// reassigned for filters 2 and 3 below, so after the method it holds the last
				// filter read.
				AV122GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV120GridState.gxTpr_Dynamicfilters.Item(1));
				// The selector is stored even when it matches none of the names below. The
				// operator and value are stored only for a recognised selector.
				AV123DynamicFiltersSelector1 = AV122GridStateDynamicFilter.gxTpr_Selected;
				// Each selector name leads to its own value field. For example, filter 1 with
				// "OTC_AGENTE" writes AV135OTC_Agente1 and leaves the other filter-1 value fields
				// as they were.
				if ( StringUtil.StrCmp(AV123DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
				{
					AV124DynamicFiltersOperator1 = AV122GridStateDynamicFilter.gxTpr_Operator;
					AV150VELRANEXGrupoID1 = AV122GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV123DynamicFiltersSelector1, "OTC_RUTCLIENTE") == 0 )
				{
					AV124DynamicFiltersOperator1 = AV122GridStateDynamicFilter.gxTpr_Operator;
					AV125OTC_RutCliente1 = AV122GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV123DynamicFiltersSelector1, "OTC_CCSCODIGO") == 0 )
				{
					AV124DynamicFiltersOperator1 = AV122GridStateDynamicFilter.gxTpr_Operator;
					// Numeric dynamic values are parsed with "." and cast to int, so "305.0"
					// becomes 305, while text selectors keep the value string.
					AV134OTC_VELRANEXCodigo1 = (int)(NumberUtil.Val( AV122GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV123DynamicFiltersSelector1, "OTC_AGENTE") == 0 )
				{
					AV124DynamicFiltersOperator1 = AV122GridStateDynamicFilter.gxTpr_Operator;
					AV135OTC_Agente1 = (int)(NumberUtil.Val( AV122GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV123DynamicFiltersSelector1, "OTC_CCSNOMBRE") == 0 )
				{
					AV124DynamicFiltersOperator1 = AV122GridStateDynamicFilter.gxTpr_Operator;
					AV136OTC_VELRANEXNombre1 = AV122GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV123DynamicFiltersSelector1, "OTC_NUMEROBOLETA") == 0 )
				{
					AV124DynamicFiltersOperator1 = AV122GridStateDynamicFilter.gxTpr_Operator;
					AV137OTC_NumeroBoleta1 = AV122GridStateDynamicFilter.gxTpr_Value;
				}
				// Filter 2 is read only inside filter 1's block, which the Count check already
				// implies, since a count of 2 or more also passes the first check.
				if ( AV120GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					// Unlike filter 1, filters 2 and 3 record their presence through these Enabled
					// flags. The flags are set to true here but never set to false in this method.
					AV126DynamicFiltersEnabled2 = true;
					// Item(2) is the second entry by 1-based position, matching the Item(1) read
					// above.
					AV122GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV120GridState.gxTpr_Dynamicfilters.Item(2));
					AV127DynamicFiltersSelector2 = AV122GridStateDynamicFilter.gxTpr_Selected;
					// The same six selectors as for filter 1 are recognised, each writing a field
					// with the suffix 2 along with the operator field
					// AV128DynamicFiltersOperator2.
					if ( StringUtil.StrCmp(AV127DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
					{
						AV128DynamicFiltersOperator2 = AV122GridStateDynamicFilter.gxTpr_Operator;
						AV151VELRANEXGrupoID2 = AV122GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV127DynamicFiltersSelector2, "OTC_RUTCLIENTE") == 0 )
					{
						AV128DynamicFiltersOperator2 = AV122GridStateDynamicFilter.gxTpr_Operator;
						AV129OTC_RutCliente2 = AV122GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV127DynamicFiltersSelector2, "OTC_CCSCODIGO") == 0 )
					{
						AV128DynamicFiltersOperator2 = AV122GridStateDynamicFilter.gxTpr_Operator;
						AV138OTC_VELRANEXCodigo2 = (int)(NumberUtil.Val( AV122GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV127DynamicFiltersSelector2, "OTC_AGENTE") == 0 )
					{
						AV128DynamicFiltersOperator2 = AV122GridStateDynamicFilter.gxTpr_Operator;
						AV139OTC_Agente2 = (int)(NumberUtil.Val( AV122GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV127DynamicFiltersSelector2, "OTC_CCSNOMBRE") == 0 )
					{
						AV128DynamicFiltersOperator2 = AV122GridStateDynamicFilter.gxTpr_Operator;
						AV140OTC_VELRANEXNombre2 = AV122GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV127DynamicFiltersSelector2, "OTC_NUMEROBOLETA") == 0 )
					{
						AV128DynamicFiltersOperator2 = AV122GridStateDynamicFilter.gxTpr_Operator;
						AV141OTC_NumeroBoleta2 = AV122GridStateDynamicFilter.gxTpr_Value;
					}
					// The third filter is nested one level deeper, so with a Count of 5 the code
					// reads items 1, 2 and 3 and stops.
					if ( AV120GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						// This flag becomes true only when at least three dynamic filters exist,
						// whatever the third one's selector is.
						AV130DynamicFiltersEnabled3 = true;
						AV122GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV120GridState.gxTpr_Dynamicfilters.Item(3));
						AV131DynamicFiltersSelector3 = AV122GridStateDynamicFilter.gxTpr_Selected;
						// Selector handling for filter 3 mirrors filters 1 and 2, writing suffix-3
						// fields and AV132DynamicFiltersOperator3.
						if ( StringUtil.StrCmp(AV131DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
						{
							AV132DynamicFiltersOperator3 = AV122GridStateDynamicFilter.gxTpr_Operator;
							AV152VELRANEXGrupoID3 = AV122GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV131DynamicFiltersSelector3, "OTC_RUTCLIENTE") == 0 )
						{
							AV132DynamicFiltersOperator3 = AV122GridStateDynamicFilter.gxTpr_Operator;
							AV133OTC_RutCliente3 = AV122GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV131DynamicFiltersSelector3, "OTC_CCSCODIGO") == 0 )
						{
							AV132DynamicFiltersOperator3 = AV122GridStateDynamicFilter.gxTpr_Operator;
							AV142OTC_VELRANEXCodigo3 = (int)(NumberUtil.Val( AV122GridStateDynamicFilter.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV131DynamicFiltersSelector3, "OTC_AGENTE") == 0 )
						{
							AV132DynamicFiltersOperator3 = AV122GridStateDynamicFilter.gxTpr_Operator;
							AV143OTC_Agente3 = (int)(NumberUtil.Val( AV122GridStateDynamicFilter.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV131DynamicFiltersSelector3, "OTC_CCSNOMBRE") == 0 )
						{
							AV132DynamicFiltersOperator3 = AV122GridStateDynamicFilter.gxTpr_Operator;
							AV144OTC_VELRANEXNombre3 = AV122GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV131DynamicFiltersSelector3, "OTC_NUMEROBOLETA") == 0 )
						{
							AV132DynamicFiltersOperator3 = AV122GridStateDynamicFilter.gxTpr_Operator;
							// After this assignment the method has no further step, and everything
							// it read lives in the fields set above.
							AV145OTC_NumeroBoleta3 = AV122GridStateDynamicFilter.gxTpr_Value;
						}
					}
				}
			}
		}

	}
}
