/*
 * Exports the sales-detail grid to an Excel document. Its subroutines save and close the
 * spreadsheet with an error check, build the column selector from fixed defaults plus any saved
 * user layout, and load the grid's ordering and filter values from the session or from stored
 * state. They signal to each other through the shared returnInSub flag: each one clears it on
 * entry, S121 sets it on a spreadsheet error, and the caller tests it right after the call to stop
 * early. cleanup releases cursors and, for a main program, connections.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailwwexport : GXProcedure
   {
      /// <summary>
      /// Saves the spreadsheet, then closes it unless S121 found an error.
      /// </summary>
      protected void S191( )
      {
         returnInSub = false;
         AV11ExcelDocument.Save();
         // The error check runs after Save so that a failed save is caught before the close.
         S121( ) ;
         // On error S121 has already closed the document, so returning here keeps Close from being
         // called a second time.
         if (returnInSub) return;
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// Checks the spreadsheet's ErrCode. A value of zero leaves everything unchanged. Any other
      /// value clears AV12Filename, keeps the document's error description in AV13ErrorMessage,
      /// closes the document and raises returnInSub for the caller.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         if ( AV11ExcelDocument.ErrCode != 0 )
         {
            AV12Filename = "";
            AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
            AV11ExcelDocument.Close();
            returnInSub = true;
         }
      }

      /// <summary>
      /// Builds a fresh selector with twelve columns, each added as visible, in the order listed.
      /// It then applies the user's stored layout for this grid if one exists.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         AV39ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "tbCountry", "", "Pais", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "VELRANEXGrupoID", "", "Sistema", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSDotEmpresaId", "", "Empresa Id", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSotSucursalId", "", "Sucursal ID", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSotRecordId", "", "OT Record ID", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSDotNumero", "", "Número", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSDvtaNumeroDocumento", "", "Número Documento", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSDot_Homologado", "", "Homologado", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSDotProcesoFechaEnvio", "", "Fecha Envio", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSDotFechaFacturacion", "", "Fecha Facturación", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSDotCargaFecha", "", "Fecha Carga", true, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SSDotCargaHora", "", "Hora Carga", true, "") ;
         // The stored value is fetched through the temporary GXt_char1 because the procedure
         // returns it as an out parameter. The result is then copied into AV43UserCustomValue.
         GXt_char1 = AV43UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "JsonServiceSalesDetailWWColumnsSelector", out  GXt_char1) ;
         AV43UserCustomValue = GXt_char1;
         // RTrim makes a value of only spaces count as no saved layout, so the defaults above stay
         // untouched.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43UserCustomValue)) )
         {
            AV40ColumnsSelectorAux.FromXml(AV43UserCustomValue, null, "", "");
            // Both selectors are passed by ref, so wwp_columnselector_updatecolumns can change the
            // default selector using the parsed saved layout.
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV40ColumnsSelectorAux, ref  AV39ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Restores the grid state, preferring the copy held in the session. Only when the session
      /// value is empty does it load the stored state through loadgridstate. It then copies the
      /// sort settings and every recognised filter into the AV variables used by the export.
      /// </summary>
      protected void S201( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(AV35Session.Get("JsonServiceSalesDetailWWGridState"), "") == 0 )
         {
            AV37GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonServiceSalesDetailWWGridState"), null, "", "");
         }
         else
         {
            AV37GridState.FromXml(AV35Session.Get("JsonServiceSalesDetailWWGridState"), null, "", "");
         }
         AV17OrderedBy = AV37GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV37GridState.gxTpr_Ordereddsc;
         // The filter collection is read with a 1-based index running from 1 to Count inclusive.
         // An empty collection skips the loop and leaves all filter variables as they were.
         AV235GXV3 = 1;
         while ( AV235GXV3 <= AV37GridState.gxTpr_Filtervalues.Count )
         {
            AV38GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV37GridState.gxTpr_Filtervalues.Item(AV235GXV3));
            // Each entry is matched by its exact name. Names not listed here are ignored. If a
            // name appears twice, the later entry overwrites the earlier one. Text filters have a
            // separate _SEL entry kept in its own variable.
            if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV50TFtbCountry = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               AV51TFtbCountry_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               AV52TFCCSGrupoID = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               AV53TFCCSGrupoID_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOTEMPRESAID") == 0 )
            {
               // Numeric range filters take Value as the lower bound and Valueto as the upper
               // bound. Both are parsed with "." as the decimal separator and cast to long, which
               // drops any fraction: "12.7" becomes 12.
               AV62TFSSDotEmpresaId = (long)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."));
               AV63TFSSDotEmpresaId_To = (long)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSOTSUCURSALID") == 0 )
            {
               AV54TFSSotSucursalId = (long)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."));
               AV55TFSSotSucursalId_To = (long)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID") == 0 )
            {
               AV56TFSSotRecordId = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID_SEL") == 0 )
            {
               AV57TFSSotRecordId_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOTNUMERO") == 0 )
            {
               AV58TFSSDotNumero = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOTNUMERO_SEL") == 0 )
            {
               AV59TFSSDotNumero_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDVTANUMERODOCUMENTO") == 0 )
            {
               AV70TFSSDvtaNumeroDocumento = (long)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."));
               AV71TFSSDvtaNumeroDocumento_To = (long)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOT_HOMOLOGADO") == 0 )
            {
               // The same range parsing applies here, but the values are cast to short, so they
               // must fit that type's range.
               AV109TFSSDot_Homologado = (short)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."));
               AV110TFSSDot_Homologado_To = (short)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOTPROCESOFECHAENVIO") == 0 )
            {
               // Date range filters convert both bounds with CToD, using the same format argument
               // as the other date filters below.
               AV60TFSSDotProcesoFechaEnvio = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV61TFSSDotProcesoFechaEnvio_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOTFECHAFACTURACION") == 0 )
            {
               AV72TFSSDotFechaFacturacion = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV73TFSSDotFechaFacturacion_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOTCARGAFECHA") == 0 )
            {
               AV116TFSSDotCargaFecha = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV117TFSSDotCargaFecha_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOTCARGAHORA") == 0 )
            {
               AV118TFSSDotCargaHora = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSSDOTCARGAHORA_SEL") == 0 )
            {
               AV119TFSSDotCargaHora_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            // The index moves forward exactly once per entry, whichever branch matched.
            AV235GXV3 = (int)(AV235GXV3+1);
         }
      }

      /// <summary>
      /// Only clears returnInSub and does nothing else.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Only clears returnInSub and does nothing else.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Releases resources in order: cursors first, then connections, then application exit.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure runs as the main program. When it is
         // called from another program, that program's connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
