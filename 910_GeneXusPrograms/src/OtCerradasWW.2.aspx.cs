/*
 * Restores a grid's column filters from a saved grid-state object and pushes them to the grid's
 * drop-down filter control. The routine walks the state's filter-value collection and matches each
 * entry by its name. It converts the entry's text into the matching field (string, int, short,
 * long, decimal or date) and registers each new value with AssignAttri. It then builds three
 * pipe-delimited strings with 49 slots in one fixed column order: selected values from the _SEL
 * entries, lower bounds or free text, and upper bounds. Each string goes to ucDdo_grid through
 * SendProperty, and AV11GridState must already hold the state to restore.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class otcerradasww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads AV11GridState and never changes it. Nothing here resets the filter fields first, so
      /// a filter missing from the collection keeps whatever value the field held before the call.
      /// That old value is still written into the three strings at the end, so a caller that needs
      /// all filters cleared must clear the fields before calling this.
      /// </summary>
      protected void S252( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The collection is indexed from 1. Item(1) is the first entry and the loop ends after
         // Item(Count). With an empty collection the loop body never runs, and only the string
         // building below executes, using the fields' current values.
         AV311GXV1 = 1;
         // Count is read again on each pass. The loop visits each entry exactly once, because
         // every path through the body reaches the increment at the end.
         while ( AV311GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // Each entry carries a Name that selects the branch, a Value and a Valueto. Only range
            // filters read Valueto, as the lower and upper bound of the range.
            AV12GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV311GXV1));
            // Names are tested in order against fixed literals, and the first match wins. An entry
            // whose name matches no literal falls through every branch and is ignored. If the same
            // name appears twice, the later entry overwrites the field because it is processed
            // last.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               // Text filters copy Value as it stands and ignore Valueto. The free-text value ends
               // up in slot 0 of FilteredText, built at the end of the routine.
               AV180TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
               // AssignAttri takes the variable's name as a string, and that string must match the
               // field it reports on. Renaming the field without changing the literal would report
               // the value under the old name.
               AssignAttri("", false, "AV180TFCCSGrupoID", AV180TFCCSGrupoID);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               // The _SEL entry for the same column is kept apart from the free-text entry. It
               // feeds slot 0 of SelectedValue instead of FilteredText.
               AV181TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV181TFCCSGrupoID_Sel", AV181TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CCSCODIGO") == 0 )
            {
               // The state entry is named TFOTC_CCSCODIGO while the field is
               // AV40TFOTC_VELRANEXCodigo, so a change to either side breaks the match. Value is
               // parsed with "." as the decimal separator and then cast to int, which drops any
               // fraction. For example, "12.7" becomes 12.
               AV40TFOTC_VELRANEXCodigo = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               // LTrimStr formats to width 6 with no decimals, so 12 is reported as "12". This
               // lower bound also fills slot 1 of FilteredText.
               AssignAttri("", false, "AV40TFOTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(AV40TFOTC_VELRANEXCodigo), 6, 0));
               // The upper bound comes from Valueto and is parsed the same way. It fills slot 1 of
               // FilteredTextTo.
               AV41TFOTC_VELRANEXCodigo_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV41TFOTC_VELRANEXCodigo_To", StringUtil.LTrimStr( (decimal)(AV41TFOTC_VELRANEXCodigo_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_AGENTE") == 0 )
            {
               // Same integer range handling as VELRANEXCodigo: the fraction is truncated and the
               // display width is 6.
               AV42TFOTC_Agente = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               // The Agente lower bound fills slot 2 of FilteredText. Slot 2 of SelectedValue
               // stays empty because range columns have no selection list.
               AssignAttri("", false, "AV42TFOTC_Agente", StringUtil.LTrimStr( (decimal)(AV42TFOTC_Agente), 6, 0));
               // The Agente upper bound fills slot 2 of FilteredTextTo.
               AV43TFOTC_Agente_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV43TFOTC_Agente_To", StringUtil.LTrimStr( (decimal)(AV43TFOTC_Agente_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TIPODOCTO") == 0 )
            {
               // TipoDocto free text goes to slot 3 of FilteredText.
               AV44TFOTC_TipoDocto = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV44TFOTC_TipoDocto", AV44TFOTC_TipoDocto);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TIPODOCTO_SEL") == 0 )
            {
               // The TipoDocto selection goes to slot 3 of SelectedValue. From here to Patente,
               // each text column has a free-text and a _SEL pair, and they share the same slot
               // number in both strings.
               AV45TFOTC_TipoDocto_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV45TFOTC_TipoDocto_Sel", AV45TFOTC_TipoDocto_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_NUMEROBOLETA") == 0 )
            {
               // NumeroBoleta uses slot 4.
               AV46TFOTC_NumeroBoleta = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV46TFOTC_NumeroBoleta", AV46TFOTC_NumeroBoleta);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_NUMEROBOLETA_SEL") == 0 )
            {
               // The NumeroBoleta selection, slot 4 of SelectedValue.
               AV47TFOTC_NumeroBoleta_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV47TFOTC_NumeroBoleta_Sel", AV47TFOTC_NumeroBoleta_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_RUTCLIENTE") == 0 )
            {
               // RutCliente uses slot 5.
               AV48TFOTC_RutCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV48TFOTC_RutCliente", AV48TFOTC_RutCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_RUTCLIENTE_SEL") == 0 )
            {
               // The RutCliente selection, slot 5 of SelectedValue.
               AV49TFOTC_RutCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV49TFOTC_RutCliente_Sel", AV49TFOTC_RutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CCSNOMBRE") == 0 )
            {
               // The entry name says CCSNOMBRE but the field is AV50TFOTC_VELRANEXNombre, and the
               // literal is what the match uses. This column uses slot 6.
               AV50TFOTC_VELRANEXNombre = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV50TFOTC_VELRANEXNombre", AV50TFOTC_VELRANEXNombre);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CCSNOMBRE_SEL") == 0 )
            {
               // The _SEL counterpart, matched on TFOTC_CCSNOMBRE_SEL, fills slot 6 of
               // SelectedValue.
               AV51TFOTC_VELRANEXNombre_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV51TFOTC_VELRANEXNombre_Sel", AV51TFOTC_VELRANEXNombre_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CCSEMPRESA") == 0 )
            {
               // The name TFOTC_CCSEMPRESA maps to the VELRANEXEmpresa field, which uses slot 7.
               AV52TFOTC_VELRANEXEmpresa = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV52TFOTC_VELRANEXEmpresa", AV52TFOTC_VELRANEXEmpresa);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CCSEMPRESA_SEL") == 0 )
            {
               // The VELRANEXEmpresa selection, slot 7 of SelectedValue.
               AV53TFOTC_VELRANEXEmpresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV53TFOTC_VELRANEXEmpresa_Sel", AV53TFOTC_VELRANEXEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBRES") == 0 )
            {
               // Nombres uses slot 8.
               AV54TFOTC_Nombres = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV54TFOTC_Nombres", AV54TFOTC_Nombres);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBRES_SEL") == 0 )
            {
               // The Nombres selection, slot 8 of SelectedValue.
               AV55TFOTC_Nombres_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV55TFOTC_Nombres_Sel", AV55TFOTC_Nombres_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CLIENTENORA") == 0 )
            {
               // ClienteNORA uses slot 9.
               AV56TFOTC_ClienteNORA = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV56TFOTC_ClienteNORA", AV56TFOTC_ClienteNORA);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CLIENTENORA_SEL") == 0 )
            {
               // The ClienteNORA selection, slot 9 of SelectedValue.
               AV57TFOTC_ClienteNORA_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV57TFOTC_ClienteNORA_Sel", AV57TFOTC_ClienteNORA_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_APELLIDOS") == 0 )
            {
               // Apellidos uses slot 10.
               AV58TFOTC_Apellidos = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV58TFOTC_Apellidos", AV58TFOTC_Apellidos);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_APELLIDOS_SEL") == 0 )
            {
               // The Apellidos selection, slot 10 of SelectedValue.
               AV59TFOTC_Apellidos_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV59TFOTC_Apellidos_Sel", AV59TFOTC_Apellidos_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBREEMPRESA") == 0 )
            {
               // NombreEmpresa uses slot 11.
               AV60TFOTC_NombreEmpresa = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV60TFOTC_NombreEmpresa", AV60TFOTC_NombreEmpresa);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_NOMBREEMPRESA_SEL") == 0 )
            {
               // The NombreEmpresa selection, slot 11 of SelectedValue.
               AV61TFOTC_NombreEmpresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV61TFOTC_NombreEmpresa_Sel", AV61TFOTC_NombreEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_GIROEMPRESA") == 0 )
            {
               // GiroEmpresa uses slot 12.
               AV62TFOTC_GiroEmpresa = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV62TFOTC_GiroEmpresa", AV62TFOTC_GiroEmpresa);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_GIROEMPRESA_SEL") == 0 )
            {
               // The GiroEmpresa selection, slot 12 of SelectedValue.
               AV63TFOTC_GiroEmpresa_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV63TFOTC_GiroEmpresa_Sel", AV63TFOTC_GiroEmpresa_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CORREOCLIENTE") == 0 )
            {
               // CorreoCliente uses slot 13.
               AV64TFOTC_CorreoCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV64TFOTC_CorreoCliente", AV64TFOTC_CorreoCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CORREOCLIENTE_SEL") == 0 )
            {
               // The CorreoCliente selection, slot 13 of SelectedValue.
               AV65TFOTC_CorreoCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV65TFOTC_CorreoCliente_Sel", AV65TFOTC_CorreoCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOFIJOCLIENTE") == 0 )
            {
               // TelefonoFijoCliente is kept as text, not parsed as a number, and uses slot 14.
               AV66TFOTC_TelefonoFijoCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV66TFOTC_TelefonoFijoCliente", AV66TFOTC_TelefonoFijoCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOFIJOCLIENTE_SEL") == 0 )
            {
               // The TelefonoFijoCliente selection, slot 14 of SelectedValue.
               AV67TFOTC_TelefonoFijoCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV67TFOTC_TelefonoFijoCliente_Sel", AV67TFOTC_TelefonoFijoCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOCELULARCLIENTE") == 0 )
            {
               // TelefonoCelularCliente is also text and uses slot 15.
               AV68TFOTC_TelefonoCelularCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV68TFOTC_TelefonoCelularCliente", AV68TFOTC_TelefonoCelularCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TELEFONOCELULARCLIENTE_SEL") == 0 )
            {
               // The TelefonoCelularCliente selection, slot 15 of SelectedValue.
               AV69TFOTC_TelefonoCelularCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV69TFOTC_TelefonoCelularCliente_Sel", AV69TFOTC_TelefonoCelularCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_DIRECCIONCOMPLETACLIENTE") == 0 )
            {
               // DireccionCompletaCliente uses slot 16.
               AV70TFOTC_DireccionCompletaCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV70TFOTC_DireccionCompletaCliente", AV70TFOTC_DireccionCompletaCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_DIRECCIONCOMPLETACLIENTE_SEL") == 0 )
            {
               // The DireccionCompletaCliente selection, slot 16 of SelectedValue.
               AV71TFOTC_DireccionCompletaCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV71TFOTC_DireccionCompletaCliente_Sel", AV71TFOTC_DireccionCompletaCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TRATAMIENTOCLIENTE") == 0 )
            {
               // TratamientoCliente uses slot 17.
               AV72TFOTC_TratamientoCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV72TFOTC_TratamientoCliente", AV72TFOTC_TratamientoCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TRATAMIENTOCLIENTE_SEL") == 0 )
            {
               // The TratamientoCliente selection, slot 17 of SelectedValue.
               AV73TFOTC_TratamientoCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV73TFOTC_TratamientoCliente_Sel", AV73TFOTC_TratamientoCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_COMUNACLIENTE") == 0 )
            {
               // ComunaCliente uses slot 18.
               AV74TFOTC_ComunaCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV74TFOTC_ComunaCliente", AV74TFOTC_ComunaCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_COMUNACLIENTE_SEL") == 0 )
            {
               // The ComunaCliente selection, slot 18 of SelectedValue.
               AV75TFOTC_ComunaCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV75TFOTC_ComunaCliente_Sel", AV75TFOTC_ComunaCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CIUDADCLIENTE") == 0 )
            {
               // CiudadCliente uses slot 19.
               AV76TFOTC_CiudadCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV76TFOTC_CiudadCliente", AV76TFOTC_CiudadCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CIUDADCLIENTE_SEL") == 0 )
            {
               // The CiudadCliente selection, slot 19 of SelectedValue.
               AV77TFOTC_CiudadCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV77TFOTC_CiudadCliente_Sel", AV77TFOTC_CiudadCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_VIN") == 0 )
            {
               // VIN uses slot 20.
               AV78TFOTC_VIN = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV78TFOTC_VIN", AV78TFOTC_VIN);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_VIN_SEL") == 0 )
            {
               // The VIN selection, slot 20 of SelectedValue.
               AV79TFOTC_VIN_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV79TFOTC_VIN_Sel", AV79TFOTC_VIN_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_PATENTE") == 0 )
            {
               // Patente uses slot 21.
               AV80TFOTC_Patente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV80TFOTC_Patente", AV80TFOTC_Patente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_PATENTE_SEL") == 0 )
            {
               // The Patente selection, slot 21 of SelectedValue.
               AV81TFOTC_Patente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV81TFOTC_Patente_Sel", AV81TFOTC_Patente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_KILOMETRAJE") == 0 )
            {
               // Kilometraje is an int range with display width 6, and its lower bound fills slot
               // 22 of FilteredText. For example, Value "15000.9" is stored as 15000. Slot 22 of
               // SelectedValue stays empty.
               AV82TFOTC_Kilometraje = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV82TFOTC_Kilometraje", StringUtil.LTrimStr( (decimal)(AV82TFOTC_Kilometraje), 6, 0));
               // The Kilometraje upper bound fills slot 22 of FilteredTextTo.
               AV83TFOTC_Kilometraje_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV83TFOTC_Kilometraje_To", StringUtil.LTrimStr( (decimal)(AV83TFOTC_Kilometraje_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMARCA") == 0 )
            {
               // CodigoMarca is text and uses slot 23. This branch comes before AnoAaK in the
               // loop, but branch order has no effect on slot order, which is fixed only by the
               // concatenations at the end.
               AV86TFOTC_CodigoMarca = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV86TFOTC_CodigoMarca", AV86TFOTC_CodigoMarca);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMARCA_SEL") == 0 )
            {
               // The CodigoMarca selection, slot 23 of SelectedValue.
               AV87TFOTC_CodigoMarca_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV87TFOTC_CodigoMarca_Sel", AV87TFOTC_CodigoMarca_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_ANOAAK") == 0 )
            {
               // AnoAaK is a short range, cast from the parsed value, with display width 4. For
               // example, "2019" is stored as 2019. It fills slot 24, which lies between
               // CodigoMarca and CodigoModelo.
               AV84TFOTC_AnoAaK = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV84TFOTC_AnoAaK", StringUtil.LTrimStr( (decimal)(AV84TFOTC_AnoAaK), 4, 0));
               // The AnoAaK upper bound fills slot 24 of FilteredTextTo.
               AV85TFOTC_AnoAaK_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV85TFOTC_AnoAaK_To", StringUtil.LTrimStr( (decimal)(AV85TFOTC_AnoAaK_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMODELO") == 0 )
            {
               // CodigoModelo uses slot 25.
               AV88TFOTC_CodigoModelo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV88TFOTC_CodigoModelo", AV88TFOTC_CodigoModelo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_CODIGOMODELO_SEL") == 0 )
            {
               // The CodigoModelo selection, slot 25 of SelectedValue.
               AV89TFOTC_CodigoModelo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV89TFOTC_CodigoModelo_Sel", AV89TFOTC_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_VERSION") == 0 )
            {
               // Version uses slot 26.
               AV90TFOTC_Version = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV90TFOTC_Version", AV90TFOTC_Version);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_VERSION_SEL") == 0 )
            {
               // The Version selection, slot 26 of SelectedValue.
               AV91TFOTC_Version_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV91TFOTC_Version_Sel", AV91TFOTC_Version_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_FECHACREACION") == 0 )
            {
               // Date ranges are parsed with CToD and echoed to AssignAttri through the picture
               // "99/99/9999". The strings sent to the control use DToC with "/" instead.
               // FechaCreacion uses slot 27.
               AV92TFOTC_FechaCreacion = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV92TFOTC_FechaCreacion", context.localUtil.Format(AV92TFOTC_FechaCreacion, "99/99/9999"));
               // The FechaCreacion upper date fills slot 27 of FilteredTextTo.
               AV93TFOTC_FechaCreacion_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV93TFOTC_FechaCreacion_To", context.localUtil.Format(AV93TFOTC_FechaCreacion_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALINSUMOSPANOL") == 0 )
            {
               // Money totals stay decimal and are not cast, so fractions survive. LTrimStr with
               // width 12 and 2 decimals turns 1500.5 into "1500.50". TotalInsumosPanol uses slot
               // 28.
               AV97TFOTC_TotalInsumosPanol = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV97TFOTC_TotalInsumosPanol", StringUtil.LTrimStr( AV97TFOTC_TotalInsumosPanol, 12, 2));
               // The TotalInsumosPanol upper bound fills slot 28 of FilteredTextTo.
               AV98TFOTC_TotalInsumosPanol_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV98TFOTC_TotalInsumosPanol_To", StringUtil.LTrimStr( AV98TFOTC_TotalInsumosPanol_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_SIICODIGO") == 0 )
            {
               // SIICodigo is a short range with width 4, using slot 29.
               AV99TFOTC_SIICodigo = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV99TFOTC_SIICodigo", StringUtil.LTrimStr( (decimal)(AV99TFOTC_SIICodigo), 4, 0));
               // The SIICodigo upper bound fills slot 29 of FilteredTextTo.
               AV100TFOTC_SIICodigo_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV100TFOTC_SIICodigo_To", StringUtil.LTrimStr( (decimal)(AV100TFOTC_SIICodigo_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_SIIFOLIO") == 0 )
            {
               // SIIFolio is the only long range, cast to long and shown with width 12 and no
               // decimals, using slot 30.
               AV101TFOTC_SIIFolio = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV101TFOTC_SIIFolio", StringUtil.LTrimStr( (decimal)(AV101TFOTC_SIIFolio), 12, 0));
               // The SIIFolio upper bound fills slot 30 of FilteredTextTo.
               AV102TFOTC_SIIFolio_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV102TFOTC_SIIFolio_To", StringUtil.LTrimStr( (decimal)(AV102TFOTC_SIIFolio_To), 12, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_SIIFECHA") == 0 )
            {
               // SIIFecha is a date range using slot 31.
               AV103TFOTC_SIIFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV103TFOTC_SIIFecha", context.localUtil.Format(AV103TFOTC_SIIFecha, "99/99/9999"));
               // The SIIFecha upper date fills slot 31 of FilteredTextTo.
               AV104TFOTC_SIIFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV104TFOTC_SIIFecha_To", context.localUtil.Format(AV104TFOTC_SIIFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_OT_TIPO") == 0 )
            {
               // OT_Tipo is text and uses slot 32.
               AV108TFOTC_OT_Tipo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV108TFOTC_OT_Tipo", AV108TFOTC_OT_Tipo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_OT_TIPO_SEL") == 0 )
            {
               // The OT_Tipo selection, slot 32 of SelectedValue.
               AV109TFOTC_OT_Tipo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV109TFOTC_OT_Tipo_Sel", AV109TFOTC_OT_Tipo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_OTDESTINOSID") == 0 )
            {
               // OTDestinosID is a short range with width 4, using slot 33.
               AV110TFOTC_OTDestinosID = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV110TFOTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(AV110TFOTC_OTDestinosID), 4, 0));
               // The OTDestinosID upper bound fills slot 33 of FilteredTextTo.
               AV111TFOTC_OTDestinosID_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV111TFOTC_OTDestinosID_To", StringUtil.LTrimStr( (decimal)(AV111TFOTC_OTDestinosID_To), 4, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBREASESOR") == 0 )
            {
               // OT_NombreAsesor uses slot 34.
               AV112TFOTC_OT_NombreAsesor = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV112TFOTC_OT_NombreAsesor", AV112TFOTC_OT_NombreAsesor);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBREASESOR_SEL") == 0 )
            {
               // The OT_NombreAsesor selection, slot 34 of SelectedValue.
               AV113TFOTC_OT_NombreAsesor_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV113TFOTC_OT_NombreAsesor_Sel", AV113TFOTC_OT_NombreAsesor_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBRETECNICO") == 0 )
            {
               // OT_NombreTecnico uses slot 35.
               AV114TFOTC_OT_NombreTecnico = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV114TFOTC_OT_NombreTecnico", AV114TFOTC_OT_NombreTecnico);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_OT_NOMBRETECNICO_SEL") == 0 )
            {
               // The OT_NombreTecnico selection, slot 35 of SelectedValue.
               AV115TFOTC_OT_NombreTecnico_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV115TFOTC_OT_NombreTecnico_Sel", AV115TFOTC_OT_NombreTecnico_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_OT_FECHACIERRE") == 0 )
            {
               // OT_FechaCierre is a date range using slot 36.
               AV116TFOTC_OT_FechaCierre = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV116TFOTC_OT_FechaCierre", context.localUtil.Format(AV116TFOTC_OT_FechaCierre, "99/99/9999"));
               // The OT_FechaCierre upper date fills slot 36 of FilteredTextTo.
               AV117TFOTC_OT_FechaCierre_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV117TFOTC_OT_FechaCierre_To", context.localUtil.Format(AV117TFOTC_OT_FechaCierre_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALMANOOBRA") == 0 )
            {
               // TotalManoObra is a decimal range using slot 37. It is followed by Repuesto,
               // Lubricante, Adicional, Descuento, Neto and Bruto in slots 38 to 43.
               AV121TFOTC_TotalManoObra = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV121TFOTC_TotalManoObra", StringUtil.LTrimStr( AV121TFOTC_TotalManoObra, 12, 2));
               // The TotalManoObra upper bound fills slot 37 of FilteredTextTo.
               AV122TFOTC_TotalManoObra_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV122TFOTC_TotalManoObra_To", StringUtil.LTrimStr( AV122TFOTC_TotalManoObra_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALREPUESTO") == 0 )
            {
               // TotalRepuesto uses slot 38.
               AV123TFOTC_TotalRepuesto = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV123TFOTC_TotalRepuesto", StringUtil.LTrimStr( AV123TFOTC_TotalRepuesto, 12, 2));
               // The TotalRepuesto upper bound fills slot 38 of FilteredTextTo.
               AV124TFOTC_TotalRepuesto_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV124TFOTC_TotalRepuesto_To", StringUtil.LTrimStr( AV124TFOTC_TotalRepuesto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALLUBRICANTE") == 0 )
            {
               // TotalLubricante uses slot 39.
               AV125TFOTC_TotalLubricante = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV125TFOTC_TotalLubricante", StringUtil.LTrimStr( AV125TFOTC_TotalLubricante, 12, 2));
               // The TotalLubricante upper bound fills slot 39 of FilteredTextTo.
               AV126TFOTC_TotalLubricante_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV126TFOTC_TotalLubricante_To", StringUtil.LTrimStr( AV126TFOTC_TotalLubricante_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALADICIONAL") == 0 )
            {
               // TotalAdicional uses slot 40.
               AV127TFOTC_TotalAdicional = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV127TFOTC_TotalAdicional", StringUtil.LTrimStr( AV127TFOTC_TotalAdicional, 12, 2));
               // The TotalAdicional upper bound fills slot 40 of FilteredTextTo.
               AV128TFOTC_TotalAdicional_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV128TFOTC_TotalAdicional_To", StringUtil.LTrimStr( AV128TFOTC_TotalAdicional_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALDESCUENTO") == 0 )
            {
               // TotalDescuento uses slot 41.
               AV129TFOTC_TotalDescuento = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV129TFOTC_TotalDescuento", StringUtil.LTrimStr( AV129TFOTC_TotalDescuento, 12, 2));
               // The TotalDescuento upper bound fills slot 41 of FilteredTextTo.
               AV130TFOTC_TotalDescuento_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV130TFOTC_TotalDescuento_To", StringUtil.LTrimStr( AV130TFOTC_TotalDescuento_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALNETO") == 0 )
            {
               // TotalNeto uses slot 42.
               AV131TFOTC_TotalNeto = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV131TFOTC_TotalNeto", StringUtil.LTrimStr( AV131TFOTC_TotalNeto, 12, 2));
               // The TotalNeto upper bound fills slot 42 of FilteredTextTo.
               AV132TFOTC_TotalNeto_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV132TFOTC_TotalNeto_To", StringUtil.LTrimStr( AV132TFOTC_TotalNeto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TOTALBRUTO") == 0 )
            {
               // TotalBruto uses slot 43.
               AV133TFOTC_TotalBruto = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, ".");
               AssignAttri("", false, "AV133TFOTC_TotalBruto", StringUtil.LTrimStr( AV133TFOTC_TotalBruto, 12, 2));
               // The TotalBruto upper bound fills slot 43 of FilteredTextTo.
               AV134TFOTC_TotalBruto_To = NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, ".");
               AssignAttri("", false, "AV134TFOTC_TotalBruto_To", StringUtil.LTrimStr( AV134TFOTC_TotalBruto_To, 12, 2));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADFECHA") == 0 )
            {
               // UploadFecha is a date range using slot 44.
               AV135TFOTC_UploadFecha = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV135TFOTC_UploadFecha", context.localUtil.Format(AV135TFOTC_UploadFecha, "99/99/9999"));
               // The UploadFecha upper date fills slot 44 of FilteredTextTo.
               AV136TFOTC_UploadFecha_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV136TFOTC_UploadFecha_To", context.localUtil.Format(AV136TFOTC_UploadFecha_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADHORA") == 0 )
            {
               // UploadHora is handled as a text filter with a _SEL pair, not as a range, and uses
               // slot 45.
               AV140TFOTC_UploadHora = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV140TFOTC_UploadHora", AV140TFOTC_UploadHora);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_UPLOADHORA_SEL") == 0 )
            {
               // The UploadHora selection, slot 45 of SelectedValue.
               AV141TFOTC_UploadHora_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV141TFOTC_UploadHora_Sel", AV141TFOTC_UploadHora_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_SECCIONBASE") == 0 )
            {
               // SeccionBase uses slot 46.
               AV142TFOTC_SeccionBase = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV142TFOTC_SeccionBase", AV142TFOTC_SeccionBase);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_SECCIONBASE_SEL") == 0 )
            {
               // The SeccionBase selection, slot 46 of SelectedValue.
               AV143TFOTC_SeccionBase_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV143TFOTC_SeccionBase_Sel", AV143TFOTC_SeccionBase_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TIPOFACTURACION") == 0 )
            {
               // TipoFacturacion uses slot 47.
               AV144TFOTC_TipoFacturacion = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV144TFOTC_TipoFacturacion", AV144TFOTC_TipoFacturacion);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_TIPOFACTURACION_SEL") == 0 )
            {
               // The TipoFacturacion selection, slot 47 of SelectedValue.
               AV145TFOTC_TipoFacturacion_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV145TFOTC_TipoFacturacion_Sel", AV145TFOTC_TipoFacturacion_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTC_HOMOLOGADO") == 0 )
            {
               // Homologado is a short range in the last slot, 48. Unlike the other numbers it is
               // echoed with Str at width 1 rather than LTrimStr, so 1 is reported as "1".
               AV182TFOTC_Homologado = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV182TFOTC_Homologado", StringUtil.Str( (decimal)(AV182TFOTC_Homologado), 1, 0));
               // The Homologado upper bound is the last slot of FilteredTextTo.
               AV183TFOTC_Homologado_To = (short)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV183TFOTC_Homologado_To", StringUtil.Str( (decimal)(AV183TFOTC_Homologado_To), 1, 0));
            }
            // Every branch, matched or not, reaches this increment, so an unknown name cannot
            // stall the loop.
            AV311GXV1 = (int)(AV311GXV1+1);
         }
         // The GXt_char temporaries receive one result per _SEL value, in column order from
         // GXt_char3 to GXt_char32. The concatenation that follows depends on which temporary
         // holds which column.
         GXt_char3 = "";
         // Each call passes whether the value is blank after trailing spaces are trimmed, then the
         // value itself. The call's result comes back in the out temporary, and that result is
         // what fills the column's slot.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV181TFCCSGrupoID_Sel)), AV181TFCCSGrupoID_Sel, out  GXt_char3) ;
         GXt_char5 = "";
         // Next comes the TipoDocto selection, slot 3. GXt_char4 is skipped in this sequence.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV45TFOTC_TipoDocto_Sel)), AV45TFOTC_TipoDocto_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV47TFOTC_NumeroBoleta_Sel)), AV47TFOTC_NumeroBoleta_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV49TFOTC_RutCliente_Sel)), AV49TFOTC_RutCliente_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV51TFOTC_VELRANEXNombre_Sel)), AV51TFOTC_VELRANEXNombre_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV53TFOTC_VELRANEXEmpresa_Sel)), AV53TFOTC_VELRANEXEmpresa_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV55TFOTC_Nombres_Sel)), AV55TFOTC_Nombres_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV57TFOTC_ClienteNORA_Sel)), AV57TFOTC_ClienteNORA_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV59TFOTC_Apellidos_Sel)), AV59TFOTC_Apellidos_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV61TFOTC_NombreEmpresa_Sel)), AV61TFOTC_NombreEmpresa_Sel, out  GXt_char13) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV63TFOTC_GiroEmpresa_Sel)), AV63TFOTC_GiroEmpresa_Sel, out  GXt_char14) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV65TFOTC_CorreoCliente_Sel)), AV65TFOTC_CorreoCliente_Sel, out  GXt_char15) ;
         GXt_char16 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV67TFOTC_TelefonoFijoCliente_Sel)), AV67TFOTC_TelefonoFijoCliente_Sel, out  GXt_char16) ;
         GXt_char17 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV69TFOTC_TelefonoCelularCliente_Sel)), AV69TFOTC_TelefonoCelularCliente_Sel, out  GXt_char17) ;
         GXt_char18 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV71TFOTC_DireccionCompletaCliente_Sel)), AV71TFOTC_DireccionCompletaCliente_Sel, out  GXt_char18) ;
         GXt_char19 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV73TFOTC_TratamientoCliente_Sel)), AV73TFOTC_TratamientoCliente_Sel, out  GXt_char19) ;
         GXt_char20 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV75TFOTC_ComunaCliente_Sel)), AV75TFOTC_ComunaCliente_Sel, out  GXt_char20) ;
         GXt_char21 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV77TFOTC_CiudadCliente_Sel)), AV77TFOTC_CiudadCliente_Sel, out  GXt_char21) ;
         GXt_char22 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV79TFOTC_VIN_Sel)), AV79TFOTC_VIN_Sel, out  GXt_char22) ;
         GXt_char23 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV81TFOTC_Patente_Sel)), AV81TFOTC_Patente_Sel, out  GXt_char23) ;
         GXt_char24 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV87TFOTC_CodigoMarca_Sel)), AV87TFOTC_CodigoMarca_Sel, out  GXt_char24) ;
         GXt_char25 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV89TFOTC_CodigoModelo_Sel)), AV89TFOTC_CodigoModelo_Sel, out  GXt_char25) ;
         GXt_char26 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV91TFOTC_Version_Sel)), AV91TFOTC_Version_Sel, out  GXt_char26) ;
         GXt_char27 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV109TFOTC_OT_Tipo_Sel)), AV109TFOTC_OT_Tipo_Sel, out  GXt_char27) ;
         GXt_char28 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV113TFOTC_OT_NombreAsesor_Sel)), AV113TFOTC_OT_NombreAsesor_Sel, out  GXt_char28) ;
         GXt_char29 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV115TFOTC_OT_NombreTecnico_Sel)), AV115TFOTC_OT_NombreTecnico_Sel, out  GXt_char29) ;
         GXt_char30 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV141TFOTC_UploadHora_Sel)), AV141TFOTC_UploadHora_Sel, out  GXt_char30) ;
         GXt_char31 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV143TFOTC_SeccionBase_Sel)), AV143TFOTC_SeccionBase_Sel, out  GXt_char31) ;
         GXt_char32 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV145TFOTC_TipoFacturacion_Sel)), AV145TFOTC_TipoFacturacion_Sel, out  GXt_char32) ;
         // Builds SelectedValue_set with 49 slots. The runs of extra pipes are empty slots for
         // range columns, which have no selection list. For example, "|||" after slot 0 leaves
         // slots 1 and 2 (Codigo, Agente) empty, and "||||||" leaves slots 27 to 31 empty. Adding
         // or removing a column means inserting or removing one slot here and in both FilteredText
         // strings, at the same position.
         this.Ddo_grid_Selectedvalue_set = StringUtil.RTrim( GXt_char3)+"|||"+StringUtil.RTrim( GXt_char5)+"|"+StringUtil.RTrim( GXt_char6)+"|"+StringUtil.RTrim( GXt_char7)+"|"+StringUtil.RTrim( GXt_char8)+"|"+StringUtil.RTrim( GXt_char9)+"|"+StringUtil.RTrim( GXt_char10)+"|"+StringUtil.RTrim( GXt_char11)+"|"+StringUtil.RTrim( GXt_char12)+"|"+StringUtil.RTrim( GXt_char13)+"|"+StringUtil.RTrim( GXt_char14)+"|"+StringUtil.RTrim( GXt_char15)+"|"+StringUtil.RTrim( GXt_char16)+"|"+StringUtil.RTrim( GXt_char17)+"|"+StringUtil.RTrim( GXt_char18)+"|"+StringUtil.RTrim( GXt_char19)+"|"+StringUtil.RTrim( GXt_char20)+"|"+StringUtil.RTrim( GXt_char21)+"|"+StringUtil.RTrim( GXt_char22)+"|"+StringUtil.RTrim( GXt_char23)+"||"+StringUtil.RTrim( GXt_char24)+"||"+StringUtil.RTrim( GXt_char25)+"|"+StringUtil.RTrim( GXt_char26)+"||||||"+StringUtil.RTrim( GXt_char27)+"||"+StringUtil.RTrim( GXt_char28)+"|"+StringUtil.RTrim( GXt_char29)+"||||||||||"+StringUtil.RTrim( GXt_char30)+"|"+StringUtil.RTrim( GXt_char31)+"|"+StringUtil.RTrim( GXt_char32)+"|";
         // Sends the selection string to the drop-down control as its SelectedValue_set property.
         // This is done before any temporary is reused below.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // The temporaries are reused in reverse, so GXt_char32 now takes the GrupoID free text.
         // This is only correct because SelectedValue_set was already built at 523; moving that
         // line below this point would mix free-text results into the selection string.
         GXt_char32 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV180TFCCSGrupoID)), AV180TFCCSGrupoID, out  GXt_char32) ;
         GXt_char31 = "";
         // The TipoDocto free text goes into GXt_char31. The countdown continues down to GXt_char3
         // for TipoFacturacion, again skipping GXt_char4.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV44TFOTC_TipoDocto)), AV44TFOTC_TipoDocto, out  GXt_char31) ;
         GXt_char30 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV46TFOTC_NumeroBoleta)), AV46TFOTC_NumeroBoleta, out  GXt_char30) ;
         GXt_char29 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV48TFOTC_RutCliente)), AV48TFOTC_RutCliente, out  GXt_char29) ;
         GXt_char28 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV50TFOTC_VELRANEXNombre)), AV50TFOTC_VELRANEXNombre, out  GXt_char28) ;
         GXt_char27 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV52TFOTC_VELRANEXEmpresa)), AV52TFOTC_VELRANEXEmpresa, out  GXt_char27) ;
         GXt_char26 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV54TFOTC_Nombres)), AV54TFOTC_Nombres, out  GXt_char26) ;
         GXt_char25 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV56TFOTC_ClienteNORA)), AV56TFOTC_ClienteNORA, out  GXt_char25) ;
         GXt_char24 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV58TFOTC_Apellidos)), AV58TFOTC_Apellidos, out  GXt_char24) ;
         GXt_char23 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV60TFOTC_NombreEmpresa)), AV60TFOTC_NombreEmpresa, out  GXt_char23) ;
         GXt_char22 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV62TFOTC_GiroEmpresa)), AV62TFOTC_GiroEmpresa, out  GXt_char22) ;
         GXt_char21 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV64TFOTC_CorreoCliente)), AV64TFOTC_CorreoCliente, out  GXt_char21) ;
         GXt_char20 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV66TFOTC_TelefonoFijoCliente)), AV66TFOTC_TelefonoFijoCliente, out  GXt_char20) ;
         GXt_char19 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV68TFOTC_TelefonoCelularCliente)), AV68TFOTC_TelefonoCelularCliente, out  GXt_char19) ;
         GXt_char18 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV70TFOTC_DireccionCompletaCliente)), AV70TFOTC_DireccionCompletaCliente, out  GXt_char18) ;
         GXt_char17 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV72TFOTC_TratamientoCliente)), AV72TFOTC_TratamientoCliente, out  GXt_char17) ;
         GXt_char16 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV74TFOTC_ComunaCliente)), AV74TFOTC_ComunaCliente, out  GXt_char16) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV76TFOTC_CiudadCliente)), AV76TFOTC_CiudadCliente, out  GXt_char15) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV78TFOTC_VIN)), AV78TFOTC_VIN, out  GXt_char14) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV80TFOTC_Patente)), AV80TFOTC_Patente, out  GXt_char13) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV86TFOTC_CodigoMarca)), AV86TFOTC_CodigoMarca, out  GXt_char12) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV88TFOTC_CodigoModelo)), AV88TFOTC_CodigoModelo, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV90TFOTC_Version)), AV90TFOTC_Version, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV108TFOTC_OT_Tipo)), AV108TFOTC_OT_Tipo, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV112TFOTC_OT_NombreAsesor)), AV112TFOTC_OT_NombreAsesor, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV114TFOTC_OT_NombreTecnico)), AV114TFOTC_OT_NombreTecnico, out  GXt_char7) ;
         GXt_char6 = "";
         // UploadHora free text lands in GXt_char6, which is placed at slot 45 of FilteredText.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV140TFOTC_UploadHora)), AV140TFOTC_UploadHora, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV142TFOTC_SeccionBase)), AV142TFOTC_SeccionBase, out  GXt_char5) ;
         GXt_char3 = "";
         // GXt_char3 is refilled last with TipoFacturacion free text for slot 47, after its
         // earlier selection result was already used at 523.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV144TFOTC_TipoFacturacion)), AV144TFOTC_TipoFacturacion, out  GXt_char3) ;
         // Builds FilteredText_set with 49 slots. Text columns take their free-text results, and
         // range columns take their lower bound. A numeric 0 or DateTime.MinValue is written as an
         // empty slot, so a lower bound of exactly 0 looks the same as no filter. For example,
         // Kilometraje 15000 puts Str(15000, 6, 0) in slot 22, while Kilometraje 0 leaves slot 22
         // empty.
         this.Ddo_grid_Filteredtext_set = StringUtil.RTrim( GXt_char32)+"|"+(AV40TFOTC_VELRANEXCodigo==0 ? "" : StringUtil.Str( (decimal)(AV40TFOTC_VELRANEXCodigo), 6, 0))+"|"+(AV42TFOTC_Agente==0 ? "" : StringUtil.Str( (decimal)(AV42TFOTC_Agente), 6, 0))+"|"+StringUtil.RTrim( GXt_char31)+"|"+StringUtil.RTrim( GXt_char30)+"|"+StringUtil.RTrim( GXt_char29)+"|"+StringUtil.RTrim( GXt_char28)+"|"+StringUtil.RTrim( GXt_char27)+"|"+StringUtil.RTrim( GXt_char26)+"|"+StringUtil.RTrim( GXt_char25)+"|"+StringUtil.RTrim( GXt_char24)+"|"+StringUtil.RTrim( GXt_char23)+"|"+StringUtil.RTrim( GXt_char22)+"|"+StringUtil.RTrim( GXt_char21)+"|"+StringUtil.RTrim( GXt_char20)+"|"+StringUtil.RTrim( GXt_char19)+"|"+StringUtil.RTrim( GXt_char18)+"|"+StringUtil.RTrim( GXt_char17)+"|"+StringUtil.RTrim( GXt_char16)+"|"+StringUtil.RTrim( GXt_char15)+"|"+StringUtil.RTrim( GXt_char14)+"|"+StringUtil.RTrim( GXt_char13)+"|"+(AV82TFOTC_Kilometraje==0 ? "" : StringUtil.Str( (decimal)(AV82TFOTC_Kilometraje), 6, 0))+"|"+StringUtil.RTrim( GXt_char12)+"|"+(AV84TFOTC_AnoAaK==0 ? "" : StringUtil.Str( (decimal)(AV84TFOTC_AnoAaK), 4, 0))+"|"+StringUtil.RTrim( GXt_char11)+"|"+StringUtil.RTrim( GXt_char10)+"|"+(DateTime.MinValue==AV92TFOTC_FechaCreacion ? "" : context.localUtil.DToC( AV92TFOTC_FechaCreacion, 2, "/"))+"|"+(Convert.ToDecimal(0)==AV97TFOTC_TotalInsumosPanol ? "" : StringUtil.Str( AV97TFOTC_TotalInsumosPanol, 12, 2))+"|"+(AV99TFOTC_SIICodigo==0 ? "" : StringUtil.Str( (decimal)(AV99TFOTC_SIICodigo), 4, 0))+"|"+(0==AV101TFOTC_SIIFolio ? "" : StringUtil.Str( (decimal)(AV101TFOTC_SIIFolio), 12, 0))+"|"+(DateTime.MinValue==AV103TFOTC_SIIFecha ? "" : context.localUtil.DToC( AV103TFOTC_SIIFecha, 2, "/"))+"|"+StringUtil.RTrim( GXt_char9)+"|"+(AV110TFOTC_OTDestinosID==0 ? "" : StringUtil.Str( (decimal)(AV110TFOTC_OTDestinosID), 4, 0))+"|"+StringUtil.RTrim( GXt_char8)+"|"+StringUtil.RTrim( GXt_char7)+"|"+(DateTime.MinValue==AV116TFOTC_OT_FechaCierre ? "" : context.localUtil.DToC( AV116TFOTC_OT_FechaCierre, 2, "/"))+"|"+(Convert.ToDecimal(0)==AV121TFOTC_TotalManoObra ? "" : StringUtil.Str( AV121TFOTC_TotalManoObra, 12, 2))+"|"+(Convert.ToDecimal(0)==AV123TFOTC_TotalRepuesto ? "" : StringUtil.Str( AV123TFOTC_TotalRepuesto, 12, 2))+"|"+(Convert.ToDecimal(0)==AV125TFOTC_TotalLubricante ? "" : StringUtil.Str( AV125TFOTC_TotalLubricante, 12, 2))+"|"+(Convert.ToDecimal(0)==AV127TFOTC_TotalAdicional ? "" : StringUtil.Str( AV127TFOTC_TotalAdicional, 12, 2))+"|"+(Convert.ToDecimal(0)==AV129TFOTC_TotalDescuento ? "" : StringUtil.Str( AV129TFOTC_TotalDescuento, 12, 2))+"|"+(Convert.ToDecimal(0)==AV131TFOTC_TotalNeto ? "" : StringUtil.Str( AV131TFOTC_TotalNeto, 12, 2))+"|"+(Convert.ToDecimal(0)==AV133TFOTC_TotalBruto ? "" : StringUtil.Str( AV133TFOTC_TotalBruto, 12, 2))+"|"+(DateTime.MinValue==AV135TFOTC_UploadFecha ? "" : context.localUtil.DToC( AV135TFOTC_UploadFecha, 2, "/"))+"|"+StringUtil.RTrim( GXt_char6)+"|"+StringUtil.RTrim( GXt_char5)+"|"+StringUtil.RTrim( GXt_char3)+"|"+(AV182TFOTC_Homologado==0 ? "" : StringUtil.Str( (decimal)(AV182TFOTC_Homologado), 1, 0));
         // Sends the lower-bound and free-text string to the control as FilteredText_set.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Carries only the upper bounds. Text columns get empty slots, so this string must have
         // the same slot count and order as FilteredText. The first slot is empty for the
         // VELRANEXGrupoID text column. As with the lower bounds, a zero or minimum upper bound is sent
         // as empty.
         this.Ddo_grid_Filteredtextto_set = "|"+(AV41TFOTC_VELRANEXCodigo_To==0 ? "" : StringUtil.Str( (decimal)(AV41TFOTC_VELRANEXCodigo_To), 6, 0))+"|"+(AV43TFOTC_Agente_To==0 ? "" : StringUtil.Str( (decimal)(AV43TFOTC_Agente_To), 6, 0))+"||||||||||||||||||||"+(AV83TFOTC_Kilometraje_To==0 ? "" : StringUtil.Str( (decimal)(AV83TFOTC_Kilometraje_To), 6, 0))+"||"+(AV85TFOTC_AnoAaK_To==0 ? "" : StringUtil.Str( (decimal)(AV85TFOTC_AnoAaK_To), 4, 0))+"|||"+(DateTime.MinValue==AV93TFOTC_FechaCreacion_To ? "" : context.localUtil.DToC( AV93TFOTC_FechaCreacion_To, 2, "/"))+"|"+(Convert.ToDecimal(0)==AV98TFOTC_TotalInsumosPanol_To ? "" : StringUtil.Str( AV98TFOTC_TotalInsumosPanol_To, 12, 2))+"|"+(AV100TFOTC_SIICodigo_To==0 ? "" : StringUtil.Str( (decimal)(AV100TFOTC_SIICodigo_To), 4, 0))+"|"+(0==AV102TFOTC_SIIFolio_To ? "" : StringUtil.Str( (decimal)(AV102TFOTC_SIIFolio_To), 12, 0))+"|"+(DateTime.MinValue==AV104TFOTC_SIIFecha_To ? "" : context.localUtil.DToC( AV104TFOTC_SIIFecha_To, 2, "/"))+"||"+(AV111TFOTC_OTDestinosID_To==0 ? "" : StringUtil.Str( (decimal)(AV111TFOTC_OTDestinosID_To), 4, 0))+"|||"+(DateTime.MinValue==AV117TFOTC_OT_FechaCierre_To ? "" : context.localUtil.DToC( AV117TFOTC_OT_FechaCierre_To, 2, "/"))+"|"+(Convert.ToDecimal(0)==AV122TFOTC_TotalManoObra_To ? "" : StringUtil.Str( AV122TFOTC_TotalManoObra_To, 12, 2))+"|"+(Convert.ToDecimal(0)==AV124TFOTC_TotalRepuesto_To ? "" : StringUtil.Str( AV124TFOTC_TotalRepuesto_To, 12, 2))+"|"+(Convert.ToDecimal(0)==AV126TFOTC_TotalLubricante_To ? "" : StringUtil.Str( AV126TFOTC_TotalLubricante_To, 12, 2))+"|"+(Convert.ToDecimal(0)==AV128TFOTC_TotalAdicional_To ? "" : StringUtil.Str( AV128TFOTC_TotalAdicional_To, 12, 2))+"|"+(Convert.ToDecimal(0)==AV130TFOTC_TotalDescuento_To ? "" : StringUtil.Str( AV130TFOTC_TotalDescuento_To, 12, 2))+"|"+(Convert.ToDecimal(0)==AV132TFOTC_TotalNeto_To ? "" : StringUtil.Str( AV132TFOTC_TotalNeto_To, 12, 2))+"|"+(Convert.ToDecimal(0)==AV134TFOTC_TotalBruto_To ? "" : StringUtil.Str( AV134TFOTC_TotalBruto_To, 12, 2))+"|"+(DateTime.MinValue==AV136TFOTC_UploadFecha_To ? "" : context.localUtil.DToC( AV136TFOTC_UploadFecha_To, 2, "/"))+"||||"+(AV183TFOTC_Homologado_To==0 ? "" : StringUtil.Str( (decimal)(AV183TFOTC_Homologado_To), 1, 0));
         // Sends the upper-bound string last. The three properties go out in this order on each
         // call: SelectedValue_set, FilteredText_set, FilteredTextTo_set.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }
}
