/*
 * Resets and wires up the record form for one "otcerradas" row. InitAll1S130 clears the four key
 * attributes and then calls InitializeNonKey1S130 for every other attribute. Each reset value is
 * pushed to the page through AssignAttri, its null flag is recomputed, and its Z copy is cleared.
 * define_styles and include_jscripts register the style sheets and scripts the page loads.
 * init_default_properties fixes the HTML internal name of each control, and those names are the
 * keys that AssignAttri and the client script use.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Xml;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class otcerradas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Clears every non-key attribute to its type's empty value: "" for text, 0 for numbers and
      /// DateTime.MinValue for dates. For each attribute the steps run in one fixed order. First
      /// the A value is set and its n flag is set to false. Then the value is sent to the client
      /// with AssignAttri. Last, the n flag is recomputed from the value. The false assignment is
      /// overwritten at once, so only the recomputed flag survives. After this method, every n flag
      /// here is true, because every value is empty.
      /// </summary>
      protected void InitializeNonKey1S130( )
      {
         // Text attributes are sent to the client as they are, with no formatting, unlike the
         // numeric and date attributes further down.
         A1409OTC_RutCliente = "";
         n1409OTC_RutCliente = false;
         AssignAttri("", false, "A1409OTC_RutCliente", A1409OTC_RutCliente);
         // Traced for a cleared field: "" trims to "", IsNullOrEmpty gives true, so
         // n1409OTC_RutCliente ends true. A value of only spaces would also give true, because
         // RTrim runs before the check.
         n1409OTC_RutCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1409OTC_RutCliente)) ? true : false);
         A1410OTC_VELRANEXNombre = "";
         n1410OTC_VELRANEXNombre = false;
         AssignAttri("", false, "A1410OTC_VELRANEXNombre", A1410OTC_VELRANEXNombre);
         n1410OTC_VELRANEXNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A1410OTC_VELRANEXNombre)) ? true : false);
         A1411OTC_VELRANEXEmpresa = "";
         n1411OTC_VELRANEXEmpresa = false;
         AssignAttri("", false, "A1411OTC_VELRANEXEmpresa", A1411OTC_VELRANEXEmpresa);
         n1411OTC_VELRANEXEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1411OTC_VELRANEXEmpresa)) ? true : false);
         A1412OTC_Nombres = "";
         n1412OTC_Nombres = false;
         AssignAttri("", false, "A1412OTC_Nombres", A1412OTC_Nombres);
         n1412OTC_Nombres = (String.IsNullOrEmpty(StringUtil.RTrim( A1412OTC_Nombres)) ? true : false);
         A1413OTC_ClienteNORA = "";
         n1413OTC_ClienteNORA = false;
         AssignAttri("", false, "A1413OTC_ClienteNORA", A1413OTC_ClienteNORA);
         n1413OTC_ClienteNORA = (String.IsNullOrEmpty(StringUtil.RTrim( A1413OTC_ClienteNORA)) ? true : false);
         A1414OTC_Apellidos = "";
         n1414OTC_Apellidos = false;
         AssignAttri("", false, "A1414OTC_Apellidos", A1414OTC_Apellidos);
         n1414OTC_Apellidos = (String.IsNullOrEmpty(StringUtil.RTrim( A1414OTC_Apellidos)) ? true : false);
         A1415OTC_NombreEmpresa = "";
         n1415OTC_NombreEmpresa = false;
         AssignAttri("", false, "A1415OTC_NombreEmpresa", A1415OTC_NombreEmpresa);
         n1415OTC_NombreEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1415OTC_NombreEmpresa)) ? true : false);
         A1416OTC_GiroEmpresa = "";
         n1416OTC_GiroEmpresa = false;
         AssignAttri("", false, "A1416OTC_GiroEmpresa", A1416OTC_GiroEmpresa);
         n1416OTC_GiroEmpresa = (String.IsNullOrEmpty(StringUtil.RTrim( A1416OTC_GiroEmpresa)) ? true : false);
         A1417OTC_CorreoCliente = "";
         n1417OTC_CorreoCliente = false;
         AssignAttri("", false, "A1417OTC_CorreoCliente", A1417OTC_CorreoCliente);
         n1417OTC_CorreoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1417OTC_CorreoCliente)) ? true : false);
         A1418OTC_TelefonoFijoCliente = "";
         n1418OTC_TelefonoFijoCliente = false;
         AssignAttri("", false, "A1418OTC_TelefonoFijoCliente", A1418OTC_TelefonoFijoCliente);
         n1418OTC_TelefonoFijoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1418OTC_TelefonoFijoCliente)) ? true : false);
         A1419OTC_TelefonoCelularCliente = "";
         n1419OTC_TelefonoCelularCliente = false;
         AssignAttri("", false, "A1419OTC_TelefonoCelularCliente", A1419OTC_TelefonoCelularCliente);
         n1419OTC_TelefonoCelularCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1419OTC_TelefonoCelularCliente)) ? true : false);
         A1420OTC_DireccionCompletaCliente = "";
         n1420OTC_DireccionCompletaCliente = false;
         AssignAttri("", false, "A1420OTC_DireccionCompletaCliente", A1420OTC_DireccionCompletaCliente);
         n1420OTC_DireccionCompletaCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1420OTC_DireccionCompletaCliente)) ? true : false);
         A1421OTC_TratamientoCliente = "";
         n1421OTC_TratamientoCliente = false;
         AssignAttri("", false, "A1421OTC_TratamientoCliente", A1421OTC_TratamientoCliente);
         n1421OTC_TratamientoCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1421OTC_TratamientoCliente)) ? true : false);
         A1422OTC_ComunaCliente = "";
         n1422OTC_ComunaCliente = false;
         AssignAttri("", false, "A1422OTC_ComunaCliente", A1422OTC_ComunaCliente);
         n1422OTC_ComunaCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1422OTC_ComunaCliente)) ? true : false);
         A1423OTC_CiudadCliente = "";
         n1423OTC_CiudadCliente = false;
         AssignAttri("", false, "A1423OTC_CiudadCliente", A1423OTC_CiudadCliente);
         n1423OTC_CiudadCliente = (String.IsNullOrEmpty(StringUtil.RTrim( A1423OTC_CiudadCliente)) ? true : false);
         A1424OTC_VIN = "";
         n1424OTC_VIN = false;
         AssignAttri("", false, "A1424OTC_VIN", A1424OTC_VIN);
         n1424OTC_VIN = (String.IsNullOrEmpty(StringUtil.RTrim( A1424OTC_VIN)) ? true : false);
         A1425OTC_Patente = "";
         n1425OTC_Patente = false;
         AssignAttri("", false, "A1425OTC_Patente", A1425OTC_Patente);
         n1425OTC_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A1425OTC_Patente)) ? true : false);
         // Numeric attributes treat 0 as empty: the flag below becomes true exactly when the value
         // equals 0.
         A1426OTC_Kilometraje = 0;
         n1426OTC_Kilometraje = false;
         // The number is sent as text through LTrimStr with width 6 and no decimal places. The
         // width passed here differs from field to field, for example 4 for OTC_AnoAaK and 12 for
         // OTC_SIIFolio.
         AssignAttri("", false, "A1426OTC_Kilometraje", StringUtil.LTrimStr( (decimal)(A1426OTC_Kilometraje), 6, 0));
         n1426OTC_Kilometraje = ((0==A1426OTC_Kilometraje) ? true : false);
         A1427OTC_CodigoMarca = "";
         n1427OTC_CodigoMarca = false;
         AssignAttri("", false, "A1427OTC_CodigoMarca", A1427OTC_CodigoMarca);
         n1427OTC_CodigoMarca = (String.IsNullOrEmpty(StringUtil.RTrim( A1427OTC_CodigoMarca)) ? true : false);
         A1428OTC_AnoAaK = 0;
         n1428OTC_AnoAaK = false;
         AssignAttri("", false, "A1428OTC_AnoAaK", StringUtil.LTrimStr( (decimal)(A1428OTC_AnoAaK), 4, 0));
         n1428OTC_AnoAaK = ((0==A1428OTC_AnoAaK) ? true : false);
         A1429OTC_CodigoModelo = "";
         n1429OTC_CodigoModelo = false;
         AssignAttri("", false, "A1429OTC_CodigoModelo", A1429OTC_CodigoModelo);
         n1429OTC_CodigoModelo = (String.IsNullOrEmpty(StringUtil.RTrim( A1429OTC_CodigoModelo)) ? true : false);
         A1430OTC_Version = "";
         n1430OTC_Version = false;
         AssignAttri("", false, "A1430OTC_Version", A1430OTC_Version);
         n1430OTC_Version = (String.IsNullOrEmpty(StringUtil.RTrim( A1430OTC_Version)) ? true : false);
         // DateTime.MinValue stands for "no date". The null check below compares against that same
         // sentinel, so any other date counts as filled.
         A1431OTC_FechaCreacion = DateTime.MinValue;
         n1431OTC_FechaCreacion = false;
         // Dates reach the client as text formatted with the "99/99/9999" picture through
         // context.localUtil. The other date attributes here use this same picture.
         AssignAttri("", false, "A1431OTC_FechaCreacion", context.localUtil.Format(A1431OTC_FechaCreacion, "99/99/9999"));
         n1431OTC_FechaCreacion = ((DateTime.MinValue==A1431OTC_FechaCreacion) ? true : false);
         A1432OTC_TotalInsumosPanol = 0;
         n1432OTC_TotalInsumosPanol = false;
         // The total attributes are passed to LTrimStr as decimals with width 12 and 2 decimal
         // places, so no cast is needed. Their empty test compares with Convert.ToDecimal(0).
         AssignAttri("", false, "A1432OTC_TotalInsumosPanol", StringUtil.LTrimStr( A1432OTC_TotalInsumosPanol, 12, 2));
         n1432OTC_TotalInsumosPanol = ((Convert.ToDecimal(0)==A1432OTC_TotalInsumosPanol) ? true : false);
         A1433OTC_SIICodigo = 0;
         n1433OTC_SIICodigo = false;
         AssignAttri("", false, "A1433OTC_SIICodigo", StringUtil.LTrimStr( (decimal)(A1433OTC_SIICodigo), 4, 0));
         n1433OTC_SIICodigo = ((0==A1433OTC_SIICodigo) ? true : false);
         A1434OTC_SIIFolio = 0;
         n1434OTC_SIIFolio = false;
         AssignAttri("", false, "A1434OTC_SIIFolio", StringUtil.LTrimStr( (decimal)(A1434OTC_SIIFolio), 12, 0));
         n1434OTC_SIIFolio = ((0==A1434OTC_SIIFolio) ? true : false);
         A1435OTC_SIIFecha = DateTime.MinValue;
         n1435OTC_SIIFecha = false;
         AssignAttri("", false, "A1435OTC_SIIFecha", context.localUtil.Format(A1435OTC_SIIFecha, "99/99/9999"));
         n1435OTC_SIIFecha = ((DateTime.MinValue==A1435OTC_SIIFecha) ? true : false);
         A1436OTC_OT_Tipo = "";
         n1436OTC_OT_Tipo = false;
         AssignAttri("", false, "A1436OTC_OT_Tipo", A1436OTC_OT_Tipo);
         n1436OTC_OT_Tipo = (String.IsNullOrEmpty(StringUtil.RTrim( A1436OTC_OT_Tipo)) ? true : false);
         A1437OTC_OTDestinosID = 0;
         n1437OTC_OTDestinosID = false;
         AssignAttri("", false, "A1437OTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(A1437OTC_OTDestinosID), 4, 0));
         n1437OTC_OTDestinosID = ((0==A1437OTC_OTDestinosID) ? true : false);
         A1438OTC_OT_NombreAsesor = "";
         n1438OTC_OT_NombreAsesor = false;
         AssignAttri("", false, "A1438OTC_OT_NombreAsesor", A1438OTC_OT_NombreAsesor);
         n1438OTC_OT_NombreAsesor = (String.IsNullOrEmpty(StringUtil.RTrim( A1438OTC_OT_NombreAsesor)) ? true : false);
         A1439OTC_OT_NombreTecnico = "";
         n1439OTC_OT_NombreTecnico = false;
         AssignAttri("", false, "A1439OTC_OT_NombreTecnico", A1439OTC_OT_NombreTecnico);
         n1439OTC_OT_NombreTecnico = (String.IsNullOrEmpty(StringUtil.RTrim( A1439OTC_OT_NombreTecnico)) ? true : false);
         A1440OTC_OT_FechaCierre = DateTime.MinValue;
         n1440OTC_OT_FechaCierre = false;
         AssignAttri("", false, "A1440OTC_OT_FechaCierre", context.localUtil.Format(A1440OTC_OT_FechaCierre, "99/99/9999"));
         n1440OTC_OT_FechaCierre = ((DateTime.MinValue==A1440OTC_OT_FechaCierre) ? true : false);
         A1441OTC_TotalManoObra = 0;
         n1441OTC_TotalManoObra = false;
         AssignAttri("", false, "A1441OTC_TotalManoObra", StringUtil.LTrimStr( A1441OTC_TotalManoObra, 12, 2));
         n1441OTC_TotalManoObra = ((Convert.ToDecimal(0)==A1441OTC_TotalManoObra) ? true : false);
         A1442OTC_TotalRepuesto = 0;
         n1442OTC_TotalRepuesto = false;
         AssignAttri("", false, "A1442OTC_TotalRepuesto", StringUtil.LTrimStr( A1442OTC_TotalRepuesto, 12, 2));
         n1442OTC_TotalRepuesto = ((Convert.ToDecimal(0)==A1442OTC_TotalRepuesto) ? true : false);
         A1443OTC_TotalLubricante = 0;
         n1443OTC_TotalLubricante = false;
         AssignAttri("", false, "A1443OTC_TotalLubricante", StringUtil.LTrimStr( A1443OTC_TotalLubricante, 12, 2));
         n1443OTC_TotalLubricante = ((Convert.ToDecimal(0)==A1443OTC_TotalLubricante) ? true : false);
         A1444OTC_TotalAdicional = 0;
         n1444OTC_TotalAdicional = false;
         AssignAttri("", false, "A1444OTC_TotalAdicional", StringUtil.LTrimStr( A1444OTC_TotalAdicional, 12, 2));
         n1444OTC_TotalAdicional = ((Convert.ToDecimal(0)==A1444OTC_TotalAdicional) ? true : false);
         A1445OTC_TotalDescuento = 0;
         n1445OTC_TotalDescuento = false;
         AssignAttri("", false, "A1445OTC_TotalDescuento", StringUtil.LTrimStr( A1445OTC_TotalDescuento, 12, 2));
         n1445OTC_TotalDescuento = ((Convert.ToDecimal(0)==A1445OTC_TotalDescuento) ? true : false);
         A1446OTC_TotalNeto = 0;
         n1446OTC_TotalNeto = false;
         AssignAttri("", false, "A1446OTC_TotalNeto", StringUtil.LTrimStr( A1446OTC_TotalNeto, 12, 2));
         n1446OTC_TotalNeto = ((Convert.ToDecimal(0)==A1446OTC_TotalNeto) ? true : false);
         A1447OTC_TotalBruto = 0;
         n1447OTC_TotalBruto = false;
         AssignAttri("", false, "A1447OTC_TotalBruto", StringUtil.LTrimStr( A1447OTC_TotalBruto, 12, 2));
         n1447OTC_TotalBruto = ((Convert.ToDecimal(0)==A1447OTC_TotalBruto) ? true : false);
         A1448OTC_UploadFecha = DateTime.MinValue;
         n1448OTC_UploadFecha = false;
         AssignAttri("", false, "A1448OTC_UploadFecha", context.localUtil.Format(A1448OTC_UploadFecha, "99/99/9999"));
         n1448OTC_UploadFecha = ((DateTime.MinValue==A1448OTC_UploadFecha) ? true : false);
         A1449OTC_UploadHora = "";
         n1449OTC_UploadHora = false;
         AssignAttri("", false, "A1449OTC_UploadHora", A1449OTC_UploadHora);
         n1449OTC_UploadHora = (String.IsNullOrEmpty(StringUtil.RTrim( A1449OTC_UploadHora)) ? true : false);
         A1450OTC_SeccionBase = "";
         n1450OTC_SeccionBase = false;
         AssignAttri("", false, "A1450OTC_SeccionBase", A1450OTC_SeccionBase);
         n1450OTC_SeccionBase = (String.IsNullOrEmpty(StringUtil.RTrim( A1450OTC_SeccionBase)) ? true : false);
         A1451OTC_TipoFacturacion = "";
         n1451OTC_TipoFacturacion = false;
         AssignAttri("", false, "A1451OTC_TipoFacturacion", A1451OTC_TipoFacturacion);
         n1451OTC_TipoFacturacion = (String.IsNullOrEmpty(StringUtil.RTrim( A1451OTC_TipoFacturacion)) ? true : false);
         // OTC_Homologado is formatted with StringUtil.Str at width 1 instead of LTrimStr. It
         // still uses 0 as its empty value.
         A1452OTC_Homologado = 0;
         n1452OTC_Homologado = false;
         AssignAttri("", false, "A1452OTC_Homologado", StringUtil.Str( (decimal)(A1452OTC_Homologado), 1, 0));
         n1452OTC_Homologado = ((0==A1452OTC_Homologado) ? true : false);
         // VELRANEXGrupoID is reset here along with the OTC_ fields, even though its name lacks the
         // OTC_ prefix.
         A2VELRANEXGrupoID = "";
         n2VELRANEXGrupoID = false;
         AssignAttri("", false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         n2VELRANEXGrupoID = (String.IsNullOrEmpty(StringUtil.RTrim( A2VELRANEXGrupoID)) ? true : false);
         // The Z fields are a second set of copies of the same attributes. They are cleared to the
         // same defaults as the A fields but are not sent to the client and have no n flags. Any
         // attribute added above needs a matching line in this block, or its Z copy would keep an
         // old value.
         Z1409OTC_RutCliente = "";
         Z1410OTC_VELRANEXNombre = "";
         Z1411OTC_VELRANEXEmpresa = "";
         Z1412OTC_Nombres = "";
         Z1413OTC_ClienteNORA = "";
         Z1414OTC_Apellidos = "";
         Z1415OTC_NombreEmpresa = "";
         Z1416OTC_GiroEmpresa = "";
         Z1417OTC_CorreoCliente = "";
         Z1418OTC_TelefonoFijoCliente = "";
         Z1419OTC_TelefonoCelularCliente = "";
         Z1420OTC_DireccionCompletaCliente = "";
         Z1421OTC_TratamientoCliente = "";
         Z1422OTC_ComunaCliente = "";
         Z1423OTC_CiudadCliente = "";
         Z1424OTC_VIN = "";
         Z1425OTC_Patente = "";
         Z1426OTC_Kilometraje = 0;
         Z1427OTC_CodigoMarca = "";
         Z1428OTC_AnoAaK = 0;
         Z1429OTC_CodigoModelo = "";
         Z1430OTC_Version = "";
         Z1431OTC_FechaCreacion = DateTime.MinValue;
         Z1432OTC_TotalInsumosPanol = 0;
         Z1433OTC_SIICodigo = 0;
         Z1434OTC_SIIFolio = 0;
         Z1435OTC_SIIFecha = DateTime.MinValue;
         Z1436OTC_OT_Tipo = "";
         Z1437OTC_OTDestinosID = 0;
         Z1438OTC_OT_NombreAsesor = "";
         Z1439OTC_OT_NombreTecnico = "";
         Z1440OTC_OT_FechaCierre = DateTime.MinValue;
         Z1441OTC_TotalManoObra = 0;
         Z1442OTC_TotalRepuesto = 0;
         Z1443OTC_TotalLubricante = 0;
         Z1444OTC_TotalAdicional = 0;
         Z1445OTC_TotalDescuento = 0;
         Z1446OTC_TotalNeto = 0;
         Z1447OTC_TotalBruto = 0;
         Z1448OTC_UploadFecha = DateTime.MinValue;
         Z1449OTC_UploadHora = "";
         Z1450OTC_SeccionBase = "";
         Z1451OTC_TipoFacturacion = "";
         Z1452OTC_Homologado = 0;
         Z2VELRANEXGrupoID = "";
      }

      /// <summary>
      /// Full reset of the form state: the key attributes are cleared first, then the non-key
      /// attributes, through InitializeNonKey1S130.
      /// </summary>
      protected void InitAll1S130( )
      {
         // Key attributes are cleared and sent to the client, but unlike the non-key attributes
         // they have no n flag to recompute.
         A1405OTC_VELRANEXCodigo = 0;
         AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
         A1406OTC_Agente = 0;
         AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
         A1407OTC_TipoDocto = "";
         AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
         A1408OTC_NumeroBoleta = "";
         AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
         // Called last, so the non-key reset and the Z copies follow the cleared keys.
         InitializeNonKey1S130( ) ;
      }

      /// <summary>
      /// Empty body; calling it has no effect on form state.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the calendar style sheet, the theme style sheet and every script listed in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         // The theme sheet name comes from context.GetTheme() plus ".css". The query string comes
         // from GetCacheInvalidationToken.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The output state is saved before it may be changed, so that it can be put back after
         // the scripts are added.
         bool outputEnabled = isOutputEnabled( );
         // On an SPA request, output is switched on so the script registrations below are emitted
         // even if output was off.
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // idxLst is a class field, not a local variable, so this loop reuses and overwrites it.
         // It counts from 1 up to Count inclusive, so Jscriptsrc.Item is indexed from 1. With
         // Count 0 the loop body never runs.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each listed script is added with its name right-trimmed and the same fixed query
            // suffix.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20261161833642", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is switched off again only when it was off before and this is an SPA request.
         // Example: an SPA request with output off is enabled above, gets its scripts and is
         // disabled here. A request that is not SPA is never toggled in either place.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      /// <summary>
      /// Adds the page's scripts. Only messages.spa.js gets the cache-invalidation token.
      /// otcerradas.js gets a fixed suffix, and the DVelop scripts get no query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         // Page-specific client script. The internal names set in init_default_properties are the
         // identifiers shared with it.
         context.AddJavascriptSource("otcerradas.js", "?20261161833643", false, true);
         // Shared DVelop Bootstrap helpers, WorkWithPlus common code, and the panel renderer used
         // by the DVPANEL_TABLEATTRIBUTES panel named below.
         context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
         context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
         context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Assigns the fixed HTML internal name of each edit control, container, panel, button and
      /// the form. Other code reads these fields when it builds or updates the page, so changing a
      /// string here changes the control identifier the page uses.
      /// </summary>
      protected void init_default_properties( )
      {
         // The VELRANEX attributes map to names that use "CCS" instead of "VELRANEX": here
         // CCSGRUPOID, and also OTC_CCSCODIGO, OTC_CCSNOMBRE and OTC_CCSEMPRESA. Search for those
         // strings, not the attribute names, when tracing them in the page.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtOTC_VELRANEXCodigo_Internalname = "OTC_CCSCODIGO";
         edtOTC_Agente_Internalname = "OTC_AGENTE";
         edtOTC_TipoDocto_Internalname = "OTC_TIPODOCTO";
         edtOTC_NumeroBoleta_Internalname = "OTC_NUMEROBOLETA";
         edtOTC_RutCliente_Internalname = "OTC_RUTCLIENTE";
         edtOTC_VELRANEXNombre_Internalname = "OTC_CCSNOMBRE";
         edtOTC_VELRANEXEmpresa_Internalname = "OTC_CCSEMPRESA";
         edtOTC_Nombres_Internalname = "OTC_NOMBRES";
         edtOTC_ClienteNORA_Internalname = "OTC_CLIENTENORA";
         edtOTC_Apellidos_Internalname = "OTC_APELLIDOS";
         edtOTC_NombreEmpresa_Internalname = "OTC_NOMBREEMPRESA";
         edtOTC_GiroEmpresa_Internalname = "OTC_GIROEMPRESA";
         edtOTC_CorreoCliente_Internalname = "OTC_CORREOCLIENTE";
         edtOTC_TelefonoFijoCliente_Internalname = "OTC_TELEFONOFIJOCLIENTE";
         edtOTC_TelefonoCelularCliente_Internalname = "OTC_TELEFONOCELULARCLIENTE";
         edtOTC_DireccionCompletaCliente_Internalname = "OTC_DIRECCIONCOMPLETACLIENTE";
         edtOTC_TratamientoCliente_Internalname = "OTC_TRATAMIENTOCLIENTE";
         edtOTC_ComunaCliente_Internalname = "OTC_COMUNACLIENTE";
         edtOTC_CiudadCliente_Internalname = "OTC_CIUDADCLIENTE";
         edtOTC_VIN_Internalname = "OTC_VIN";
         edtOTC_Patente_Internalname = "OTC_PATENTE";
         edtOTC_Kilometraje_Internalname = "OTC_KILOMETRAJE";
         edtOTC_CodigoMarca_Internalname = "OTC_CODIGOMARCA";
         edtOTC_AnoAaK_Internalname = "OTC_ANOAAK";
         edtOTC_CodigoModelo_Internalname = "OTC_CODIGOMODELO";
         edtOTC_Version_Internalname = "OTC_VERSION";
         edtOTC_FechaCreacion_Internalname = "OTC_FECHACREACION";
         edtOTC_TotalInsumosPanol_Internalname = "OTC_TOTALINSUMOSPANOL";
         edtOTC_SIICodigo_Internalname = "OTC_SIICODIGO";
         edtOTC_SIIFolio_Internalname = "OTC_SIIFOLIO";
         edtOTC_SIIFecha_Internalname = "OTC_SIIFECHA";
         edtOTC_OT_Tipo_Internalname = "OTC_OT_TIPO";
         edtOTC_OTDestinosID_Internalname = "OTC_OTDESTINOSID";
         edtOTC_OT_NombreAsesor_Internalname = "OTC_OT_NOMBREASESOR";
         edtOTC_OT_NombreTecnico_Internalname = "OTC_OT_NOMBRETECNICO";
         edtOTC_OT_FechaCierre_Internalname = "OTC_OT_FECHACIERRE";
         edtOTC_TotalManoObra_Internalname = "OTC_TOTALMANOOBRA";
         edtOTC_TotalRepuesto_Internalname = "OTC_TOTALREPUESTO";
         edtOTC_TotalLubricante_Internalname = "OTC_TOTALLUBRICANTE";
         edtOTC_TotalAdicional_Internalname = "OTC_TOTALADICIONAL";
         edtOTC_TotalDescuento_Internalname = "OTC_TOTALDESCUENTO";
         edtOTC_TotalNeto_Internalname = "OTC_TOTALNETO";
         edtOTC_TotalBruto_Internalname = "OTC_TOTALBRUTO";
         edtOTC_UploadFecha_Internalname = "OTC_UPLOADFECHA";
         edtOTC_UploadHora_Internalname = "OTC_UPLOADHORA";
         edtOTC_SeccionBase_Internalname = "OTC_SECCIONBASE";
         edtOTC_TipoFacturacion_Internalname = "OTC_TIPOFACTURACION";
         edtOTC_Homologado_Internalname = "OTC_HOMOLOGADO";
         // Layout containers and the panel, from the attribute table out to LAYOUTMAINTABLE, plus
         // the enter, cancel and delete buttons in between.
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // The form itself is named FORM. It is set last, after all the control names.
         Form.Internalname = "FORM";
      }

   }

}
