/*
 * Sets up and tears down an Excel export of a sales grid. It builds a twelve-column selector and
 * merges in a saved per-user column layout, then restores the grid's sort order and filter values
 * from the session or from stored state. It closes the spreadsheet after checking its error code.
 * The routines share instance fields: returnInSub tells a caller that a subroutine ended early,
 * and AV11ExcelDocument, AV12Filename and AV13ErrorMessage carry the document and its outcome.
 * CHECKSTATUS must follow any document operation whose failure should stop the export, and cleanup
 * closes cursors and, when running as main, connections before exiting.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class renretia_ventas_mostradorwwexport : GXProcedure
   {
      /// <summary>
      /// Saves the workbook, then closes it, unless the status check finds an error.
      /// </summary>
      protected void S191( )
      {
         /* 'CLOSEDOCUMENT' Routine */
         returnInSub = false;
         // Saving can set ErrCode, so the status check must run after this call and before Close.
         AV11ExcelDocument.Save();
         /* Execute user subroutine: 'CHECKSTATUS' */
         S121 ();
         // On error, S121 has already closed the document and set returnInSub, so returning here
         // avoids closing it a second time.
         if (returnInSub) return;
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// Any nonzero ErrCode counts as failure. The filename is cleared so the caller sees no
      /// exported file, and the document's error text is kept for reporting. The document is then
      /// closed and returnInSub is set, which tells the calling routine to stop.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKSTATUS' Routine */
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

      protected void S151( )
      {
         /* 'GETCOLUMNSSELECTOR' Routine */
         returnInSub = false;
         // A fresh selector is built on every call, so columns added by an earlier call do not
         // pile up.
         AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Each call adds one column, giving its internal name and the caption "Pais", "Sistema"
         // and so on. The selector is passed by ref so every add works on the same object.
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_CodigoDealer",  "",  "Codigo Dealer",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_CodigoAlmacen",  "",  "Codigo Almacén",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_NombreEmpresa",  "",  "Empresa",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_SerieNumero",  "",  "Serie Número",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_RutCliente",  "",  "RUT",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_Codigorepuesto",  "",  "Código Repuesto",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_AutorizacionTDP",  "",  "Autorización TDP",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_Homologado",  "",  "Homologado",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_CargaFecha",  "",  "Carga Fecha",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector,  "VM_CargaHora",  "",  "Carga Hora",  true,  "") ;
         // The saved layout comes back through an out parameter into a temporary, then is copied
         // to AV39UserCustomValue.
         GXt_char1 = AV39UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "RENRETIA_VENTAS_MOSTRADORWWColumnsSelector", out  GXt_char1) ;
         AV39UserCustomValue = GXt_char1;
         // Only a value that is non-blank after trimming trailing spaces is merged. With no saved
         // layout, the twelve defaults above stand unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
         {
            // The saved XML is parsed into a separate selector, and updatecolumns then applies it
            // to the default selector by ref.
            AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux,  ref  AV35ColumnsSelector) ;
         }
      }

      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // A grid state in the session takes precedence. Only when the session entry is empty is
         // the state read through loadgridstate under the same key.
         if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_VENTAS_MOSTRADORWWGridState"), "") == 0 )
         {
            AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "RENRETIA_VENTAS_MOSTRADORWWGridState"), null, "", "");
         }
         else
         {
            AV33GridState.FromXml(AV31Session.Get("RENRETIA_VENTAS_MOSTRADORWWGridState"), null, "", "");
         }
         // Sort column and direction come straight from the restored state.
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         // The filter collection is indexed from 1 to Count inclusive. An empty collection skips
         // the loop and leaves every filter variable as it was.
         AV223GXV3 = 1;
         while ( AV223GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV223GXV3));
            // Each filter is matched by exact name. Names that match no branch are ignored. If a
            // name repeats, the later entry overwrites the earlier one. Most text columns have a
            // free-text filter plus a _SEL variant.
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
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CODIGODEALER") == 0 )
            {
               AV50TFVM_CodigoDealer = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CODIGODEALER_SEL") == 0 )
            {
               AV51TFVM_CodigoDealer_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOALMACEN") == 0 )
            {
               AV52TFVM_CodigoAlmacen = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOALMACEN_SEL") == 0 )
            {
               AV53TFVM_CodigoAlmacen_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_NOMBREEMPRESA") == 0 )
            {
               AV66TFVM_NombreEmpresa = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_NOMBREEMPRESA_SEL") == 0 )
            {
               AV67TFVM_NombreEmpresa_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_SERIENUMERO") == 0 )
            {
               AV58TFVM_SerieNumero = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_SERIENUMERO_SEL") == 0 )
            {
               AV59TFVM_SerieNumero_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_RUTCLIENTE") == 0 )
            {
               AV86TFVM_RutCliente = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_RUTCLIENTE_SEL") == 0 )
            {
               AV87TFVM_RutCliente_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOREPUESTO") == 0 )
            {
               AV90TFVM_Codigorepuesto = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CODIGOREPUESTO_SEL") == 0 )
            {
               AV91TFVM_Codigorepuesto_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_AUTORIZACIONTDP") == 0 )
            {
               AV88TFVM_AutorizacionTDP = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_AUTORIZACIONTDP_SEL") == 0 )
            {
               AV89TFVM_AutorizacionTDP_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_HOMOLOGADO") == 0 )
            {
               // Homologado is a numeric range. Value and Valueto are parsed with "." as the
               // decimal separator and cast to short, which truncates, so "3.7" becomes 3.
               AV105TFVM_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV106TFVM_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CARGAFECHA") == 0 )
            {
               // CargaFecha is a date range. Both bounds are converted from text by the context's
               // locale utility.
               AV101TFVM_CargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV102TFVM_CargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CARGAHORA") == 0 )
            {
               // CargaHora is kept as text with a _SEL variant, unlike the date column before it,
               // which is read as a range.
               AV103TFVM_CargaHora = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVM_CARGAHORA_SEL") == 0 )
            {
               AV104TFVM_CargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            AV223GXV3 = (int)(AV223GXV3+1);
         }
      }

      /// <summary>
      /// Both HEADERDATA and PRINTDATA only reset returnInSub, so calling them has no other effect.
      /// </summary>
      protected void S172( )
      {
         /* 'HEADERDATA' Routine */
         returnInSub = false;
      }

      protected void S182( )
      {
         /* 'PRINTDATA' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Cursors are closed first. Connections are closed only when this procedure is the main
      /// program, so a calling program keeps its own connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Has no body, so CloseOpenCursors does nothing here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
