/*
 * Finishes an export to an Excel document: it saves and checks the document, builds the list of
 * exported columns merged with the user's saved column choices, and restores the grid's sort order
 * and column filters. The routines share the returnInSub flag, which a routine sets to true to
 * tell its caller to stop. S191 relies on S121 for this after saving. S201 leaves the sort
 * settings and filter values in typed fields shared with the rest of the class. cleanup closes
 * cursors before connections and closes connections only when this program is the main one.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Reports;
using System.Net.Mail;
namespace GeneXus.Programs
{
   public partial class jsonservicesaleswwexport : GXProcedure
   {
      /// <summary>
      /// Connections belong to the outermost program, so they are closed only when IsMain is true.
      /// A call from another program leaves the caller's connections open.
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
      /// The body is empty, so the call from cleanup returns at once.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Saves the document, then checks the status. S121 closes the document itself when it
      /// reports an error, which is why this routine returns early in that case instead of closing
      /// a second time.
      /// </summary>
      protected void S191( )
      {
         /* 'EXPORTREPORT' Routine */
         returnInSub = false;
         // Save must run before S121, so that ErrCode reflects the save and not an earlier
         // operation.
         AV11ExcelDocument.Save();
         S121( ) ;
         if ( returnInSub )
         {
            // Keeps the flag set so that whatever called S191 also sees the failure.
            returnInSub = true;
            if (true) return;
         }
         // Reached only when the save reported no error.
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// A nonzero ErrCode marks the last document operation as failed. The routine then clears the
      /// file name, keeps the library's error text in AV13ErrorMessage, closes the document and
      /// raises returnInSub. On success it changes nothing but the flag.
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
         /* 'GETCOLUMNSSELECTORVALUE' Routine */
         returnInSub = false;
         // A new selector is built on each call, so calling the routine again does not add the
         // columns twice.
         AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         // Each call appends one column by internal name and display title. The fourteen calls set
         // the default column order.
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "tbCountry", "", "Pais", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "VELRANEXGrupoID", "", "Sistema", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotEmpresaId", "", "Empresa ID", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotSucursalId", "", "Sucursal ID", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotRecordId", "", "OT Record ID", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotNumero", "", "Número", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSot_Homologado", "", "Homologado", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotProcesoFechaEnvio", "", "Fecha Envio", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotFechaIngresoTaller", "", "Fecha Ingreso Taller", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotFechaDocumento", "", "Fecha Documento", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotClienteFechaNacimiento", "", "Fecha Nacimiento Cliente", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotReversaFechaDocumento", "", "Fecha Documento Reversa", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotCargaFecha", "", "Fecha Carga", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref  AV35ColumnsSelector, "SSotCargaHora", "", "Fecha Hora Carga", true, "");
         // The out parameter needs a plain variable, so the value goes through GXt_char1 and is
         // copied back afterwards.
         GXt_char1 = AV39UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "JsonServiceSalesWWColumnsSelector", out  GXt_char1) ;
         AV39UserCustomValue = GXt_char1;
         // A saved value that is empty or only blanks leaves the default fourteen-column list as
         // built above.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
         {
            AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
            // Merges the saved selection into the default list, which is passed by ref and updated
            // in place.
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
         }
      }

      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The copy in the session wins. The stored state from loadgridstate is read only when the
         // session entry is empty, for example on the first export in a session.
         if ( StringUtil.StrCmp(AV31Session.Get("JsonServiceSalesWWGridState"), "") == 0 )
         {
            AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonServiceSalesWWGridState"), null, "", "");
         }
         else
         {
            AV33GridState.FromXml(AV31Session.Get("JsonServiceSalesWWGridState"), null, "", "");
         }
         // Sort column and direction are taken straight from the restored state.
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         AV326GXV3 = 1;
         // The loop counts from 1 because the collection's Item is 1-based. With three filter
         // values it reads items 1, 2 and 3.
         while ( AV326GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV326GXV3));
            // Names must match exactly. An unrecognized name is skipped, and a name that appears
            // twice overwrites the earlier value, so the last one wins.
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
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTEMPRESAID") == 0 )
            {
               // Range filters read both Value and Valueto. Text is parsed with "." as the decimal
               // separator, and the cast to long drops any fraction, so "12.9" becomes 12.
               AV58TFSSotEmpresaId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV59TFSSotEmpresaId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTSUCURSALID") == 0 )
            {
               AV50TFSSotSucursalId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV51TFSSotSucursalId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID") == 0 )
            {
               AV52TFSSotRecordId = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID_SEL") == 0 )
            {
               AV53TFSSotRecordId_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTNUMERO") == 0 )
            {
               AV54TFSSotNumero = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTNUMERO_SEL") == 0 )
            {
               AV55TFSSotNumero_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOT_HOMOLOGADO") == 0 )
            {
               // The same parsing as the ID ranges, but cast to short, so "1.7" becomes 1.
               AV185TFSSot_Homologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV186TFSSot_Homologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTPROCESOFECHAENVIO") == 0 )
            {
               // Date ranges are parsed with CToD in format 2. Text that does not parse yields the
               // library's empty date for that bound.
               AV56TFSSotProcesoFechaEnvio = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV57TFSSotProcesoFechaEnvio_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTFECHAINGRESOTALLER") == 0 )
            {
               AV76TFSSotFechaIngresoTaller = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV77TFSSotFechaIngresoTaller_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTFECHADOCUMENTO") == 0 )
            {
               AV172TFSSotFechaDocumento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV173TFSSotFechaDocumento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTCLIENTEFECHANACIMIENTO") == 0 )
            {
               AV136TFSSotClienteFechaNacimiento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV137TFSSotClienteFechaNacimiento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTREVERSAFECHADOCUMENTO") == 0 )
            {
               AV168TFSSotReversaFechaDocumento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV169TFSSotReversaFechaDocumento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAFECHA") == 0 )
            {
               AV187TFSSotCargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
               AV188TFSSotCargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAHORA") == 0 )
            {
               // Unlike the date columns, the load time is filtered as text, with a separate _Sel
               // value just like the other text columns.
               AV189TFSSotCargaHora = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAHORA_SEL") == 0 )
            {
               AV190TFSSotCargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            // The counter advances after every item, matched or not, so unknown names never stall
            // the loop.
            AV326GXV3 = (int)(AV326GXV3+1);
         }
      }

      /// <summary>
      /// Only resets the flag and reports nothing here.
      /// </summary>
      protected void S172( )
      {
         /* 'REPORTERRORS' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Only resets the flag and shows no confirmation here.
      /// </summary>
      protected void S182( )
      {
         /* 'REPORTCONFIRMATION' Routine */
         returnInSub = false;
      }

   }

}
