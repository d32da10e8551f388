/*
 * Holds the export procedure's subroutines for saving and closing the spreadsheet, building the
 * column list and restoring the grid's sort order and filters. They share the returnInSub flag and
 * a set of AV fields. S191 saves the workbook and then runs S121's error check. If that check
 * finds an error, it has already closed the document and set returnInSub, so S191 stops before a
 * second Close. S151 sets up the ten columns, and S201 loads the sort order and filter fields from
 * the saved grid state. cleanup ends the run.
 */
using System;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Http.Server.Auxiliary;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class jsonsparepartssaleswwexport : GXProcedure
   {
      /// <summary>
      /// Order matters here: the error code is only meaningful after Save. On success the document
      /// is closed here. On failure S121 has already closed it and cleared the filename.
      /// </summary>
      protected void S191( )
      {
         returnInSub = false;
         AV11ExcelDocument.Save();
         S121( ) ;
         if (returnInSub) return;
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// Error check shared by callers that read returnInSub afterwards. A zero ErrCode leaves
      /// every field untouched and the flag false. A non-zero ErrCode blanks the output filename so
      /// no file is reported, keeps the error text for the caller and closes the document.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         if ( AV11ExcelDocument.ErrCode != 0 )
         {
            AV12Filename = "";
            AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
            AV11ExcelDocument.Close();
            // Tells the calling subroutine to stop its own remaining steps.
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Builds the column selector with all ten columns visible by default, in this order. It then
      /// overlays any column layout the user saved under the selector key.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         AV39ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SPSRecordId",  "",  "Record ID",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SPSvtaSucursalId",  "",  "Sucursal ID",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SPSvtaHomologado",  "",  "Homologado",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SPSvtaProcesoFechaEnvio",  "",  "Fecha Envio",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SPSvtaFechaFacturacion",  "",  "Fecha Facturación",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SPSvtaClienteFechaNacimiento",  "",  "Cliente Fecha Nacimiento",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SPSvtaCargaFecha",  "",  "Fecha Carga",  true,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector,  "SPSvtaCargaHora",  "",  "Hora Carga",  true,  "") ;
         // The saved value comes back through an out parameter, so it passes through the temporary
         // and is copied into the field afterwards.
         GXt_char1 = AV43UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "JsonSparePartsSalesWWColumnsSelector", out  GXt_char1) ;
         AV43UserCustomValue = GXt_char1;
         // A blank or whitespace-only saved value keeps the defaults built above. Otherwise the
         // saved XML is parsed into the auxiliary selector and used to update the main one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43UserCustomValue)) )
         {
            AV40ColumnsSelectorAux.FromXml(AV43UserCustomValue, (GXBaseCollection<SdtMessages_Message>)(null), "", "");
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV40ColumnsSelectorAux,  ref  AV39ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Restores sort order and filter values for the export so it matches what the grid shows.
      /// </summary>
      protected void S201( )
      {
         returnInSub = false;
         // The session copy wins. Only when the session holds an empty string is the persisted
         // grid state loaded instead.
         if ( StringUtil.StrCmp(AV35Session.Get("JsonSparePartsSalesWWGridState"), "") == 0 )
         {
            AV37GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context ).executeUdp( "JsonSparePartsSalesWWGridState"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         }
         else
         {
            AV37GridState.FromXml(AV35Session.Get("JsonSparePartsSalesWWGridState"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         }
         AV17OrderedBy = AV37GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV37GridState.gxTpr_Ordereddsc;
         // Filter values are walked with a 1-based index, matching Item's indexing.
         AV232GXV3 = 1;
         while ( AV232GXV3 <= AV37GridState.gxTpr_Filtervalues.Count )
         {
            AV38GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV37GridState.gxTpr_Filtervalues.Item(AV232GXV3));
            // Names must match exactly. Unknown names are ignored, and a repeated name overwrites
            // the earlier value, so the last one wins.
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
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSRECORDID") == 0 )
            {
               AV54TFSPSRecordId = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSRECORDID_SEL") == 0 )
            {
               AV55TFSPSRecordId_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTASUCURSALID") == 0 )
            {
               // Range filters read Value and Valueto as numbers with "." as the decimal
               // separator, round half to even, then cast. For example, Value "12" and Valueto
               // "40" give the range 12 to 40. The cast to long drops any fraction left after
               // rounding.
               AV56TFSPSvtaSucursalId = (long)(Math.Round(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
               AV57TFSPSvtaSucursalId_To = (long)(Math.Round(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTAHOMOLOGADO") == 0 )
            {
               // Same parsing as above, but stored as short.
               AV119TFSPSvtaHomologado = (short)(Math.Round(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."), 18, MidpointRounding.ToEven));
               AV120TFSPSvtaHomologado_To = (short)(Math.Round(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."), 18, MidpointRounding.ToEven));
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTAPROCESOFECHAENVIO") == 0 )
            {
               // Date ranges convert both bounds with the same local conversion call and format
               // argument.
               AV58TFSPSvtaProcesoFechaEnvio = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV59TFSPSvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTAFECHAFACTURACION") == 0 )
            {
               AV74TFSPSvtaFechaFacturacion = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV75TFSPSvtaFechaFacturacion_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               AV92TFSPSvtaClienteFechaNacimiento = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV93TFSPSvtaClienteFechaNacimiento_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTACARGAFECHA") == 0 )
            {
               AV115TFSPSvtaCargaFecha = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV116TFSPSvtaCargaFecha_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTACARGAHORA") == 0 )
            {
               // Load time is treated as a text filter with a value and a _Sel entry, unlike the
               // load date, which is a from/to range.
               AV117TFSPSvtaCargaHora = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFSPSVTACARGAHORA_SEL") == 0 )
            {
               AV118TFSPSvtaCargaHora_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            // Advances to the next filter entry. The loop ends once the index passes the count, so
            // an empty collection leaves all filter fields unchanged.
            AV232GXV3 = (int)(AV232GXV3+1);
         }
      }

      /// <summary>
      /// Only resets the flag. It has no other effect.
      /// </summary>
      protected void S172( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Only resets the flag, like S172.
      /// </summary>
      protected void S182( )
      {
         returnInSub = false;
      }

      /// <summary>
      /// Connections are closed only when this procedure is the main program. A nested call leaves
      /// them open for its caller. ExitApp runs in both cases.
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
      /// Has no body here, so cleanup closes no cursors through it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
