/*
 * These routines support an Excel export of a sales grid. They save and close the spreadsheet and
 * check its error status, build a columns selector with fifteen columns and apply any saved user
 * layout to it, and restore sort order and column filters from the saved grid state. All routines
 * share the returnInSub flag: each one resets it to false on entry, and S121 sets it to true when
 * the spreadsheet reports an error, so a caller such as S191 stops before doing more work. S201
 * reads the session first and loads persisted state only when the session value is empty. cleanup
 * closes cursors, closes connections only when this is the main program, and then exits.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class renretia_ventas_vnvowwexport : GXProcedure {
      protected void S191( )
      {
         returnInSub = false;
         // Saving comes before the status check so that a failed save is caught by S121. S121 then
         // closes the document itself and sets returnInSub, and the early return below skips the
         // second Close.
         AV11ExcelDocument.Save() ;
         S121 ();
         if (returnInSub) return;
         AV11ExcelDocument.Close() ;
      }

      protected void S121( )
      {
         /* 'CHECKSTATUS' Routine */
         returnInSub = false;
         // A nonzero ErrCode means the last spreadsheet operation failed. The filename is cleared
         // and the description is copied into the error message, so the caller sees no file name
         // and has a reason to report instead.
         if ( AV11ExcelDocument.ErrCode != 0 )
         {
            AV12Filename = "";
            AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
            AV11ExcelDocument.Close();
            // Setting the flag tells the calling routine, such as S191, to return at once instead
            // of working on a document that is already closed.
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S151( )
      {
         returnInSub = false;
         // The selector is rebuilt from scratch on every call. The order of the add calls below
         // sets the default column order, and every column is added with the flag true.
         AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "tbCountry", "", "Pais", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VELRANEXGrupoID", "", "Sistema", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_CodigoDealer", "", "Codigo Dealer", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_CodigoMarca", "", "Codigo Marca", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_CodigoModelo", "", "Codigo Modelo", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_CodigoCotizacion", "", "Codigo Cotización", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_RutCliente", "", "RUT", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_NombreEmpresa", "", "Nombre Empresa", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_VIN", "", "VIN", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_AutorizacionTDP", "", "Autorización TDP", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_Homologado", "", "Homologado", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_DocumentoVenta", "", "Documento De Venta", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_FechaVenta", "", "Fecha Venta", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_CargaFecha", "", "Carga Fecha", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VV_CargaHora", "", "Carga Hora", true, "");
         // GXt_char1 is a temporary that receives the out parameter and is then copied back into
         // AV39UserCustomValue.
         GXt_char1 = AV39UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "RENRETIA_VENTAS_VNVOWWColumnsSelector", out  GXt_char1) ;
         AV39UserCustomValue = GXt_char1;
         // A saved value counts only if it is not blank after RTrim. When it is empty or all
         // spaces, the default selector built above is kept as it is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
         {
            AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, (GXBaseCollection<SdtMessages_Message>)(null), "", "");
            // The saved selector and the freshly built default one are both passed by ref, so the
            // stored user layout is applied to AV35ColumnsSelector, which is the selector used
            // afterwards.
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
         }
      }

      protected void S201( )
      {
         returnInSub = false;
         // An empty session entry under this key means no grid state is held in the session, so
         // the persisted state is loaded instead. Otherwise the session copy is used.
         if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_VENTAS_VNVOWWGridState"), "") == 0 )
         {
            AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "RENRETIA_VENTAS_VNVOWWGridState"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         }
         else
         {
            AV33GridState.FromXml(AV31Session.Get("RENRETIA_VENTAS_VNVOWWGridState"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         }
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         // The filter collection is read with 1-based indexes, so the loop runs from 1 up to and
         // including Count. With three filter values, it visits items 1, 2 and 3.
         AV262GXV3 = 1;
         while ( AV262GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV262GXV3));
            // Each known filter name copies its value into one variable. Plain names hold the
            // typed filter text, and _SEL names hold the selected value. Names that match no
            // branch are ignored, and if a name appears twice, the later entry overwrites the
            // earlier one.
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
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CODIGODEALER") == 0 )
            {
               AV50TFVV_CodigoDealer = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CODIGODEALER_SEL") == 0 )
            {
               AV51TFVV_CodigoDealer_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CODIGOMARCA") == 0 )
            {
               AV62TFVV_CodigoMarca = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CODIGOMARCA_SEL") == 0 )
            {
               AV63TFVV_CodigoMarca_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CODIGOMODELO") == 0 )
            {
               AV66TFVV_CodigoModelo = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CODIGOMODELO_SEL") == 0 )
            {
               AV67TFVV_CodigoModelo_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CODIGOCOTIZACION") == 0 )
            {
               // Range filters carry both bounds. Value and Valueto are parsed with "." as the
               // decimal separator and cast to long. For example, "10" and "250" give a range from
               // 10 to 250.
               AV78TFVV_CodigoCotizacion = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV79TFVV_CodigoCotizacion_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_RUTCLIENTE") == 0 )
            {
               AV106TFVV_RutCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_RUTCLIENTE_SEL") == 0 )
            {
               AV107TFVV_RutCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_NOMBREEMPRESA") == 0 )
            {
               AV52TFVV_NombreEmpresa = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_NOMBREEMPRESA_SEL") == 0 )
            {
               AV53TFVV_NombreEmpresa_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_VIN") == 0 )
            {
               AV58TFVV_VIN = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_VIN_SEL") == 0 )
            {
               AV59TFVV_VIN_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_AUTORIZACIONTDP") == 0 )
            {
               AV108TFVV_AutorizacionTDP = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_AUTORIZACIONTDP_SEL") == 0 )
            {
               AV109TFVV_AutorizacionTDP_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_HOMOLOGADO") == 0 )
            {
               // This works like the range filter above, but the parsed bounds are cast to short,
               // so values outside the short range do not fit this variable.
               AV117TFVV_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV118TFVV_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_DOCUMENTOVENTA") == 0 )
            {
               AV110TFVV_DocumentoVenta = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_DOCUMENTOVENTA_SEL") == 0 )
            {
               AV111TFVV_DocumentoVenta_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_FECHAVENTA") == 0 )
            {
               // Date range filters convert both text bounds through the context's local date
               // conversion, using the same format argument for both.
               AV76TFVV_FechaVenta = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV77TFVV_FechaVenta_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CARGAFECHA") == 0 )
            {
               // These are the load-date bounds, converted the same way as the sale-date bounds
               // above.
               AV113TFVV_CargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV114TFVV_CargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CARGAHORA") == 0 )
            {
               AV115TFVV_CargaHora = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVV_CARGAHORA_SEL") == 0 )
            {
               AV116TFVV_CargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            // The counter is advanced in every pass, including passes for unmatched names, so the
            // loop always ends after Count items.
            AV262GXV3 = (int)(AV262GXV3+1);
         }
      }

      /// <summary>
      /// Apart from resetting the shared flag, this routine does nothing, so calling it has no
      /// other effect.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Like S172, this routine only resets returnInSub.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has an empty body in this class, so this call does nothing here.
         CloseOpenCursors();
         // Connections are closed only when this procedure runs as the main program. When it is
         // called from another program, the caller's connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs after the connection handling, so connections are closed, when needed,
         // before the program exits.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
