/*
 * Rebuilds a list's filter and sort settings from a saved grid state for an export procedure, then
 * releases resources when the procedure ends. S201 takes the state's XML from the session under
 * the key "OTCerradasWWGridState". If that entry is empty, it gets the XML from loadgridstate for
 * the same key. It then copies the sort order and each named filter value into instance fields,
 * which keep those values after it returns. S172 and S182 only reset returnInSub. cleanup closes
 * cursors, closes connections when IsMain is true, and then calls ExitApp.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class otcerradaswwexport : GXProcedure
   {
      /// <summary>
      /// Fills the ordering fields and the TF filter fields from one grid state, walking its filter
      /// values in order and sending each one to a field by its exact name. A filter that is absent
      /// from the state leaves its field unchanged, so those fields keep whatever they held before
      /// the call. If the same name appears twice, the later entry wins, because each match simply
      /// overwrites the field.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // An empty session entry is the only case that triggers the fallback, so a non-empty
         // session value is always used as it stands, even if it holds an older state.
         if ( StringUtil.StrCmp(AV31Session.Get("OTCerradasWWGridState"), "") == 0 )
         {
            // executeUdp returns the state as an XML string for the given key, and FromXml loads
            // it into AV33GridState. Both branches fill the same object, so the code after the
            // if/else does not need to know which source was used.
            AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "OTCerradasWWGridState"), null, "", "");
         }
         else
         {
            // The session value is read a second time here rather than kept from the check above;
            // both reads use the same key.
            AV33GridState.FromXml(AV31Session.Get("OTCerradasWWGridState"), null, "", "");
         }
         // The sort column and its direction are copied straight from the state, with no check of
         // the values.
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         // AV289GXV3 counts from 1 up to and including Count, which matches the 1-based Item()
         // access below. Starting at 0 or stopping before Count would skip an entry or go out of
         // range.
         AV289GXV3 = 1;
         // With an empty Filtervalues collection the loop body never runs, and only the ordering
         // fields are updated.
         while ( AV289GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            // Each item is cast to SdtWWPGridState_FilterValue so that its Name, Value and Valueto
            // can be read.
            AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV289GXV3));
            // Names are tested one by one in this chain, and the first match wins. A name that
            // matches no branch is skipped without error. Most text columns have two entries: a
            // plain name holding the typed filter text, and a _SEL name holding the selected
            // value. Both are stored as given.
            if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               // This text filter and the _SEL value below go into separate fields, so both can be
               // set at once.
               AV156TFCCSGrupoID = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               AV157TFCCSGrupoID_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CCSCODIGO") == 0 )
            {
               // Numeric range filters read the lower bound from Value and the upper bound from
               // Valueto. Both are parsed with "." as the decimal separator, then cast to int,
               // which drops any fraction: "12.9" becomes 12.
               AV46TFOTC_VELRANEXCodigo = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               // The upper bound is parsed on its own. An empty Valueto has no effect on the lower
               // bound, and no check ensures the upper bound is not below it.
               AV47TFOTC_VELRANEXCodigo_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_AGENTE") == 0 )
            {
               // Same pattern as the range above. An agent range given as "5" to "20" yields
               // AV48TFOTC_Agente = 5 and AV49TFOTC_Agente_To = 20.
               AV48TFOTC_Agente = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV49TFOTC_Agente_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TIPODOCTO") == 0 )
            {
               // Text filters keep the raw string, with no trimming or case change.
               AV50TFOTC_TipoDocto = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TIPODOCTO_SEL") == 0 )
            {
               AV51TFOTC_TipoDocto_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_NUMEROBOLETA") == 0 )
            {
               // The ticket number is handled as text, so it is matched as a string and not as a
               // numeric range.
               AV52TFOTC_NumeroBoleta = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_NUMEROBOLETA_SEL") == 0 )
            {
               AV53TFOTC_NumeroBoleta_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_RUTCLIENTE") == 0 )
            {
               // The client identifier is also kept as text, together with its _SEL value.
               AV54TFOTC_RutCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_RUTCLIENTE_SEL") == 0 )
            {
               AV55TFOTC_RutCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CCSNOMBRE") == 0 )
            {
               AV56TFOTC_VELRANEXNombre = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CCSNOMBRE_SEL") == 0 )
            {
               AV57TFOTC_VELRANEXNombre_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CCSEMPRESA") == 0 )
            {
               AV58TFOTC_VELRANEXEmpresa = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CCSEMPRESA_SEL") == 0 )
            {
               AV59TFOTC_VELRANEXEmpresa_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBRES") == 0 )
            {
               AV60TFOTC_Nombres = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBRES_SEL") == 0 )
            {
               AV61TFOTC_Nombres_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CLIENTENORA") == 0 )
            {
               // Each text column from here on follows the same two-field pattern: the typed text
               // and the selected value.
               AV62TFOTC_ClienteNORA = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CLIENTENORA_SEL") == 0 )
            {
               AV63TFOTC_ClienteNORA_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_APELLIDOS") == 0 )
            {
               AV64TFOTC_Apellidos = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_APELLIDOS_SEL") == 0 )
            {
               AV65TFOTC_Apellidos_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBREEMPRESA") == 0 )
            {
               AV66TFOTC_NombreEmpresa = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBREEMPRESA_SEL") == 0 )
            {
               AV67TFOTC_NombreEmpresa_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_GIROEMPRESA") == 0 )
            {
               AV68TFOTC_GiroEmpresa = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_GIROEMPRESA_SEL") == 0 )
            {
               AV69TFOTC_GiroEmpresa_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CORREOCLIENTE") == 0 )
            {
               AV70TFOTC_CorreoCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CORREOCLIENTE_SEL") == 0 )
            {
               AV71TFOTC_CorreoCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOFIJOCLIENTE") == 0 )
            {
               AV72TFOTC_TelefonoFijoCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOFIJOCLIENTE_SEL") == 0 )
            {
               AV73TFOTC_TelefonoFijoCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOCELULARCLIENTE") == 0 )
            {
               AV74TFOTC_TelefonoCelularCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOCELULARCLIENTE_SEL") == 0 )
            {
               AV75TFOTC_TelefonoCelularCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_DIRECCIONCOMPLETACLIENTE") == 0 )
            {
               AV76TFOTC_DireccionCompletaCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_DIRECCIONCOMPLETACLIENTE_SEL") == 0 )
            {
               AV77TFOTC_DireccionCompletaCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TRATAMIENTOCLIENTE") == 0 )
            {
               AV78TFOTC_TratamientoCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TRATAMIENTOCLIENTE_SEL") == 0 )
            {
               AV79TFOTC_TratamientoCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_COMUNACLIENTE") == 0 )
            {
               AV80TFOTC_ComunaCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_COMUNACLIENTE_SEL") == 0 )
            {
               AV81TFOTC_ComunaCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CIUDADCLIENTE") == 0 )
            {
               AV82TFOTC_CiudadCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CIUDADCLIENTE_SEL") == 0 )
            {
               AV83TFOTC_CiudadCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_VIN") == 0 )
            {
               // The vehicle identifier and plate below are stored as text filters.
               AV84TFOTC_VIN = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_VIN_SEL") == 0 )
            {
               AV85TFOTC_VIN_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_PATENTE") == 0 )
            {
               AV86TFOTC_Patente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_PATENTE_SEL") == 0 )
            {
               AV87TFOTC_Patente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_KILOMETRAJE") == 0 )
            {
               // Mileage is a numeric range cast to int, so "1500.75" to "3000" gives 1500 to
               // 3000.
               AV88TFOTC_Kilometraje = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV89TFOTC_Kilometraje_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMARCA") == 0 )
            {
               // The brand code is a text filter, while the year just below is numeric.
               AV92TFOTC_CodigoMarca = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMARCA_SEL") == 0 )
            {
               AV93TFOTC_CodigoMarca_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_ANOAAK") == 0 )
            {
               // The year range is cast to short, not int, so its bounds are kept in the smaller
               // integer type after any fraction is dropped: "2019.5" becomes 2019.
               AV90TFOTC_AnoAaK = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV91TFOTC_AnoAaK_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMODELO") == 0 )
            {
               AV94TFOTC_CodigoModelo = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMODELO_SEL") == 0 )
            {
               AV95TFOTC_CodigoModelo_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_VERSION") == 0 )
            {
               AV96TFOTC_Version = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_VERSION_SEL") == 0 )
            {
               AV97TFOTC_Version_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_FECHACREACION") == 0 )
            {
               // Date ranges are turned into dates by context.localUtil.CToD with format code 2.
               // Every date filter here uses that same code, and each bound is converted
               // separately.
               AV98TFOTC_FechaCreacion = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV99TFOTC_FechaCreacion_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALINSUMOSPANOL") == 0 )
            {
               // Money totals are assigned straight from NumberUtil.Val with no integer cast, so
               // fractions stay: "1500.50" remains 1500.50, unlike the int and short ranges above.
               AV100TFOTC_TotalInsumosPanol = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV101TFOTC_TotalInsumosPanol_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_SIICODIGO") == 0 )
            {
               // The code range is cast to short, like the year range.
               AV102TFOTC_SIICodigo = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV103TFOTC_SIICodigo_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_SIIFOLIO") == 0 )
            {
               // The folio range is cast to long, so it can hold larger whole numbers than the int
               // ranges. Any fraction is still dropped.
               AV104TFOTC_SIIFolio = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV105TFOTC_SIIFolio_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_SIIFECHA") == 0 )
            {
               // Uses the same CToD conversion with code 2 as the other date ranges.
               AV106TFOTC_SIIFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV107TFOTC_SIIFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_OT_TIPO") == 0 )
            {
               // The type and its _SEL value are text filters.
               AV108TFOTC_OT_Tipo = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_OT_TIPO_SEL") == 0 )
            {
               AV109TFOTC_OT_Tipo_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_OTDESTINOSID") == 0 )
            {
               // The destination ID range is cast to short and follows the same Value and Valueto
               // pattern.
               AV110TFOTC_OTDestinosID = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV111TFOTC_OTDestinosID_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBREASESOR") == 0 )
            {
               // Advisor and technician names below are stored as text and selected-value pairs.
               AV112TFOTC_OT_NombreAsesor = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBREASESOR_SEL") == 0 )
            {
               AV113TFOTC_OT_NombreAsesor_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBRETECNICO") == 0 )
            {
               AV114TFOTC_OT_NombreTecnico = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBRETECNICO_SEL") == 0 )
            {
               AV115TFOTC_OT_NombreTecnico_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_OT_FECHACIERRE") == 0 )
            {
               // The closing-date range uses the same date conversion as the other date filters.
               AV116TFOTC_OT_FechaCierre = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV117TFOTC_OT_FechaCierre_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALMANOOBRA") == 0 )
            {
               // This total and the amount ranges that follow keep their parsed values without
               // casting, so fractions are kept for each bound.
               AV118TFOTC_TotalManoObra = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV119TFOTC_TotalManoObra_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALREPUESTO") == 0 )
            {
               AV120TFOTC_TotalRepuesto = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV121TFOTC_TotalRepuesto_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALLUBRICANTE") == 0 )
            {
               AV122TFOTC_TotalLubricante = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV123TFOTC_TotalLubricante_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALADICIONAL") == 0 )
            {
               AV124TFOTC_TotalAdicional = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV125TFOTC_TotalAdicional_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALDESCUENTO") == 0 )
            {
               AV126TFOTC_TotalDescuento = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV127TFOTC_TotalDescuento_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALNETO") == 0 )
            {
               // The net and gross totals below use the same parsing as the other amounts.
               AV128TFOTC_TotalNeto = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV129TFOTC_TotalNeto_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALBRUTO") == 0 )
            {
               AV130TFOTC_TotalBruto = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, ".");
               AV131TFOTC_TotalBruto_To = NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, ".");
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADFECHA") == 0 )
            {
               // The upload date is parsed as a date range. The upload time right after it is kept
               // as text.
               AV132TFOTC_UploadFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV133TFOTC_UploadFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADHORA") == 0 )
            {
               // The upload time is not converted to a time value. It is stored as a text filter
               // with a _SEL pair, like the string columns.
               AV134TFOTC_UploadHora = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADHORA_SEL") == 0 )
            {
               AV135TFOTC_UploadHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_SECCIONBASE") == 0 )
            {
               // Section and billing type below are text filters with _SEL values.
               AV136TFOTC_SeccionBase = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_SECCIONBASE_SEL") == 0 )
            {
               AV137TFOTC_SeccionBase_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TIPOFACTURACION") == 0 )
            {
               AV138TFOTC_TipoFacturacion = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_TIPOFACTURACION_SEL") == 0 )
            {
               AV139TFOTC_TipoFacturacion_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOTC_HOMOLOGADO") == 0 )
            {
               // The last branch in the chain. Its range is cast to short, so "1" to "1" gives 1
               // for both bounds.
               AV158TFOTC_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV159TFOTC_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            // Moving the index forward is the only thing that ends the loop. Without it the same
            // entry would be processed forever.
            AV289GXV3 = (int)(AV289GXV3+1);
         }
      }

      /// <summary>
      /// Only clears returnInSub. It reads and sets nothing else.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Like S172, it has no effect beyond resetting returnInSub.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Releases resources in a fixed order: open cursors first, then connections when this
      /// procedure is the main one, and ExitApp last.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // When IsMain is false, the connections on context stay open after cleanup, and only the
         // cursor step and ExitApp run.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Its body is empty, so calling it from cleanup closes nothing here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }
   }

}
