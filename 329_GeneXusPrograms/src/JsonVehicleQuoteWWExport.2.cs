/*
 * Builds and closes the spreadsheet export for a vehicle quote grid and restores the grid's saved
 * column and filter settings. The shared flag returnInSub carries an early-exit signal from a
 * routine back to its caller: a routine sets it to false on entry and sets it to true when it ends
 * the work early. The close path saves the document held in AV11ExcelDocument, checks its error
 * code, and closes it only when no error was found, because the status check already closed it
 * otherwise. The column selector is built from a fixed default list, then overlaid with saved user
 * state. The grid state comes from the session or from persistent storage and is copied into the
 * order and filter variables.
 */
using System;
using System.Drawing.Imaging;
using System.Data.SqlTypes;
using System.Security;
using System.Web.Security;
using System.Web;
using NetSdp.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Xml;
using GeneXus.Office;
namespace GeneXus.Programs {
   public partial class jsonvehiclequotewwexport : GXProcedure
   {
      /// <summary>
      /// Finishes the document. The save comes before the status check so that a failed save is
      /// caught. If the check reports an error, it has already closed the document and set
      /// returnInSub, so the return skips a second Close.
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
      /// Checks the document's error code after an operation. On success it leaves returnInSub
      /// false. On failure it clears AV12Filename, copies the error text into AV13ErrorMessage,
      /// closes the document and sets returnInSub to true so the caller stops.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKSTATUS' Routine */
         returnInSub = false;
         // Any nonzero ErrCode counts as a failure, whatever its value.
         if ( AV11ExcelDocument.ErrCode != 0 )
         {
            // Clearing the file name means no path to a failed document is left in AV12Filename.
            AV12Filename = "";
            AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
            AV11ExcelDocument.Close();
            // The caller reads this flag right after the call, as S191 does, to know it must
            // return.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds the columns selector with 19 columns in this fixed order, each added as visible
      /// through the true argument. After that it applies any user state saved under the
      /// "JsonVehicleQuoteWWColumnsSelector" key on top of these defaults.
      /// </summary>
      protected void S151( )
      {
         /* 'FILLCOLUMNSSELECTOR' Routine */
         returnInSub = false;
         AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaSucursalId",  "",  "Sucursal Id",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaSucursal",  "",  "Sucursal",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQRecordId",  "",  "Record Id",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaEmpresaId",  "",  "Empresa Id",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaVendedorId",  "",  "Vendedor Id",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaMarcaId",  "",  "Marca Id",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaVin",  "",  "Vin",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaCodigoUnidad",  "",  "Codigo Unidad",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaClienteRut",  "",  "Cliente Rut",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaClienteRazonSocial",  "",  "Cliente Razón Social",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaHomologado",  "",  "Homologado",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaFechaEntrega",  "",  "Fecha Entrega",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaFechaDocumento",  "",  "Fecha Documento",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaClienteFechaNacimiento",  "",  "Cliente Fecha Nacimiento",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaProcesoFechaEnvio",  "",  "Proceso Fecha Envio",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaCargaFecha",  "",  "Carga Fecha",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector,  "VQvtaCargaHora",  "",  "Carga Fecha",  true,  "") ;
         // The saved value passes through the temporary GXt_char1 to and from the out parameter.
         GXt_char1 = AV39UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "JsonVehicleQuoteWWColumnsSelector", out  GXt_char1) ;
         AV39UserCustomValue = GXt_char1;
         // RTrim makes a value that is only spaces count as empty, so in that case the default
         // columns stay unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
         {
            // The saved XML is parsed into the separate object AV36ColumnsSelectorAux, and the
            // next call merges it into AV35ColumnsSelector through its ref parameters.
            AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV36ColumnsSelectorAux,  ref  AV35ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Restores the grid's sort order and column filters. It reads the state from the session
      /// when the session holds one, and from persistent storage otherwise. It then walks every
      /// stored filter value and copies it into the variable that matches the filter name.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // An empty session entry means the state must come from persistent storage under the same
         // key.
         if ( StringUtil.StrCmp(AV31Session.Get("JsonVehicleQuoteWWGridState"), "") == 0 )
         {
            AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonVehicleQuoteWWGridState"), null, "", "");
         }
         else
         {
            AV33GridState.FromXml(AV31Session.Get("JsonVehicleQuoteWWGridState"), null, "", "");
         }
         // Sort column and direction are taken as stored, with no checks.
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         // The filter collection is read with 1-based indexes, so the loop runs from 1 up to and
         // including Count.
         AV362GXV3 = 1;
         while ( AV362GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV362GXV3));
            // Names must match exactly. A name matching no branch is ignored. If a name occurs
            // twice, the later entry overwrites the earlier one.
            if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               AV46TFtbCountry = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
            {
               // Text columns have two filters: the plain name holds the typed text, and the _SEL
               // name holds a separate selected value, each kept in its own variable.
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
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTASUCURSALID") == 0 )
            {
               // Numeric filters are ranges: Value sets the lower bound and Valueto the upper
               // bound. Both are parsed with "." as the decimal separator, then cast to long,
               // which drops any fraction, so "12.7" becomes 12.
               AV50TFVQvtaSucursalId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV51TFVQvtaSucursalId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTASUCURSAL") == 0 )
            {
               AV58TFVQvtaSucursal = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTASUCURSAL_SEL") == 0 )
            {
               AV59TFVQvtaSucursal_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQRECORDID") == 0 )
            {
               AV52TFVQRecordId = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQRECORDID_SEL") == 0 )
            {
               AV53TFVQRecordId_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAEMPRESAID") == 0 )
            {
               AV54TFVQvtaEmpresaId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV55TFVQvtaEmpresaId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAVENDEDORID") == 0 )
            {
               AV62TFVQvtaVendedorId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV63TFVQvtaVendedorId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAMARCAID") == 0 )
            {
               AV76TFVQvtaMarcaId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV77TFVQvtaMarcaId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAVIN") == 0 )
            {
               AV74TFVQvtaVin = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAVIN_SEL") == 0 )
            {
               AV75TFVQvtaVin_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACODIGOUNIDAD") == 0 )
            {
               AV110TFVQvtaCodigoUnidad = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACODIGOUNIDAD_SEL") == 0 )
            {
               AV111TFVQvtaCodigoUnidad_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACLIENTERUT") == 0 )
            {
               AV112TFVQvtaClienteRut = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV113TFVQvtaClienteRut_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACLIENTERAZONSOCIAL") == 0 )
            {
               AV118TFVQvtaClienteRazonSocial = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACLIENTERAZONSOCIAL_SEL") == 0 )
            {
               AV119TFVQvtaClienteRazonSocial_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAHOMOLOGADO") == 0 )
            {
               // This range is cast to short rather than long, so its bounds are narrower than the
               // other numeric filters.
               AV167TFVQvtaHomologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV168TFVQvtaHomologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAFECHAENTREGA") == 0 )
            {
               // Date filters are ranges too. Both bounds are converted by CToD with the same
               // format argument 2, so Value and Valueto must use the same date layout.
               AV92TFVQvtaFechaEntrega = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV93TFVQvtaFechaEntrega_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAFECHADOCUMENTO") == 0 )
            {
               AV94TFVQvtaFechaDocumento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV95TFVQvtaFechaDocumento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               AV132TFVQvtaClienteFechaNacimiento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV133TFVQvtaClienteFechaNacimiento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTAPROCESOFECHAENVIO") == 0 )
            {
               AV160TFVQvtaProcesoFechaEnvio = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV161TFVQvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACARGAFECHA") == 0 )
            {
               AV163TFVQvtaCargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV164TFVQvtaCargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACARGAHORA") == 0 )
            {
               // Carga Hora is filtered as text with plain and _SEL values, not as a date or
               // numeric range.
               AV165TFVQvtaCargaHora = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVQVTACARGAHORA_SEL") == 0 )
            {
               AV166TFVQvtaCargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            // The index advances on every pass, matched or not, so unknown filter names cannot
            // stall the loop.
            AV362GXV3 = (int)(AV362GXV3+1);
         }
      }

      /// <summary>
      /// Only resets returnInSub, so a caller that checks the flag after this call always carries
      /// on.
      /// </summary>
      protected void S172( )
      {
         /* 'MERGELARGECELLS' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Like the cell-merge routine, this only resets returnInSub and changes no styles.
      /// </summary>
      protected void S182( )
      {
         /* 'SETSTYLES' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Releases resources when the procedure ends. Cursors are closed first. Connections are
      /// closed only when this procedure runs as the main program, so a nested call leaves its
      /// caller's connections open. ExitApp runs last in both cases.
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
      /// Its body is empty, so cleanup's first step has no effect here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
