/*
 * Restores the grid's column filters from a saved grid state and shows them again in the grid's
 * filter drop-down control. The method walks every stored filter entry, matches it by name, and
 * copies its value into the page variable for that column. Text columns have two filters, a typed
 * text and a selected value (the _SEL entry). Numeric and date columns have a from/to range held
 * in one entry. Once all entries are read, three pipe-separated strings of 26 column positions are
 * built from those variables and sent to the drop-down as its selected values, its filter texts
 * and its upper bounds.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class otabiertasww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads AV11GridState, so the grid state must already be loaded before this runs. Variables
      /// whose names appear in no entry are not reset here and keep whatever value they held before
      /// the call. The three strings sent at the end share one column order, so changing a grid
      /// column means editing all three concatenations together.
      /// </summary>
      protected void S312( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // Collection items are addressed from 1 up to Count inclusive, so the index starts at 1.
         // An empty collection skips the loop, and only the property-sending steps below run.
         AV265GXV1 = 1;
         // Each pass handles one filter entry. If two entries share a name, the later one
         // overwrites the earlier, because the branches simply assign.
         while ( AV265GXV1 <= AV11GridState.gxTpr_Filtervalues.Count )
         {
            // The item is cast to the grid-state filter-value type so that its Name, Value and
            // ValueTo properties can be read.
            AV12GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV11GridState.gxTpr_Filtervalues.Item(AV265GXV1));
            // Names are compared exactly with StrCmp against fixed upper-case keys. An entry whose
            // name matches no branch falls through every else-if and is ignored.
            if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               // A plain text filter takes Value as it is, with no conversion. AssignAttri then
               // records the new value under the variable's own name.
               AV163TFCCSGrupoID = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV163TFCCSGrupoID", AV163TFCCSGrupoID);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               // The _SEL entries hold the value chosen in the drop-down's selection list. They
               // are kept apart from the typed text filter of the same column, and each feeds a
               // different string sent at the end.
               AV164TFCCSGrupoID_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV164TFCCSGrupoID_Sel", AV164TFCCSGrupoID_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTHDL") == 0 )
            {
               // The range's lower bound is parsed with "." as the decimal separator and cast to
               // int. Example: a stored Value of "125" gives 125, and LTrimStr with length 6 and
               // no decimals hands "125" to AssignAttri.
               AV64TFOTHDL = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV64TFOTHDL", StringUtil.LTrimStr( (decimal)(AV64TFOTHDL), 6, 0));
               // The upper bound of the same range comes from ValueTo of the same entry, not from
               // a separate _To entry. It is parsed the same way.
               AV65TFOTHDL_To = (int)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV65TFOTHDL_To", StringUtil.LTrimStr( (decimal)(AV65TFOTHDL_To), 6, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTAGENTE") == 0 )
            {
               // A text filter with no conversion. The later wwp_getfilterval call gets both this
               // value and a flag telling whether it is empty after right-trimming.
               AV66TFOTAgente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV66TFOTAgente", AV66TFOTAgente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTAGENTE_SEL") == 0 )
            {
               AV67TFOTAgente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV67TFOTAgente_Sel", AV67TFOTAgente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTNUMERO") == 0 )
            {
               // A text filter stored as given. Its _SEL companion is the next branch.
               AV68TFOTNumero = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV68TFOTNumero", AV68TFOTNumero);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTNUMERO_SEL") == 0 )
            {
               AV69TFOTNumero_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV69TFOTNumero_Sel", AV69TFOTNumero_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTFECHAENVIO") == 0 )
            {
               // CToD parses the stored text as a date using date format code 2. The display copy
               // is then formatted with the "99/99/9999" picture. Both bounds of the date range
               // are read from this single entry.
               AV70TFOTFechaEnvio = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV70TFOTFechaEnvio", context.localUtil.Format(AV70TFOTFechaEnvio, "99/99/9999"));
               // The upper bound comes from ValueTo. If it parses to DateTime.MinValue, its slot
               // in FilteredTextTo_set is left empty further down.
               AV71TFOTFechaEnvio_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV71TFOTFechaEnvio_To", context.localUtil.Format(AV71TFOTFechaEnvio_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTFECHAINGRESO") == 0 )
            {
               // The same pattern as the send-date range: format 2 when parsing and the 99/99/9999
               // picture for display, for both bounds.
               AV75TFOTFechaIngreso = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV75TFOTFechaIngreso", context.localUtil.Format(AV75TFOTFechaIngreso, "99/99/9999"));
               AV76TFOTFechaIngreso_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV76TFOTFechaIngreso_To", context.localUtil.Format(AV76TFOTFechaIngreso_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTNOMBRETALLER") == 0 )
            {
               // Text columns from here to the next range filter all follow the same pair pattern:
               // a typed-text branch and then a _SEL branch.
               AV80TFOTNombreTaller = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV80TFOTNombreTaller", AV80TFOTNombreTaller);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTNOMBRETALLER_SEL") == 0 )
            {
               AV81TFOTNombreTaller_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV81TFOTNombreTaller_Sel", AV81TFOTNombreTaller_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTMARCA") == 0 )
            {
               AV82TFOTMarca = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV82TFOTMarca", AV82TFOTMarca);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTMARCA_SEL") == 0 )
            {
               AV83TFOTMarca_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV83TFOTMarca_Sel", AV83TFOTMarca_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTVIN") == 0 )
            {
               AV84TFOTVIN = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV84TFOTVIN", AV84TFOTVIN);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTVIN_SEL") == 0 )
            {
               AV85TFOTVIN_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV85TFOTVIN_Sel", AV85TFOTVIN_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTPATENTE") == 0 )
            {
               AV86TFOTPatente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV86TFOTPatente", AV86TFOTPatente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTPATENTE_SEL") == 0 )
            {
               AV87TFOTPatente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV87TFOTPatente_Sel", AV87TFOTPatente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTKILOMETRAJE") == 0 )
            {
               // Mileage is parsed into a long, not an int, and formatted with length 10 instead
               // of 6. Example: "250000" gives 250000 and is shown as "250000".
               AV88TFOTKilometraje = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Value, "."));
               AssignAttri("", false, "AV88TFOTKilometraje", StringUtil.LTrimStr( (decimal)(AV88TFOTKilometraje), 10, 0));
               // The upper mileage bound comes from ValueTo. A result of 0 leaves its slot empty
               // in FilteredTextTo_set.
               AV89TFOTKilometraje_To = (long)(NumberUtil.Val( AV12GridStateFilterValue.gxTpr_Valueto, "."));
               AssignAttri("", false, "AV89TFOTKilometraje_To", StringUtil.LTrimStr( (decimal)(AV89TFOTKilometraje_To), 10, 0));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTTIPO") == 0 )
            {
               AV90TFOTTipo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV90TFOTTipo", AV90TFOTTipo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTTIPO_SEL") == 0 )
            {
               AV91TFOTTipo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV91TFOTTipo_Sel", AV91TFOTTipo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTRUTCLIENTE") == 0 )
            {
               AV92TFOTRutCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV92TFOTRutCliente", AV92TFOTRutCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTRUTCLIENTE_SEL") == 0 )
            {
               AV93TFOTRutCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV93TFOTRutCliente_Sel", AV93TFOTRutCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTNOMBRECLIENTE") == 0 )
            {
               AV146TFOTNombreCliente = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV146TFOTNombreCliente", AV146TFOTNombreCliente);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTNOMBRECLIENTE_SEL") == 0 )
            {
               AV147TFOTNombreCliente_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV147TFOTNombreCliente_Sel", AV147TFOTNombreCliente_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTNOMBREASESOR") == 0 )
            {
               AV94TFOTNombreAsesor = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV94TFOTNombreAsesor", AV94TFOTNombreAsesor);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOTNOMBREASESOR_SEL") == 0 )
            {
               AV95TFOTNombreAsesor_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV95TFOTNombreAsesor_Sel", AV95TFOTNombreAsesor_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_AAK") == 0 )
            {
               // Another date range, read from Value and ValueTo of one entry with the same date
               // format code and display picture as the other dates.
               AV96TFOT_TGT_AaK = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV96TFOT_TGT_AaK", context.localUtil.Format(AV96TFOT_TGT_AaK, "99/99/9999"));
               AV97TFOT_TGT_AaK_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV97TFOT_TGT_AaK_To", context.localUtil.Format(AV97TFOT_TGT_AaK_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MOTOR") == 0 )
            {
               AV101TFOT_TGT_Motor = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV101TFOT_TGT_Motor", AV101TFOT_TGT_Motor);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MOTOR_SEL") == 0 )
            {
               AV102TFOT_TGT_Motor_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV102TFOT_TGT_Motor_Sel", AV102TFOT_TGT_Motor_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MODELO") == 0 )
            {
               AV103TFOT_TGT_Modelo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV103TFOT_TGT_Modelo", AV103TFOT_TGT_Modelo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MODELO_SEL") == 0 )
            {
               AV104TFOT_TGT_Modelo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV104TFOT_TGT_Modelo_Sel", AV104TFOT_TGT_Modelo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_CODIGOMODELO") == 0 )
            {
               AV105TFOT_TGT_CodigoModelo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV105TFOT_TGT_CodigoModelo", AV105TFOT_TGT_CodigoModelo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_CODIGOMODELO_SEL") == 0 )
            {
               AV106TFOT_TGT_CodigoModelo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV106TFOT_TGT_CodigoModelo_Sel", AV106TFOT_TGT_CodigoModelo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COLOR") == 0 )
            {
               AV107TFOT_TGT_Color = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV107TFOT_TGT_Color", AV107TFOT_TGT_Color);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COLOR_SEL") == 0 )
            {
               AV108TFOT_TGT_Color_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV108TFOT_TGT_Color_Sel", AV108TFOT_TGT_Color_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COMISION") == 0 )
            {
               AV109TFOT_TGT_Comision = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV109TFOT_TGT_Comision", AV109TFOT_TGT_Comision);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COMISION_SEL") == 0 )
            {
               AV110TFOT_TGT_Comision_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV110TFOT_TGT_Comision_Sel", AV110TFOT_TGT_Comision_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_GRUPO") == 0 )
            {
               AV111TFOT_TGT_Grupo = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV111TFOT_TGT_Grupo", AV111TFOT_TGT_Grupo);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_GRUPO_SEL") == 0 )
            {
               AV112TFOT_TGT_Grupo_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV112TFOT_TGT_Grupo_Sel", AV112TFOT_TGT_Grupo_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VERSION") == 0 )
            {
               AV113TFOT_TGT_Version = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV113TFOT_TGT_Version", AV113TFOT_TGT_Version);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VERSION_SEL") == 0 )
            {
               AV114TFOT_TGT_Version_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV114TFOT_TGT_Version_Sel", AV114TFOT_TGT_Version_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VFABFAB") == 0 )
            {
               AV115TFOT_TGT_VFABFAB = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV115TFOT_TGT_VFABFAB", AV115TFOT_TGT_VFABFAB);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VFABFAB_SEL") == 0 )
            {
               AV116TFOT_TGT_VFABFAB_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV116TFOT_TGT_VFABFAB_Sel", AV116TFOT_TGT_VFABFAB_Sel);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_FECHACARGA") == 0 )
            {
               // The load-date range works like the other date ranges. Its lower bound fills
               // position 24 of FilteredText_set and its upper bound fills position 24 of
               // FilteredTextTo_set.
               AV117TFOT_FechaCarga = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Value, 2);
               AssignAttri("", false, "AV117TFOT_FechaCarga", context.localUtil.Format(AV117TFOT_FechaCarga, "99/99/9999"));
               AV118TFOT_FechaCarga_To = context.localUtil.CToD( AV12GridStateFilterValue.gxTpr_Valueto, 2);
               AssignAttri("", false, "AV118TFOT_FechaCarga_To", context.localUtil.Format(AV118TFOT_FechaCarga_To, "99/99/9999"));
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_HORACARGA") == 0 )
            {
               // The load-hour filter is kept as raw text with no time parsing. It takes the last
               // position (25) in both the filtered-text and selected-value strings.
               AV122TFOT_HoraCarga = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV122TFOT_HoraCarga", AV122TFOT_HoraCarga);
            }
            else if ( StringUtil.StrCmp(AV12GridStateFilterValue.gxTpr_Name, "TFOT_HORACARGA_SEL") == 0 )
            {
               AV123TFOT_HoraCarga_Sel = AV12GridStateFilterValue.gxTpr_Value;
               AssignAttri("", false, "AV123TFOT_HoraCarga_Sel", AV123TFOT_HoraCarga_Sel);
            }
            // The counter moves forward after every entry, matched or not, so an entry with an
            // unknown name cannot stall the loop.
            AV265GXV1 = (int)(AV265GXV1+1);
         }
         // Each output slot is cleared to "" before its call, so the out parameter starts from a
         // known value. The same slots are reused later for the typed-text pass.
         GXt_char3 = "";
         // wwp_getfilterval receives whether the selected value is empty after right-trimming,
         // together with the value itself. Its out result becomes one segment of the
         // selected-values string.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV164TFCCSGrupoID_Sel)), AV164TFCCSGrupoID_Sel, out  GXt_char3) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV67TFOTAgente_Sel)), AV67TFOTAgente_Sel, out  GXt_char5) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV69TFOTNumero_Sel)), AV69TFOTNumero_Sel, out  GXt_char6) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV81TFOTNombreTaller_Sel)), AV81TFOTNombreTaller_Sel, out  GXt_char7) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV83TFOTMarca_Sel)), AV83TFOTMarca_Sel, out  GXt_char8) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV85TFOTVIN_Sel)), AV85TFOTVIN_Sel, out  GXt_char9) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV87TFOTPatente_Sel)), AV87TFOTPatente_Sel, out  GXt_char10) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV91TFOTTipo_Sel)), AV91TFOTTipo_Sel, out  GXt_char11) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV93TFOTRutCliente_Sel)), AV93TFOTRutCliente_Sel, out  GXt_char12) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV147TFOTNombreCliente_Sel)), AV147TFOTNombreCliente_Sel, out  GXt_char13) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV95TFOTNombreAsesor_Sel)), AV95TFOTNombreAsesor_Sel, out  GXt_char14) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV102TFOT_TGT_Motor_Sel)), AV102TFOT_TGT_Motor_Sel, out  GXt_char15) ;
         GXt_char16 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV104TFOT_TGT_Modelo_Sel)), AV104TFOT_TGT_Modelo_Sel, out  GXt_char16) ;
         GXt_char17 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV106TFOT_TGT_CodigoModelo_Sel)), AV106TFOT_TGT_CodigoModelo_Sel, out  GXt_char17) ;
         GXt_char18 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV108TFOT_TGT_Color_Sel)), AV108TFOT_TGT_Color_Sel, out  GXt_char18) ;
         GXt_char19 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV110TFOT_TGT_Comision_Sel)), AV110TFOT_TGT_Comision_Sel, out  GXt_char19) ;
         GXt_char20 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV112TFOT_TGT_Grupo_Sel)), AV112TFOT_TGT_Grupo_Sel, out  GXt_char20) ;
         GXt_char21 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV114TFOT_TGT_Version_Sel)), AV114TFOT_TGT_Version_Sel, out  GXt_char21) ;
         GXt_char22 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV116TFOT_TGT_VFABFAB_Sel)), AV116TFOT_TGT_VFABFAB_Sel, out  GXt_char22) ;
         GXt_char23 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV123TFOT_HoraCarga_Sel)), AV123TFOT_HoraCarga_Sel, out  GXt_char23) ;
         // Builds the SelectedValue_set string with 26 positions separated by "|", one per grid
         // column. Doubled or tripled pipes leave positions empty for range columns, which have no
         // selection list: 1 (HDL), 4 and 5 (the two dates), 10 (mileage), 15 (AaK) and 24 (load
         // date). Example: a set Agente selection with nothing else gives text only in position 2.
         Ddo_grid_Selectedvalue_set = GXt_char3 + "||" + GXt_char5 + "|" + GXt_char6 + "|||" + GXt_char7 + "|" + GXt_char8 + "|" + GXt_char9 + "|" + GXt_char10 + "||" + GXt_char11 + "|" + GXt_char12 + "|" + GXt_char13 + "|" + GXt_char14 + "||" + GXt_char15 + "|" + GXt_char16 + "|" + GXt_char17 + "|" + GXt_char18 + "|" + GXt_char19 + "|" + GXt_char20 + "|" + GXt_char21 + "|" + GXt_char22 + "||" + GXt_char23;
         // Pushes the joined string to the drop-down control so that it marks the restored
         // selections.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         // Reuses the slots in reverse order for the typed-text filters. GXt_char23 now holds
         // position 0 and GXt_char3 holds position 25. The _SEL results built above are already
         // sent, so overwriting them here is harmless.
         GXt_char23 = "";
         // Same call as before, but fed the typed text filter, whose result is a segment of
         // FilteredText_set.
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV163TFCCSGrupoID)), AV163TFCCSGrupoID, out  GXt_char23) ;
         GXt_char22 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV66TFOTAgente)), AV66TFOTAgente, out  GXt_char22) ;
         GXt_char21 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV68TFOTNumero)), AV68TFOTNumero, out  GXt_char21) ;
         GXt_char20 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV80TFOTNombreTaller)), AV80TFOTNombreTaller, out  GXt_char20) ;
         GXt_char19 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV82TFOTMarca)), AV82TFOTMarca, out  GXt_char19) ;
         GXt_char18 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV84TFOTVIN)), AV84TFOTVIN, out  GXt_char18) ;
         GXt_char17 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV86TFOTPatente)), AV86TFOTPatente, out  GXt_char17) ;
         GXt_char16 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV90TFOTTipo)), AV90TFOTTipo, out  GXt_char16) ;
         GXt_char15 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV92TFOTRutCliente)), AV92TFOTRutCliente, out  GXt_char15) ;
         GXt_char14 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV146TFOTNombreCliente)), AV146TFOTNombreCliente, out  GXt_char14) ;
         GXt_char13 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV94TFOTNombreAsesor)), AV94TFOTNombreAsesor, out  GXt_char13) ;
         GXt_char12 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV101TFOT_TGT_Motor)), AV101TFOT_TGT_Motor, out  GXt_char12) ;
         GXt_char11 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV103TFOT_TGT_Modelo)), AV103TFOT_TGT_Modelo, out  GXt_char11) ;
         GXt_char10 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV105TFOT_TGT_CodigoModelo)), AV105TFOT_TGT_CodigoModelo, out  GXt_char10) ;
         GXt_char9 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV107TFOT_TGT_Color)), AV107TFOT_TGT_Color, out  GXt_char9) ;
         GXt_char8 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV109TFOT_TGT_Comision)), AV109TFOT_TGT_Comision, out  GXt_char8) ;
         GXt_char7 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV111TFOT_TGT_Grupo)), AV111TFOT_TGT_Grupo, out  GXt_char7) ;
         GXt_char6 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV113TFOT_TGT_Version)), AV113TFOT_TGT_Version, out  GXt_char6) ;
         GXt_char5 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV115TFOT_TGT_VFABFAB)), AV115TFOT_TGT_VFABFAB, out  GXt_char5) ;
         GXt_char3 = "";
         new GeneXus.Programs.wwpbaseobjects.wwp_getfilterval(context).execute( String.IsNullOrEmpty(StringUtil.RTrim( AV122TFOT_HoraCarga)), AV122TFOT_HoraCarga, out  GXt_char3) ;
         // Builds FilteredText_set in the same 26-position order. Range columns get their lower
         // bound inline: 0 for numbers or DateTime.MinValue for dates gives an empty segment.
         // Otherwise numbers go through Str with lengths 6 or 10, and dates through DToC with
         // format 2 and "/". So a stored lower bound of 0 shows the same as no filter.
         Ddo_grid_Filteredtext_set = GXt_char23 + "|" + ((AV64TFOTHDL==0) ? "" : StringUtil.Str( (decimal)(AV64TFOTHDL), 6, 0)) + "|" + GXt_char22 + "|" + GXt_char21 + "|" + ((DateTime.MinValue==AV70TFOTFechaEnvio) ? "" : context.localUtil.DToC( AV70TFOTFechaEnvio, 2, "/")) + "|" + ((DateTime.MinValue==AV75TFOTFechaIngreso) ? "" : context.localUtil.DToC( AV75TFOTFechaIngreso, 2, "/")) + "|" + GXt_char20 + "|" + GXt_char19 + "|" + GXt_char18 + "|" + GXt_char17 + "|" + ((0==AV88TFOTKilometraje) ? "" : StringUtil.Str( (decimal)(AV88TFOTKilometraje), 10, 0)) + "|" + GXt_char16 + "|" + GXt_char15 + "|" + GXt_char14 + "|" + GXt_char13 + "|" + ((DateTime.MinValue==AV96TFOT_TGT_AaK) ? "" : context.localUtil.DToC( AV96TFOT_TGT_AaK, 2, "/")) + "|" + GXt_char12 + "|" + GXt_char11 + "|" + GXt_char10 + "|" + GXt_char9 + "|" + GXt_char8 + "|" + GXt_char7 + "|" + GXt_char6 + "|" + GXt_char5 + "|" + ((DateTime.MinValue==AV117TFOT_FechaCarga) ? "" : context.localUtil.DToC( AV117TFOT_FechaCarga, 2, "/")) + "|" + GXt_char3;
         // Sends the filtered texts so the drop-down shows each column's current filter text or
         // lower bound.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         // Only the upper bounds of the range columns get text in FilteredTextTo_set, at positions
         // 1, 4, 5, 10, 15 and 24. Every other position is an empty segment. The trailing "|"
         // closes position 24 and leaves position 25 (load hour) empty, keeping the count at 26.
         Ddo_grid_Filteredtextto_set = "|" + ((AV65TFOTHDL_To==0) ? "" : StringUtil.Str( (decimal)(AV65TFOTHDL_To), 6, 0)) + "|||" + ((DateTime.MinValue==AV71TFOTFechaEnvio_To) ? "" : context.localUtil.DToC( AV71TFOTFechaEnvio_To, 2, "/")) + "|" + ((DateTime.MinValue==AV76TFOTFechaIngreso_To) ? "" : context.localUtil.DToC( AV76TFOTFechaIngreso_To, 2, "/")) + "|||||" + ((0==AV89TFOTKilometraje_To) ? "" : StringUtil.Str( (decimal)(AV89TFOTKilometraje_To), 10, 0)) + "|||||" + ((DateTime.MinValue==AV97TFOT_TGT_AaK_To) ? "" : context.localUtil.DToC( AV97TFOT_TGT_AaK_To, 2, "/")) + "|||||||||" + ((DateTime.MinValue==AV118TFOT_FechaCarga_To) ? "" : context.localUtil.DToC( AV118TFOT_FechaCarga_To, 2, "/")) + "|";
         // Sends the upper bounds as the last of the three properties. The drop-down then shows
         // each range filter with both ends restored.
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
      }

   }

}
