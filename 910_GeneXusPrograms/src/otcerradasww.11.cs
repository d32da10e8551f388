/*
 * Applies a column-header dropdown action on the grid to the page's sort and filter state. The
 * dropdown's active event key picks the path: an order key sets the sort column and direction, and
 * a filter key stores the typed text, selected value or from/to range for a single column. Each
 * value is copied into an AV field and then sent to the client with AssignAttri, so the
 * browser-side copy matches the server field. Both paths end by calling subgrid_firstpage so the
 * grid reloads from its first page under the new criteria.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handler for the grid dropdown's option click. It reads the Ddo_grid_* properties the
      /// control has posted back, such as Activeeventkey, Selectedcolumn, Selectedvalue_get,
      /// Filteredtext_get and Filteredtextto_get, and writes the matching AV fields. If the event
      /// key is neither an order key nor the filter key, no branch runs and no field changes. Only
      /// one column's fields change per event, so filters set on other columns keep their earlier
      /// values across events.
      /// </summary>
      protected void E16922( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         returnInSub = false;
         // Both sort tokens enter this branch, and the direction is worked out below from the same
         // key. As an example, key "<#OrderDSC#>" with Selectedvalue_get "3" leaves AV14OrderedBy
         // at 3 and AV15OrderedDsc true.
         if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 || StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 )
         {
            // The selected value carries the sort column as numeric text, parsed with "." as the
            // decimal separator. The cast to short drops any fraction.
            AV14OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            // The client gets the value as trimmed text with width 4 and no decimals, so 3 is sent
            // as "3".
            AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
            // The flag is true only for the descending key, so "<#OrderASC#>" always gives false.
            AV15OrderedDsc = (bool)(StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0);
            AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
            // returnInSub was set false at the start of this handler, so the early return below
            // happens only if S172 sets it to true. In that case the grid is not moved to its
            // first page.
            S172 ();
            if (returnInSub) return;
            // The sort is reapplied from page one rather than from the page the user was on.
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // The filter branch picks one column by comparing Selectedcolumn with a fixed list of
            // names, and the first match wins. Text columns store the typed text and a separate
            // selected value (_Sel). Numeric and date columns store a from value from
            // Filteredtext_get and a to value from Filteredtextto_get. If no name matches, no
            // field changes, but the grid still goes back to its first page.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "VELRANEXGrupoID") == 0 )
            {
               // This is the typed filter text for the group column, stored as is with no trimming
               // or parsing.
               AV180TFCCSGrupoID = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV180TFCCSGrupoID", AV180TFCCSGrupoID);
               // The selected value goes into its own _Sel field, so typed text and a picked value
               // can both be set at once.
               AV181TFCCSGrupoID_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV181TFCCSGrupoID_Sel", AV181TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_VELRANEXCodigo") == 0 )
            {
               // This is a numeric range column. The from value is parsed with "." as the decimal
               // separator and cast to int, so "12.7" becomes 12.
               AV40TFOTC_VELRANEXCodigo = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               // Numeric range values go back to the client as trimmed text of width 6 with no
               // decimals, for example 1234 becomes "1234".
               AssignAttri("", false, "AV40TFOTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(AV40TFOTC_VELRANEXCodigo), 6, 0));
               // The upper bound comes from the second text box and is parsed and truncated the
               // same way as the lower bound.
               AV41TFOTC_VELRANEXCodigo_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV41TFOTC_VELRANEXCodigo_To", StringUtil.LTrimStr( (decimal)(AV41TFOTC_VELRANEXCodigo_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_Agente") == 0 )
            {
               // The agent range uses the same int parse and width-6 text format as the code range
               // above.
               AV42TFOTC_Agente = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV42TFOTC_Agente", StringUtil.LTrimStr( (decimal)(AV42TFOTC_Agente), 6, 0));
               AV43TFOTC_Agente_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV43TFOTC_Agente_To", StringUtil.LTrimStr( (decimal)(AV43TFOTC_Agente_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TipoDocto") == 0 )
            {
               // From here on, text columns use the same two-field pattern: the typed text and the
               // selected value are copied unchanged into their own AV pair.
               AV44TFOTC_TipoDocto = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV44TFOTC_TipoDocto", AV44TFOTC_TipoDocto);
               AV45TFOTC_TipoDocto_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV45TFOTC_TipoDocto_Sel", AV45TFOTC_TipoDocto_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_NumeroBoleta") == 0 )
            {
               // Each text column has its own pair of fields, so setting a filter here leaves
               // every other column's filter as it was.
               AV46TFOTC_NumeroBoleta = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV46TFOTC_NumeroBoleta", AV46TFOTC_NumeroBoleta);
               AV47TFOTC_NumeroBoleta_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV47TFOTC_NumeroBoleta_Sel", AV47TFOTC_NumeroBoleta_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_RutCliente") == 0 )
            {
               // The client-id filter is stored as text, the same as the name columns, with no
               // numeric parsing.
               AV48TFOTC_RutCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV48TFOTC_RutCliente", AV48TFOTC_RutCliente);
               AV49TFOTC_RutCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV49TFOTC_RutCliente_Sel", AV49TFOTC_RutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_VELRANEXNombre") == 0 )
            {
               AV50TFOTC_VELRANEXNombre = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV50TFOTC_VELRANEXNombre", AV50TFOTC_VELRANEXNombre);
               AV51TFOTC_VELRANEXNombre_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV51TFOTC_VELRANEXNombre_Sel", AV51TFOTC_VELRANEXNombre_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_VELRANEXEmpresa") == 0 )
            {
               AV52TFOTC_VELRANEXEmpresa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV52TFOTC_VELRANEXEmpresa", AV52TFOTC_VELRANEXEmpresa);
               AV53TFOTC_VELRANEXEmpresa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV53TFOTC_VELRANEXEmpresa_Sel", AV53TFOTC_VELRANEXEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_Nombres") == 0 )
            {
               // The first-name and last-name columns are filtered separately, each with its own
               // text and _Sel pair.
               AV54TFOTC_Nombres = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV54TFOTC_Nombres", AV54TFOTC_Nombres);
               AV55TFOTC_Nombres_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV55TFOTC_Nombres_Sel", AV55TFOTC_Nombres_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_ClienteNORA") == 0 )
            {
               AV56TFOTC_ClienteNORA = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV56TFOTC_ClienteNORA", AV56TFOTC_ClienteNORA);
               AV57TFOTC_ClienteNORA_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV57TFOTC_ClienteNORA_Sel", AV57TFOTC_ClienteNORA_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_Apellidos") == 0 )
            {
               AV58TFOTC_Apellidos = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV58TFOTC_Apellidos", AV58TFOTC_Apellidos);
               AV59TFOTC_Apellidos_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV59TFOTC_Apellidos_Sel", AV59TFOTC_Apellidos_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_NombreEmpresa") == 0 )
            {
               AV60TFOTC_NombreEmpresa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV60TFOTC_NombreEmpresa", AV60TFOTC_NombreEmpresa);
               AV61TFOTC_NombreEmpresa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV61TFOTC_NombreEmpresa_Sel", AV61TFOTC_NombreEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_GiroEmpresa") == 0 )
            {
               AV62TFOTC_GiroEmpresa = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV62TFOTC_GiroEmpresa", AV62TFOTC_GiroEmpresa);
               AV63TFOTC_GiroEmpresa_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV63TFOTC_GiroEmpresa_Sel", AV63TFOTC_GiroEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_CorreoCliente") == 0 )
            {
               // Contact columns such as email and phone are stored as plain text filters, so any
               // characters the user types are kept.
               AV64TFOTC_CorreoCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV64TFOTC_CorreoCliente", AV64TFOTC_CorreoCliente);
               AV65TFOTC_CorreoCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV65TFOTC_CorreoCliente_Sel", AV65TFOTC_CorreoCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TelefonoFijoCliente") == 0 )
            {
               AV66TFOTC_TelefonoFijoCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV66TFOTC_TelefonoFijoCliente", AV66TFOTC_TelefonoFijoCliente);
               AV67TFOTC_TelefonoFijoCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV67TFOTC_TelefonoFijoCliente_Sel", AV67TFOTC_TelefonoFijoCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TelefonoCelularCliente") == 0 )
            {
               AV68TFOTC_TelefonoCelularCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV68TFOTC_TelefonoCelularCliente", AV68TFOTC_TelefonoCelularCliente);
               AV69TFOTC_TelefonoCelularCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV69TFOTC_TelefonoCelularCliente_Sel", AV69TFOTC_TelefonoCelularCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_DireccionCompletaCliente") == 0 )
            {
               // The full-address column uses the same text and selected-value pair as the other
               // text columns.
               AV70TFOTC_DireccionCompletaCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV70TFOTC_DireccionCompletaCliente", AV70TFOTC_DireccionCompletaCliente);
               AV71TFOTC_DireccionCompletaCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV71TFOTC_DireccionCompletaCliente_Sel", AV71TFOTC_DireccionCompletaCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TratamientoCliente") == 0 )
            {
               AV72TFOTC_TratamientoCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV72TFOTC_TratamientoCliente", AV72TFOTC_TratamientoCliente);
               AV73TFOTC_TratamientoCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV73TFOTC_TratamientoCliente_Sel", AV73TFOTC_TratamientoCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_ComunaCliente") == 0 )
            {
               AV74TFOTC_ComunaCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV74TFOTC_ComunaCliente", AV74TFOTC_ComunaCliente);
               AV75TFOTC_ComunaCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV75TFOTC_ComunaCliente_Sel", AV75TFOTC_ComunaCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_CiudadCliente") == 0 )
            {
               AV76TFOTC_CiudadCliente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV76TFOTC_CiudadCliente", AV76TFOTC_CiudadCliente);
               AV77TFOTC_CiudadCliente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV77TFOTC_CiudadCliente_Sel", AV77TFOTC_CiudadCliente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_VIN") == 0 )
            {
               // VIN and plate filters are stored as plain text, the same as the other text
               // columns.
               AV78TFOTC_VIN = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV78TFOTC_VIN", AV78TFOTC_VIN);
               AV79TFOTC_VIN_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV79TFOTC_VIN_Sel", AV79TFOTC_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_Patente") == 0 )
            {
               AV80TFOTC_Patente = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV80TFOTC_Patente", AV80TFOTC_Patente);
               AV81TFOTC_Patente_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV81TFOTC_Patente_Sel", AV81TFOTC_Patente_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_Kilometraje") == 0 )
            {
               // This range is cast to int and sent at width 6, like the other int ranges.
               AV82TFOTC_Kilometraje = (int)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV82TFOTC_Kilometraje", StringUtil.LTrimStr( (decimal)(AV82TFOTC_Kilometraje), 6, 0));
               AV83TFOTC_Kilometraje_To = (int)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV83TFOTC_Kilometraje_To", StringUtil.LTrimStr( (decimal)(AV83TFOTC_Kilometraje_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_CodigoMarca") == 0 )
            {
               // The field numbers here (86 and 87) are lower than those of the next branch (84
               // and 85 come after). The branch order does not follow the numbering, and each
               // column name still maps to its own pair.
               AV86TFOTC_CodigoMarca = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV86TFOTC_CodigoMarca", AV86TFOTC_CodigoMarca);
               AV87TFOTC_CodigoMarca_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV87TFOTC_CodigoMarca_Sel", AV87TFOTC_CodigoMarca_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_AnoAaK") == 0 )
            {
               // Short ranges are cast to short and sent at width 4, so a value such as 2019 is
               // sent as "2019".
               AV84TFOTC_AnoAaK = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV84TFOTC_AnoAaK", StringUtil.LTrimStr( (decimal)(AV84TFOTC_AnoAaK), 4, 0));
               // The upper bound is cast to short and formatted at width 4, the same as the lower
               // bound.
               AV85TFOTC_AnoAaK_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV85TFOTC_AnoAaK_To", StringUtil.LTrimStr( (decimal)(AV85TFOTC_AnoAaK_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_CodigoModelo") == 0 )
            {
               AV88TFOTC_CodigoModelo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV88TFOTC_CodigoModelo", AV88TFOTC_CodigoModelo);
               AV89TFOTC_CodigoModelo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV89TFOTC_CodigoModelo_Sel", AV89TFOTC_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_Version") == 0 )
            {
               AV90TFOTC_Version = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV90TFOTC_Version", AV90TFOTC_Version);
               AV91TFOTC_Version_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV91TFOTC_Version_Sel", AV91TFOTC_Version_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_FechaCreacion") == 0 )
            {
               // Date ranges are converted from the typed text with CToD using mode 2. The result
               // is sent back with the "99/99/9999" picture, which gives two digits, two digits
               // and four digits separated by slashes.
               AV92TFOTC_FechaCreacion = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV92TFOTC_FechaCreacion", context.localUtil.Format(AV92TFOTC_FechaCreacion, "99/99/9999"));
               // The to date is converted and formatted the same way as the from date, so both
               // ends of the range use the same picture.
               AV93TFOTC_FechaCreacion_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV93TFOTC_FechaCreacion_To", context.localUtil.Format(AV93TFOTC_FechaCreacion_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TotalInsumosPanol") == 0 )
            {
               // Amount columns keep the decimal value from NumberUtil.Val with no cast, so
               // fractions are kept in the field.
               AV97TFOTC_TotalInsumosPanol = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               // Amounts are sent at width 12 with 2 decimals, so a typed "1500.5" is sent back as
               // "1500.50".
               AssignAttri("", false, "AV97TFOTC_TotalInsumosPanol", StringUtil.LTrimStr( AV97TFOTC_TotalInsumosPanol, 12, 2));
               AV98TFOTC_TotalInsumosPanol_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV98TFOTC_TotalInsumosPanol_To", StringUtil.LTrimStr( AV98TFOTC_TotalInsumosPanol_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_SIICodigo") == 0 )
            {
               // This code range is held in short fields, parsed and cast like the other short
               // ranges.
               AV99TFOTC_SIICodigo = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV99TFOTC_SIICodigo", StringUtil.LTrimStr( (decimal)(AV99TFOTC_SIICodigo), 4, 0));
               AV100TFOTC_SIICodigo_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV100TFOTC_SIICodigo_To", StringUtil.LTrimStr( (decimal)(AV100TFOTC_SIICodigo_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_SIIFolio") == 0 )
            {
               // The folio range is cast to long and sent at width 12 with no decimals, wider than
               // the int ranges.
               AV101TFOTC_SIIFolio = (long)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV101TFOTC_SIIFolio", StringUtil.LTrimStr( (decimal)(AV101TFOTC_SIIFolio), 12, 0));
               AV102TFOTC_SIIFolio_To = (long)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV102TFOTC_SIIFolio_To", StringUtil.LTrimStr( (decimal)(AV102TFOTC_SIIFolio_To), 12, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_SIIFecha") == 0 )
            {
               // This date range follows the same CToD mode 2 and "99/99/9999" picture as the
               // creation-date branch.
               AV103TFOTC_SIIFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV103TFOTC_SIIFecha", context.localUtil.Format(AV103TFOTC_SIIFecha, "99/99/9999"));
               AV104TFOTC_SIIFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV104TFOTC_SIIFecha_To", context.localUtil.Format(AV104TFOTC_SIIFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_OT_Tipo") == 0 )
            {
               // This type column is a text filter with a selected-value pair, not a numeric
               // range.
               AV108TFOTC_OT_Tipo = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV108TFOTC_OT_Tipo", AV108TFOTC_OT_Tipo);
               AV109TFOTC_OT_Tipo_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV109TFOTC_OT_Tipo_Sel", AV109TFOTC_OT_Tipo_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_OTDestinosID") == 0 )
            {
               // This ID range is held in short fields and sent at width 4.
               AV110TFOTC_OTDestinosID = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV110TFOTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(AV110TFOTC_OTDestinosID), 4, 0));
               AV111TFOTC_OTDestinosID_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV111TFOTC_OTDestinosID_To", StringUtil.LTrimStr( (decimal)(AV111TFOTC_OTDestinosID_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_OT_NombreAsesor") == 0 )
            {
               // The advisor and technician name columns are text filters, each with its own pair
               // of fields.
               AV112TFOTC_OT_NombreAsesor = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV112TFOTC_OT_NombreAsesor", AV112TFOTC_OT_NombreAsesor);
               AV113TFOTC_OT_NombreAsesor_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV113TFOTC_OT_NombreAsesor_Sel", AV113TFOTC_OT_NombreAsesor_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_OT_NombreTecnico") == 0 )
            {
               AV114TFOTC_OT_NombreTecnico = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV114TFOTC_OT_NombreTecnico", AV114TFOTC_OT_NombreTecnico);
               AV115TFOTC_OT_NombreTecnico_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV115TFOTC_OT_NombreTecnico_Sel", AV115TFOTC_OT_NombreTecnico_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_OT_FechaCierre") == 0 )
            {
               // The closing-date range uses the same date conversion and picture as the other
               // date columns.
               AV116TFOTC_OT_FechaCierre = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV116TFOTC_OT_FechaCierre", context.localUtil.Format(AV116TFOTC_OT_FechaCierre, "99/99/9999"));
               AV117TFOTC_OT_FechaCierre_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV117TFOTC_OT_FechaCierre_To", context.localUtil.Format(AV117TFOTC_OT_FechaCierre_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TotalManoObra") == 0 )
            {
               // From here through the gross total, each amount column repeats the decimal
               // pattern: the value is parsed without a cast and sent at width 12 with 2 decimals.
               AV121TFOTC_TotalManoObra = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV121TFOTC_TotalManoObra", StringUtil.LTrimStr( AV121TFOTC_TotalManoObra, 12, 2));
               AV122TFOTC_TotalManoObra_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV122TFOTC_TotalManoObra_To", StringUtil.LTrimStr( AV122TFOTC_TotalManoObra_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TotalRepuesto") == 0 )
            {
               AV123TFOTC_TotalRepuesto = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV123TFOTC_TotalRepuesto", StringUtil.LTrimStr( AV123TFOTC_TotalRepuesto, 12, 2));
               AV124TFOTC_TotalRepuesto_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV124TFOTC_TotalRepuesto_To", StringUtil.LTrimStr( AV124TFOTC_TotalRepuesto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TotalLubricante") == 0 )
            {
               AV125TFOTC_TotalLubricante = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV125TFOTC_TotalLubricante", StringUtil.LTrimStr( AV125TFOTC_TotalLubricante, 12, 2));
               AV126TFOTC_TotalLubricante_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV126TFOTC_TotalLubricante_To", StringUtil.LTrimStr( AV126TFOTC_TotalLubricante_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TotalAdicional") == 0 )
            {
               AV127TFOTC_TotalAdicional = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV127TFOTC_TotalAdicional", StringUtil.LTrimStr( AV127TFOTC_TotalAdicional, 12, 2));
               AV128TFOTC_TotalAdicional_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV128TFOTC_TotalAdicional_To", StringUtil.LTrimStr( AV128TFOTC_TotalAdicional_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TotalDescuento") == 0 )
            {
               // The discount range is parsed and formatted exactly like the other amount ranges.
               AV129TFOTC_TotalDescuento = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV129TFOTC_TotalDescuento", StringUtil.LTrimStr( AV129TFOTC_TotalDescuento, 12, 2));
               AV130TFOTC_TotalDescuento_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV130TFOTC_TotalDescuento_To", StringUtil.LTrimStr( AV130TFOTC_TotalDescuento_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TotalNeto") == 0 )
            {
               AV131TFOTC_TotalNeto = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV131TFOTC_TotalNeto", StringUtil.LTrimStr( AV131TFOTC_TotalNeto, 12, 2));
               AV132TFOTC_TotalNeto_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV132TFOTC_TotalNeto_To", StringUtil.LTrimStr( AV132TFOTC_TotalNeto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TotalBruto") == 0 )
            {
               // The gross total is the last amount column, again sent at width 12 with 2
               // decimals.
               AV133TFOTC_TotalBruto = NumberUtil.Val( Ddo_grid_Filteredtext_get, ".");
               AssignAttri("", false, "AV133TFOTC_TotalBruto", StringUtil.LTrimStr( AV133TFOTC_TotalBruto, 12, 2));
               AV134TFOTC_TotalBruto_To = NumberUtil.Val( Ddo_grid_Filteredtextto_get, ".");
               AssignAttri("", false, "AV134TFOTC_TotalBruto_To", StringUtil.LTrimStr( AV134TFOTC_TotalBruto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_UploadFecha") == 0 )
            {
               // The upload-date range uses the same date conversion and picture as the other date
               // columns.
               AV135TFOTC_UploadFecha = context.localUtil.CToD( Ddo_grid_Filteredtext_get, 2);
               AssignAttri("", false, "AV135TFOTC_UploadFecha", context.localUtil.Format(AV135TFOTC_UploadFecha, "99/99/9999"));
               AV136TFOTC_UploadFecha_To = context.localUtil.CToD( Ddo_grid_Filteredtextto_get, 2);
               AssignAttri("", false, "AV136TFOTC_UploadFecha_To", context.localUtil.Format(AV136TFOTC_UploadFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_UploadHora") == 0 )
            {
               // The upload hour is stored as a text filter with a selected value, not as a date
               // or time range.
               AV140TFOTC_UploadHora = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV140TFOTC_UploadHora", AV140TFOTC_UploadHora);
               AV141TFOTC_UploadHora_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV141TFOTC_UploadHora_Sel", AV141TFOTC_UploadHora_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_SeccionBase") == 0 )
            {
               AV142TFOTC_SeccionBase = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV142TFOTC_SeccionBase", AV142TFOTC_SeccionBase);
               AV143TFOTC_SeccionBase_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV143TFOTC_SeccionBase_Sel", AV143TFOTC_SeccionBase_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_TipoFacturacion") == 0 )
            {
               // The billing-type column is the last text filter pair in the chain.
               AV144TFOTC_TipoFacturacion = Ddo_grid_Filteredtext_get;
               AssignAttri("", false, "AV144TFOTC_TipoFacturacion", AV144TFOTC_TipoFacturacion);
               AV145TFOTC_TipoFacturacion_Sel = Ddo_grid_Selectedvalue_get;
               AssignAttri("", false, "AV145TFOTC_TipoFacturacion_Sel", AV145TFOTC_TipoFacturacion_Sel);
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "OTC_Homologado") == 0 )
            {
               // This range is cast to short but sent with StringUtil.Str at length 1 instead of
               // LTrimStr, so its client text is sized for a single digit.
               AV182TFOTC_Homologado = (short)(NumberUtil.Val( Ddo_grid_Filteredtext_get, "."));
               AssignAttri("", false, "AV182TFOTC_Homologado", StringUtil.Str( (decimal)(AV182TFOTC_Homologado), 1, 0));
               // The upper bound uses the same one-digit Str formatting as the lower bound.
               AV183TFOTC_Homologado_To = (short)(NumberUtil.Val( Ddo_grid_Filteredtextto_get, "."));
               AssignAttri("", false, "AV183TFOTC_Homologado_To", StringUtil.Str( (decimal)(AV183TFOTC_Homologado_To), 1, 0));
            }
            // This runs after any filter branch, including when no column name matched, so each
            // filter event reloads the grid from its first page.
            subgrid_firstpage( ) ;
         }
      }

   }
}
