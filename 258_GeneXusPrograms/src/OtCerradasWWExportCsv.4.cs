/*
 * Rebuilds a grid's saved sort order and column filters into instance fields before an export
 * runs. S201 loads the grid state as XML, either from the "OTCerradasWWGridState" session entry
 * or, when that entry is empty, from loadgridstate. It copies the ordering, then walks each named
 * filter value into its matching field, and only after that calls S131, which can read those
 * fields. The routines share the returnInSub flag to signal an early exit to their caller. cleanup
 * closes cursors, releases the base procedure, closes connections only when running as the main
 * program, and exits.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class otcerradaswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the filter and ordering fields from the stored grid state, then runs S131. It
		/// clears returnInSub first, so a flag left set by an earlier routine does not cut this one
		/// short. Filter names that match no branch are skipped. A name that appears more than once
		/// leaves the last value read in its field, because each match overwrites the field.
		/// </summary>
		protected void S201( )
		{
			/* 'GRIDSTATE' Routine */
			returnInSub = false;
			// An empty session value means no state was saved in this session, so the fallback at
			// the next line supplies the XML. Any non-empty value is parsed directly instead.
			if ( StringUtil.StrCmp(AV20Session.Get("OTCerradasWWGridState"), "") == 0 )
			{
				// loadgridstate is keyed by the same name as the session entry, so both sources
				// describe the same grid. FromXml overwrites AV45GridState in place, and the rest
				// of the routine reads only from it.
				AV45GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "OTCerradasWWGridState"), null, "", "");
			}
			else
			{
				AV45GridState.FromXml(AV20Session.Get("OTCerradasWWGridState"), null, "", "");
			}
			// The ordering is taken from the state as it is, with no check against the columns, so
			// whatever index and direction were saved are passed on.
			AV29OrderedBy = AV45GridState.gxTpr_Orderedby;
			AV30OrderedDsc = AV45GridState.gxTpr_Ordereddsc;
			// The filter collection is indexed from 1, so the counter starts at 1 and runs while
			// it is at most Count. For three filters, Item is read at 1, 2 and 3. An empty
			// collection skips the loop and leaves every filter field at its prior value.
			AV289GXV3 = 1;
			while ( AV289GXV3 <= AV45GridState.gxTpr_Filtervalues.Count )
			{
				// Each item is cast to the grid-state filter value type, so gxTpr_Name,
				// gxTpr_Value and gxTpr_Valueto can be read below.
				AV46GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV45GridState.gxTpr_Filtervalues.Item(AV289GXV3));
				// The plain key copies free text typed into the column filter. The matching "_SEL"
				// key copies the value picked from a list. Both are kept, so a column can carry
				// both kinds of filter at once.
				if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV156TFCCSGrupoID = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV157TFCCSGrupoID_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CCSCODIGO") == 0 )
				{
					// The "TFOTC_CCSCODIGO" key fills the AV47 and AV48 VELRANEXCodigo fields, so
					// renaming either side breaks the link. Range filters read Value as the lower
					// bound and Valueto as the upper bound. NumberUtil.Val parses with "." as the
					// decimal separator, and the int cast drops any fraction: "12.7" becomes 12.
					AV47TFOTC_VELRANEXCodigo = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV48TFOTC_VELRANEXCodigo_To = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_AGENTE") == 0 )
				{
					// The same range pattern applies: both bounds are parsed and truncated to int,
					// so "3.9" to "8" gives 3 to 8.
					AV49TFOTC_Agente = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV50TFOTC_Agente_To = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TIPODOCTO") == 0 )
				{
					AV51TFOTC_TipoDocto = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TIPODOCTO_SEL") == 0 )
				{
					AV52TFOTC_TipoDocto_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_NUMEROBOLETA") == 0 )
				{
					AV53TFOTC_NumeroBoleta = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_NUMEROBOLETA_SEL") == 0 )
				{
					AV54TFOTC_NumeroBoleta_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_RUTCLIENTE") == 0 )
				{
					AV55TFOTC_RutCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_RUTCLIENTE_SEL") == 0 )
				{
					AV56TFOTC_RutCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CCSNOMBRE") == 0 )
				{
					// The "TFOTC_CCSNOMBRE" pair of keys fills the VELRANEXNombre fields. Below,
					// "TFOTC_CCSEMPRESA" fills the VELRANEXEmpresa fields in the same way.
					AV57TFOTC_VELRANEXNombre = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CCSNOMBRE_SEL") == 0 )
				{
					AV58TFOTC_VELRANEXNombre_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CCSEMPRESA") == 0 )
				{
					AV59TFOTC_VELRANEXEmpresa = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CCSEMPRESA_SEL") == 0 )
				{
					AV60TFOTC_VELRANEXEmpresa_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBRES") == 0 )
				{
					AV61TFOTC_Nombres = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBRES_SEL") == 0 )
				{
					AV62TFOTC_Nombres_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CLIENTENORA") == 0 )
				{
					AV63TFOTC_ClienteNORA = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CLIENTENORA_SEL") == 0 )
				{
					AV64TFOTC_ClienteNORA_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_APELLIDOS") == 0 )
				{
					AV65TFOTC_Apellidos = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_APELLIDOS_SEL") == 0 )
				{
					AV66TFOTC_Apellidos_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBREEMPRESA") == 0 )
				{
					AV67TFOTC_NombreEmpresa = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBREEMPRESA_SEL") == 0 )
				{
					AV68TFOTC_NombreEmpresa_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_GIROEMPRESA") == 0 )
				{
					AV69TFOTC_GiroEmpresa = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_GIROEMPRESA_SEL") == 0 )
				{
					AV70TFOTC_GiroEmpresa_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CORREOCLIENTE") == 0 )
				{
					AV71TFOTC_CorreoCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CORREOCLIENTE_SEL") == 0 )
				{
					AV72TFOTC_CorreoCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOFIJOCLIENTE") == 0 )
				{
					AV73TFOTC_TelefonoFijoCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOFIJOCLIENTE_SEL") == 0 )
				{
					AV74TFOTC_TelefonoFijoCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOCELULARCLIENTE") == 0 )
				{
					AV75TFOTC_TelefonoCelularCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOCELULARCLIENTE_SEL") == 0 )
				{
					AV76TFOTC_TelefonoCelularCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_DIRECCIONCOMPLETACLIENTE") == 0 )
				{
					AV77TFOTC_DireccionCompletaCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_DIRECCIONCOMPLETACLIENTE_SEL") == 0 )
				{
					AV78TFOTC_DireccionCompletaCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TRATAMIENTOCLIENTE") == 0 )
				{
					AV79TFOTC_TratamientoCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TRATAMIENTOCLIENTE_SEL") == 0 )
				{
					AV80TFOTC_TratamientoCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_COMUNACLIENTE") == 0 )
				{
					AV81TFOTC_ComunaCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_COMUNACLIENTE_SEL") == 0 )
				{
					AV82TFOTC_ComunaCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CIUDADCLIENTE") == 0 )
				{
					AV83TFOTC_CiudadCliente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CIUDADCLIENTE_SEL") == 0 )
				{
					AV84TFOTC_CiudadCliente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_VIN") == 0 )
				{
					AV85TFOTC_VIN = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_VIN_SEL") == 0 )
				{
					AV86TFOTC_VIN_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_PATENTE") == 0 )
				{
					AV87TFOTC_Patente = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_PATENTE_SEL") == 0 )
				{
					AV88TFOTC_Patente_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_KILOMETRAJE") == 0 )
				{
					// Both bounds of this range are cast to int, so decimals in the stored text
					// are truncated.
					AV89TFOTC_Kilometraje = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV90TFOTC_Kilometraje_To = (int)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMARCA") == 0 )
				{
					// The CodigoMarca fields are numbered AV93 and AV94 and read ahead of AnoAaK
					// (AV91 and AV92). The field numbers do not follow key order, so match fields
					// by name, not by number.
					AV93TFOTC_CodigoMarca = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMARCA_SEL") == 0 )
				{
					AV94TFOTC_CodigoMarca_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_ANOAAK") == 0 )
				{
					// These bounds are cast to short, which is narrower than the int ranges above.
					AV91TFOTC_AnoAaK = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV92TFOTC_AnoAaK_To = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMODELO") == 0 )
				{
					AV95TFOTC_CodigoModelo = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMODELO_SEL") == 0 )
				{
					AV96TFOTC_CodigoModelo_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_VERSION") == 0 )
				{
					AV97TFOTC_Version = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_VERSION_SEL") == 0 )
				{
					AV98TFOTC_Version_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_FECHACREACION") == 0 )
				{
					// Date ranges are converted with context.localUtil.CToD, passing the format
					// argument 2 for both the lower and upper text.
					AV99TFOTC_FechaCreacion = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
					AV100TFOTC_FechaCreacion_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALINSUMOSPANOL") == 0 )
				{
					// This value is kept as NumberUtil.Val returns it, with no integer cast, so
					// fractional amounts survive. The same holds for the other TOTAL ranges
					// further down.
					AV101TFOTC_TotalInsumosPanol = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, ".");
					AV102TFOTC_TotalInsumosPanol_To = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_SIICODIGO") == 0 )
				{
					AV103TFOTC_SIICodigo = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV104TFOTC_SIICodigo_To = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_SIIFOLIO") == 0 )
				{
					// Folio bounds are cast to long, unlike the int and short ranges elsewhere.
					AV105TFOTC_SIIFolio = (long)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV106TFOTC_SIIFolio_To = (long)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_SIIFECHA") == 0 )
				{
					AV107TFOTC_SIIFecha = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
					AV108TFOTC_SIIFecha_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_OT_TIPO") == 0 )
				{
					AV109TFOTC_OT_Tipo = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_OT_TIPO_SEL") == 0 )
				{
					AV110TFOTC_OT_Tipo_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_OTDESTINOSID") == 0 )
				{
					// The destination id bounds use the same short conversion as SIICodigo.
					AV111TFOTC_OTDestinosID = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV112TFOTC_OTDestinosID_To = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBREASESOR") == 0 )
				{
					AV113TFOTC_OT_NombreAsesor = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBREASESOR_SEL") == 0 )
				{
					AV114TFOTC_OT_NombreAsesor_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBRETECNICO") == 0 )
				{
					AV115TFOTC_OT_NombreTecnico = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBRETECNICO_SEL") == 0 )
				{
					AV116TFOTC_OT_NombreTecnico_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_OT_FECHACIERRE") == 0 )
				{
					// The closing-date range uses the same CToD conversion as the other date
					// filters.
					AV117TFOTC_OT_FechaCierre = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
					AV118TFOTC_OT_FechaCierre_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALMANOOBRA") == 0 )
				{
					AV119TFOTC_TotalManoObra = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, ".");
					AV120TFOTC_TotalManoObra_To = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALREPUESTO") == 0 )
				{
					AV121TFOTC_TotalRepuesto = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, ".");
					AV122TFOTC_TotalRepuesto_To = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALLUBRICANTE") == 0 )
				{
					AV123TFOTC_TotalLubricante = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, ".");
					AV124TFOTC_TotalLubricante_To = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALADICIONAL") == 0 )
				{
					AV125TFOTC_TotalAdicional = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, ".");
					AV126TFOTC_TotalAdicional_To = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALDESCUENTO") == 0 )
				{
					AV127TFOTC_TotalDescuento = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, ".");
					AV128TFOTC_TotalDescuento_To = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALNETO") == 0 )
				{
					AV129TFOTC_TotalNeto = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, ".");
					AV130TFOTC_TotalNeto_To = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALBRUTO") == 0 )
				{
					AV131TFOTC_TotalBruto = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, ".");
					AV132TFOTC_TotalBruto_To = NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, ".");
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADFECHA") == 0 )
				{
					AV133TFOTC_UploadFecha = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Value, 2);
					AV134TFOTC_UploadFecha_To = context.localUtil.CToD( AV46GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADHORA") == 0 )
				{
					// The upload hour is kept as text with a "_SEL" variant, not as a parsed time
					// range.
					AV135TFOTC_UploadHora = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADHORA_SEL") == 0 )
				{
					AV136TFOTC_UploadHora_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_SECCIONBASE") == 0 )
				{
					AV137TFOTC_SeccionBase = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_SECCIONBASE_SEL") == 0 )
				{
					AV138TFOTC_SeccionBase_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TIPOFACTURACION") == 0 )
				{
					AV139TFOTC_TipoFacturacion = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_TIPOFACTURACION_SEL") == 0 )
				{
					AV140TFOTC_TipoFacturacion_Sel = AV46GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV46GridStateFilterValue.gxTpr_Name, "TFOTC_HOMOLOGADO") == 0 )
				{
					// Homologado is read as a numeric range cast to short, not as a text filter
					// with a "_SEL" variant.
					AV158TFOTC_Homologado = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Value, "."));
					AV159TFOTC_Homologado_To = (short)(NumberUtil.Val( AV46GridStateFilterValue.gxTpr_Valueto, "."));
				}
				// The counter advances once per item, whether or not its name matched a branch.
				AV289GXV3 = (int)(AV289GXV3+1);
			}
			// This call comes after the loop on purpose: it runs only once every filter and
			// ordering field has been filled from the state.
			S131 ();
			// If S131 set returnInSub, S201 stops here and leaves the flag true, so its own caller
			// can stop as well.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}
		/// <summary>
		/// Only clears returnInSub, so a caller that checks the flag after this call finds no
		/// early-exit request.
		/// </summary>
		protected void S172( )
		{
			returnInSub = false;
		}
		/// <summary>
		/// Like S172, this only resets returnInSub to false.
		/// </summary>
		protected void S182( )
		{
			returnInSub = false;
		}
		/// <summary>
		/// Teardown runs in a fixed order: cursors first, then base cleanup, then connections, then
		/// exit.
		/// </summary>
		public override void cleanup( )
		{
			// Cursors are closed before base.cleanup, so the base release runs with none of this
			// procedure's cursors still open.
			CloseOpenCursors();
			base.cleanup();
			// Connections are closed only when this procedure runs as the main program. When it is
			// called from another program, the caller's connections stay open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp runs whether or not IsMain is true, so it is the last step on every cleanup.
			ExitApp();
		}
		protected void CloseOpenCursors( )
		{
		}
	}

}
