/*
 * Helper routines of a procedure that exports a filtered grid to a spreadsheet document: error
 * checking, building the exported column list, restoring the grid's saved order and filters,
 * closing the document and releasing resources. The routines share state only through instance
 * fields, most visibly the returnInSub flag, which each routine clears on entry and sets to true
 * when the caller must stop its own work. The column routine builds a fresh selector and then
 * merges any saved user layout into it. The grid-state routine reads the saved order and the
 * filter fields. Closing always saves first, then runs the error check, and closes the document
 * only if that check found nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class otabiertaswwexport : GXProcedure {
      /// <summary>
      /// Checks the spreadsheet document's error code after a document operation. A nonzero code
      /// clears the output file name, keeps the error text for the caller and closes the document.
      /// It also raises returnInSub, so the caller stops its own routine and does not touch the
      /// document again. With ErrCode 0 nothing changes and returnInSub stays false.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKERROR' Routine */
         returnInSub = false;
         // Any nonzero code counts as a failure. No particular codes are handled apart.
         if ( AV11ExcelDocument.ErrCode != 0 )
         {
            // Emptying the file name tells whoever reads it that no usable export file was
            // produced.
            AV12Filename = "";
            AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
            // The document is closed here, on the error path. Callers that see returnInSub set
            // must therefore not close it a second time.
            AV11ExcelDocument.Close();
            // Signals the calling routine to return at once instead of continuing with a document
            // that has failed.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds the list of columns that the export offers. The list is rebuilt from scratch on
      /// each call: 26 columns in a fixed order, each added with the flag true. After that, a
      /// layout stored for the user under the key "OTAbiertasWWColumnsSelector" is loaded. When
      /// that text is non-blank, it is read back and passed with the new list to the update
      /// routine, which can change the list through its ref parameter.
      /// </summary>
      protected void S151( )
      {
         /* 'ADDCOLUMNS' Routine */
         returnInSub = false;
         // A new instance throws away any selector built by an earlier call. Columns are therefore
         // never added twice when this routine runs again.
         AV60ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Each call appends one column: an internal name, an empty second argument, the caption
         // written in the export, true, and an empty last argument. The order of these calls is
         // the default column order.
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTHDL",  "",  "HDL",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTAgente",  "",  "Agente",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTNumero",  "",  "Numero",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTFechaEnvio",  "",  "Fecha Envio",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTFechaIngreso",  "",  "Fecha Ingreso",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTNombreTaller",  "",  "Nombre Taller",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTMarca",  "",  "Marca",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTVIN",  "",  "VIN",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTPatente",  "",  "Patente",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTKilometraje",  "",  "Kilometraje",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTTipo",  "",  "Tipo",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTRutCliente",  "",  "Rut Cliente",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTNombreCliente",  "",  "Cliente",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OTNombreAsesor",  "",  "Nombre Asesor",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_AaK",  "",  "AaK",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_Motor",  "",  "Motor",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_Modelo",  "",  "Modelo",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_CodigoModelo",  "",  "Codigo Modelo",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_Color",  "",  "Color",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_Comision",  "",  "Comision",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_Grupo",  "",  "Grupo",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_Version",  "",  "Version",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_TGT_VFABFAB",  "",  "VFABFAB",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_FechaCarga",  "",  "Fecha Carga",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV60ColumnsSelector,  "OT_HoraCarga",  "",  "Hora Carga",  true,  "") ;
         // The loader returns its value through an out parameter, so a temporary variable carries
         // the result back into the user-value field.
         GXt_char1 = AV64UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context).execute( "OTAbiertasWWColumnsSelector", out  GXt_char1) ;
         AV64UserCustomValue = GXt_char1;
         // RTrim makes text made only of spaces count as "no saved layout", so the defaults built
         // above are kept as they are.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64UserCustomValue)) )
         {
            // The saved XML goes into a separate auxiliary selector, so the freshly built list is
            // still whole when the two are passed to the update routine together.
            AV61ColumnsSelectorAux.FromXml(AV64UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV61ColumnsSelectorAux, ref  AV60ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Restores the grid's sort order and the value of every filter into the export's fields. The
      /// session copy of the state wins. The persisted copy is read only when the session entry is
      /// empty. Each filter entry is matched by its exact name. Text filters keep the raw value.
      /// Numeric and date filters fill a from/to pair taken from Value and ValueTo. Entries whose
      /// names match none of the cases are skipped without error.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // An empty session string means the grid has not stored state in this session, so the
         // lookup falls back to the stored copy under the same key.
         if ( StringUtil.StrCmp(AV56Session.Get("OTAbiertasWWGridState"), "") == 0 )
         {
            AV58GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "OTAbiertasWWGridState"), null, "", "");
         }
         else
         {
            // The session is read a second time here, and no cached copy is used. Both reads use
            // the same key.
            AV58GridState.FromXml(AV56Session.Get("OTAbiertasWWGridState"), null, "", "");
         }
         // The order and direction are copied before the filters are read. They do not depend on
         // the filter loop.
         AV17OrderedBy = AV58GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV58GridState.gxTpr_Ordereddsc;
         // The filter collection is indexed from 1. The loop runs from 1 through Count inclusive,
         // so an empty collection skips the body completely.
         AV240GXV3 = 1;
         while ( AV240GXV3 <= AV58GridState.gxTpr_Filtervalues.Count )
         {
            // Each entry is cast to the filter value type. Its name selects the target field in
            // the else-if chain below.
            AV59GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV58GridState.gxTpr_Filtervalues.Item(AV240GXV3));
            // The chain stops at the first match. A name ending in _SEL fills a separate selection
            // field, apart from the plain text filter with the same stem.
            if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               AV137TFCCSGrupoID = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               AV138TFCCSGrupoID_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTHDL") == 0 )
            {
               // Numeric ranges are parsed with "." as the decimal separator, then cast. For
               // example, a value of "12.7" gives 12 after the cast to int. The lower and upper
               // bounds are read from Value and ValueTo.
               AV71TFOTHDL = (int)(NumberUtil.Val( AV59GridStateFilterValue.gxTpr_Value, "."));
               AV72TFOTHDL_To = (int)(NumberUtil.Val( AV59GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTAGENTE") == 0 )
            {
               AV73TFOTAgente = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTAGENTE_SEL") == 0 )
            {
               AV74TFOTAgente_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTNUMERO") == 0 )
            {
               AV75TFOTNumero = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTNUMERO_SEL") == 0 )
            {
               AV76TFOTNumero_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTFECHAENVIO") == 0 )
            {
               // Date ranges are converted from text with the same format argument for both ends.
               // The from field takes Value and the to field takes ValueTo.
               AV77TFOTFechaEnvio = context.localUtil.CToD( AV59GridStateFilterValue.gxTpr_Value, 2);
               AV78TFOTFechaEnvio_To = context.localUtil.CToD( AV59GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTFECHAINGRESO") == 0 )
            {
               AV79TFOTFechaIngreso = context.localUtil.CToD( AV59GridStateFilterValue.gxTpr_Value, 2);
               AV80TFOTFechaIngreso_To = context.localUtil.CToD( AV59GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTNOMBRETALLER") == 0 )
            {
               AV81TFOTNombreTaller = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTNOMBRETALLER_SEL") == 0 )
            {
               AV82TFOTNombreTaller_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTMARCA") == 0 )
            {
               AV83TFOTMarca = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTMARCA_SEL") == 0 )
            {
               AV84TFOTMarca_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTVIN") == 0 )
            {
               AV85TFOTVIN = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTVIN_SEL") == 0 )
            {
               AV86TFOTVIN_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTPATENTE") == 0 )
            {
               AV87TFOTPatente = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTPATENTE_SEL") == 0 )
            {
               AV88TFOTPatente_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTKILOMETRAJE") == 0 )
            {
               // This range is parsed the same way as the int range above, but is cast to long.
               // That allows larger values before the cast can overflow.
               AV89TFOTKilometraje = (long)(NumberUtil.Val( AV59GridStateFilterValue.gxTpr_Value, "."));
               AV90TFOTKilometraje_To = (long)(NumberUtil.Val( AV59GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTTIPO") == 0 )
            {
               AV91TFOTTipo = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTTIPO_SEL") == 0 )
            {
               AV92TFOTTipo_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTRUTCLIENTE") == 0 )
            {
               AV93TFOTRutCliente = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTRUTCLIENTE_SEL") == 0 )
            {
               AV94TFOTRutCliente_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTNOMBRECLIENTE") == 0 )
            {
               AV126TFOTNombreCliente = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTNOMBRECLIENTE_SEL") == 0 )
            {
               AV127TFOTNombreCliente_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTNOMBREASESOR") == 0 )
            {
               AV95TFOTNombreAsesor = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOTNOMBREASESOR_SEL") == 0 )
            {
               AV96TFOTNombreAsesor_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_AAK") == 0 )
            {
               // This filter is read as a date range, not as text, even though the other filters
               // in this group are text.
               AV97TFOT_TGT_AaK = context.localUtil.CToD( AV59GridStateFilterValue.gxTpr_Value, 2);
               AV98TFOT_TGT_AaK_To = context.localUtil.CToD( AV59GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MOTOR") == 0 )
            {
               AV99TFOT_TGT_Motor = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MOTOR_SEL") == 0 )
            {
               AV100TFOT_TGT_Motor_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MODELO") == 0 )
            {
               AV101TFOT_TGT_Modelo = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_MODELO_SEL") == 0 )
            {
               AV102TFOT_TGT_Modelo_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_CODIGOMODELO") == 0 )
            {
               AV103TFOT_TGT_CodigoModelo = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_CODIGOMODELO_SEL") == 0 )
            {
               AV104TFOT_TGT_CodigoModelo_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COLOR") == 0 )
            {
               AV105TFOT_TGT_Color = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COLOR_SEL") == 0 )
            {
               AV106TFOT_TGT_Color_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COMISION") == 0 )
            {
               AV107TFOT_TGT_Comision = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_COMISION_SEL") == 0 )
            {
               AV108TFOT_TGT_Comision_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_GRUPO") == 0 )
            {
               AV109TFOT_TGT_Grupo = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_GRUPO_SEL") == 0 )
            {
               AV110TFOT_TGT_Grupo_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VERSION") == 0 )
            {
               AV111TFOT_TGT_Version = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VERSION_SEL") == 0 )
            {
               AV112TFOT_TGT_Version_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VFABFAB") == 0 )
            {
               AV113TFOT_TGT_VFABFAB = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_TGT_VFABFAB_SEL") == 0 )
            {
               AV114TFOT_TGT_VFABFAB_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_FECHACARGA") == 0 )
            {
               // The load date is a from/to date range. The load time, just below, is matched as
               // text with a separate selection value.
               AV115TFOT_FechaCarga = context.localUtil.CToD( AV59GridStateFilterValue.gxTpr_Value, 2);
               AV116TFOT_FechaCarga_To = context.localUtil.CToD( AV59GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_HORACARGA") == 0 )
            {
               AV117TFOT_HoraCarga = AV59GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV59GridStateFilterValue.gxTpr_Name, "TFOT_HORACARGA_SEL") == 0 )
            {
               AV118TFOT_HoraCarga_Sel = AV59GridStateFilterValue.gxTpr_Value;
            }
            // The index moves forward once on every pass, matched or not. Without this step the
            // loop would never end.
            AV240GXV3 = (int)(AV240GXV3+1);
         }
      }

      /// <summary>
      /// This routine only resets returnInSub. Callers can still call it and check the flag, but it
      /// never asks them to stop.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Like the routine above, it only clears the flag and has no other effect.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Finishes the export. The document is saved first, then the error check runs, so a failure
      /// during saving is reported. The document is closed only when no error was found.
      /// </summary>
      protected void S191( )
      {
         /* 'CLOSEDOCUMENT' Routine */
         returnInSub = false;
         AV11ExcelDocument.Save();
         // The check has to come after Save so that it sees the save's error code. When it finds
         // an error, it has already closed the document itself.
         S121 ();
         if ( returnInSub )
         {
            // Passes the stop signal on to this routine's caller and returns before the second
            // Close below is reached.
            returnInSub = true;
            if (true) return;
         }
         // Reached only on success, so the document is closed exactly once.
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// Cursors are closed first. Database connections are closed only when this procedure runs as
      /// the main program, which leaves them open for a calling program. ExitApp runs in both
      /// cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// There are no cursors to close here, but cleanup calls this routine before it closes
      /// connections.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
