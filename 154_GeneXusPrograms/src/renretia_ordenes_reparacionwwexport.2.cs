/*
 * Runs the spreadsheet side of a grid export held in AV11ExcelDocument, plus the loading of the
 * grid's column and filter settings. S151 builds the column selector list and lays the user's
 * saved column choices over it. S201 reads sort order and column filter values into fields, taking
 * the grid state from the session or else from stored state. S191 saves and closes the document
 * and relies on S121 to turn a failed operation into an error message with an empty filename. The
 * routines share instance fields, and each one clears returnInSub on entry; S121 sets it to true
 * on error so that a caller can stop.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionwwexport : GXProcedure
   {
      /// <summary>
      /// Releases resources in a fixed order: cursors first, then connections, then the application
      /// exit. Connections are closed only when this procedure runs as main, so when it is called
      /// from another program they are left open here.
      /// </summary>
      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body, so this call does no work.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Saves the document and then asks S121 whether the save failed. On failure S121 has already
      /// closed the document and set returnInSub, so the early return keeps Close from running a
      /// second time. The Close at the end runs only after a save with ErrCode 0.
      /// </summary>
      protected void S191( )
      {
         /* 'CLOSEDOCUMENT' Routine */
         returnInSub = false;
         AV11ExcelDocument.Save();
         S121 ();
         if (returnInSub) return;
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// Checks the document's ErrCode after an operation. A nonzero code clears AV12Filename, so
      /// no file name is handed back, copies ErrDescription into AV13ErrorMessage, closes the
      /// document and sets returnInSub to true. When ErrCode is 0, nothing changes except that
      /// returnInSub stays false.
      /// </summary>
      protected void S121( )
      {
         /* 'HANDLEERROR' Routine */
         returnInSub = false;
         if ( AV11ExcelDocument.ErrCode != 0 )
         {
            AV12Filename = "";
            AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
            AV11ExcelDocument.Close();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds a new selector on every call, so columns from any earlier call are dropped. The
      /// twenty columns are added in a fixed order, each with an id, a caption and a boolean flag.
      /// OR_CodigoPos is the only one added with the flag set to false.
      /// </summary>
      protected void S151( )
      {
         /* 'ADDCOLUMNS' Routine */
         returnInSub = false;
         AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "tbCountry", "", "Pais", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VELRANEXGrupoID", "", "Sistema", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_CodigoDealer", "", "Codigo Dealer", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_CodigoTaller", "", "Codigo Taller", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_CodigoMarca", "", "Codigo Marca", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_CodigoModelo", "", "Codigo Modelo", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_CodigoVersion", "", "Codigo Versión", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_CodigoPos", "", "Codigo Pos", false, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_NOrden", "", "Número De Orden", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_NDocumentoVenta", "", "Número Documento Venta", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_VIN", "", "VIN", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_TipoOT", "", "Tipo OT", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_TipoDocumento", "", "Tipo Documento", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_RutCliente", "", "RUT", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_AutorizacionTDP", "", "Autorización TDP", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_Homologado", "", "Homologado", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_FechaIngreso", "", "Fecha Ingreso", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_FechaDocumentoVenta", "", "Fecha Documento Venta", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_CargaFecha", "", "Carga Fecha", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "OR_CargaHora", "", "Carga Hora", true, "");
         // The stored value comes back through the temporary GXt_char1 as an out argument and then
         // replaces AV39UserCustomValue, so any earlier value in that field is overwritten.
         GXt_char1 = AV39UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "RENRETIA_ORDENES_REPARACIONWWColumnsSelector", out  GXt_char1) ;
         AV39UserCustomValue = GXt_char1;
         // A value that is blank after trimming the right side leaves the default selector
         // unchanged. Otherwise the saved XML is parsed into AV36ColumnsSelectorAux, and
         // wwp_columnselector_updatecolumns applies it to AV35ColumnsSelector by reference.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue))) )
         {
            AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, (GXBaseCollection<SdtMessages_Message>)(null), "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
         }
      }

      /// <summary>
      /// The session value wins whenever it is not exactly the empty string. Only when the session
      /// holds nothing under that key is the stored state read through loadgridstate. Both sources
      /// are parsed as XML into AV33GridState.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_ORDENES_REPARACIONWWGridState"), "") == 0 )
         {
            AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "RENRETIA_ORDENES_REPARACIONWWGridState"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         }
         else
         {
            AV33GridState.FromXml(AV31Session.Get("RENRETIA_ORDENES_REPARACIONWWGridState"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         }
         // Sort column and direction are copied as they are, before any filter is read.
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         // AV351GXV3 is a 1-based index, running from 1 up to and including Count. An empty filter
         // list skips the loop, so every filter field keeps its prior value.
         AV351GXV3 = 1;
         while ( AV351GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            // Each entry is matched by exact name against the known filter names. An entry with an
            // unknown name changes nothing. If a name appears twice, the later entry overwrites
            // the earlier one.
            AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV351GXV3));
            // Text columns come in pairs: the plain name holds typed filter text and the _SEL name
            // holds a selection value. Both are stored as raw strings, with no parsing.
            if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV46TFtbCountry = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               AV47TFtbCountry_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
            {
               AV48TFCCSGrupoID = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
            {
               AV49TFCCSGrupoID_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGODEALER") == 0 )
            {
               AV50TFOR_CodigoDealer = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGODEALER_SEL") == 0 )
            {
               AV51TFOR_CodigoDealer_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOTALLER") == 0 )
            {
               // Numeric range filters read both Value and Valueto and parse them with "." as the
               // decimal separator. The int cast drops any fraction, so a Value of "12.7" gives
               // 12. Each bound is parsed on its own.
               AV54TFOR_CodigoTaller = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV55TFOR_CodigoTaller_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOMARCA") == 0 )
            {
               AV58TFOR_CodigoMarca = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOMARCA_SEL") == 0 )
            {
               AV59TFOR_CodigoMarca_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOMODELO") == 0 )
            {
               AV62TFOR_CodigoModelo = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOMODELO_SEL") == 0 )
            {
               AV63TFOR_CodigoModelo_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOVERSION") == 0 )
            {
               AV66TFOR_CodigoVersion = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CODIGOVERSION_SEL") == 0 )
            {
               AV67TFOR_CodigoVersion_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_NORDEN") == 0 )
            {
               // Same range handling as the workshop code: both bounds are parsed to int
               // separately.
               AV52TFOR_NOrden = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV53TFOR_NOrden_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_NDOCUMENTOVENTA") == 0 )
            {
               // Same two-bound numeric parsing as the order number range.
               AV110TFOR_NDocumentoVenta = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV111TFOR_NDocumentoVenta_To = (int)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_VIN") == 0 )
            {
               AV74TFOR_VIN = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_VIN_SEL") == 0 )
            {
               AV75TFOR_VIN_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_TIPOOT") == 0 )
            {
               AV80TFOR_TipoOT = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_TIPOOT_SEL") == 0 )
            {
               AV81TFOR_TipoOT_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_TIPODOCUMENTO") == 0 )
            {
               AV112TFOR_TipoDocumento = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_TIPODOCUMENTO_SEL") == 0 )
            {
               AV113TFOR_TipoDocumento_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_RUTCLIENTE") == 0 )
            {
               AV144TFOR_RutCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_RUTCLIENTE_SEL") == 0 )
            {
               AV145TFOR_RutCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_AUTORIZACIONTDP") == 0 )
            {
               AV146TFOR_AutorizacionTDP = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_AUTORIZACIONTDP_SEL") == 0 )
            {
               AV147TFOR_AutorizacionTDP_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_HOMOLOGADO") == 0 )
            {
               // This range is cast to short instead of int, so the parsed bounds must fit that
               // narrower type.
               AV161TFOR_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV162TFOR_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_FECHAINGRESO") == 0 )
            {
               // Date ranges convert both bounds with CToD using the same format code 2, so the
               // from and to texts must share one date layout.
               AV72TFOR_FechaIngreso = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV73TFOR_FechaIngreso_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_FECHADOCUMENTOVENTA") == 0 )
            {
               // Same two-bound date conversion as the entry date.
               AV114TFOR_FechaDocumentoVenta = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV115TFOR_FechaDocumentoVenta_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CARGAFECHA") == 0 )
            {
               // Same two-bound date conversion as the other date filters.
               AV163TFOR_CargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV164TFOR_CargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CARGAHORA") == 0 )
            {
               // Unlike the date columns, this one is handled as a text pair with a _SEL value,
               // not as a from/to range.
               AV165TFOR_CargaHora = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFOR_CARGAHORA_SEL") == 0 )
            {
               AV166TFOR_CargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            // The index advances on every pass, whether or not the name matched, so an unknown
            // entry cannot stall the loop.
            AV351GXV3 = (int)(AV351GXV3+1);
         }
      }

      /// <summary>
      /// Only resets returnInSub, so a caller that checks the flag after this call sees false.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Same as S172: returnInSub is cleared and nothing else changes.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
      }

   }
}
