/*
 * Part of a procedure that exports an inventory grid to a spreadsheet. The routines shown here
 * close the workbook and check it for errors, build the list of exportable columns and merge in
 * the user's saved column settings, and read the saved grid state into the per-column filter
 * variables. Cleanup and initialization are also here. The routines share the returnInSub flag: a
 * routine sets it to tell its caller to stop, and a caller that sees it set passes it further up.
 * initialize must run first, because every routine uses objects that are only created there: the
 * Excel document, the grid state, the session and the column selectors.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Office;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class int_inventariowwexport : GXProcedure
   {
      /// <summary>
      /// Finishes the workbook: saves it, runs the S121 error check, and closes it. If S121 found
      /// an error, it has already closed the document and cleared AV12Filename, so this routine
      /// returns early and does not close the document a second time. When it returns early,
      /// returnInSub is still true, so the caller can stop as well.
      /// </summary>
      protected void S191( )
      {
         /* 'CLOSEDOCUMENT' Routine */
         returnInSub = false;
         // The save comes before the check so that an error raised while saving is caught by S121
         // through the document's ErrCode.
         AV11ExcelDocument.Save();
         S121( ) ;
         // S121 sets returnInSub to true only when ErrCode is nonzero. Otherwise it leaves the
         // flag false and the routine carries on to the normal Close.
         if ( returnInSub )
         {
            // Sets the flag again before leaving so that it still reads true for whatever called
            // S191.
            returnInSub = true;
            if (true) return;
         }
         // Reached only when ErrCode was zero after the save, so the document is closed exactly
         // once on either path.
         AV11ExcelDocument.Close();
      }

      /// <summary>
      /// Checks the document's last error code. If it is zero, nothing happens and returnInSub
      /// stays false. If it is nonzero, the routine clears AV12Filename so that no file name is
      /// reported, copies the error description into AV13ErrorMessage, closes the document and sets
      /// returnInSub. The caller must read that flag and must not close the document again.
      /// </summary>
      protected void S121( )
      {
         /* 'CONFIGURACELLS' Routine */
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
      /// Builds the column list for the export. It starts from a fresh selector holding eleven
      /// columns in a fixed order, each with an internal name and a caption, and each call passing
      /// true. It then loads any column state saved under the key "INT_INVENTARIOWWColumnsSelector"
      /// and applies it on top of these defaults. When nothing is saved, the eleven defaults stand
      /// unchanged.
      /// </summary>
      protected void S151( )
      {
         /* 'LOADCOLUMNSSELECTOR' Routine */
         returnInSub = false;
         // Creating a new selector on every call throws away columns added by any earlier run, so
         // calling this routine twice does not duplicate entries.
         AV39ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "tbCountry", "", "Pais", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "VELRANEXGrupoID", "", "Sistema", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "VELRANEXCodigo", "", "HDL", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "INV_Record", "", "Record", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "INV_Repuesto", "", "Repuesto", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "INV_RepuestoNombre", "", "Repuesto Nombre", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "INV_Cantidad", "", "Cantidad", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "INV_Marca", "", "Marca", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "INV_FechaEnvio", "", "Fecha De Envio", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "INV_FechaUltimaCompra", "", "Ultima Compra", true, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV39ColumnsSelector, "INV_FechaUltimaVenta", "", "Ultima Venta", true, "");
         // The saved state comes back through the out parameter GXt_char1 and is then copied into
         // AV43UserCustomValue. The assignment just before the call is overwritten by that out
         // parameter.
         GXt_char1 = AV43UserCustomValue;
         new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "INT_INVENTARIOWWColumnsSelector", out  GXt_char1) ;
         AV43UserCustomValue = GXt_char1;
         // Trailing spaces are trimmed before the emptiness test, so a saved value made only of
         // spaces counts as no saved state.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43UserCustomValue)) )
         {
            // The saved XML is parsed into the separate AV40ColumnsSelectorAux object, so the
            // default list in AV39ColumnsSelector is not replaced outright.
            AV40ColumnsSelectorAux.FromXml(AV43UserCustomValue, null, "", "");
            // Both selectors are passed by reference, the saved one first and the default list
            // second. The call works the saved settings into AV39ColumnsSelector, which the rest
            // of the export reads.
            new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV40ColumnsSelectorAux, ref  AV39ColumnsSelector) ;
         }
      }

      /// <summary>
      /// Restores the grid's ordering and column filters. It takes the grid state XML from the
      /// session under "INT_INVENTARIOWWGridState". If the session returns an empty string, it uses
      /// the copy persisted through loadgridstate instead. It copies the order settings, then scans
      /// every filter value and stores each one it recognizes in its matching TF variable.
      /// </summary>
      protected void S201( )
      {
         /* 'LOADGRID' Routine */
         returnInSub = false;
         // Only an empty result from the session falls back to the persisted state. Any non-empty
         // session value is used as it stands.
         if ( StringUtil.StrCmp(AV35Session.Get("INT_INVENTARIOWWGridState"), "") == 0 )
         {
            AV37GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "INT_INVENTARIOWWGridState"), null, "", "");
         }
         else
         {
            AV37GridState.FromXml(AV35Session.Get("INT_INVENTARIOWWGridState"), null, "", "");
         }
         // The order column and the descending flag come straight from the restored state, so an
         // empty state yields their default values.
         AV17OrderedBy = AV37GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV37GridState.gxTpr_Ordereddsc;
         // The filter list is indexed from 1, so the loop runs from 1 up to and including Count.
         AV194GXV3 = 1;
         while ( AV194GXV3 <= AV37GridState.gxTpr_Filtervalues.Count )
         {
            AV38GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV37GridState.gxTpr_Filtervalues.Item(AV194GXV3));
            // Names are compared one after another, and only the first branch that matches runs. A
            // name that matches no branch is skipped. If a name occurs twice, the later value
            // overwrites the earlier one.
            if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
            {
               // A saved TFTBCOUNTRY entry replaces the "CL" default that initialize gives this
               // filter. Without such an entry the default stays.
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
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFCCSCODIGO") == 0 )
            {
               // Numeric range filters read both Value and Valueto, parsed with "." as the decimal
               // separator and then cast to int, which drops any fraction. For example, a Value of
               // "12.7" gives 12 and a Valueto of "40" gives 40.
               AV54TFCCSCodigo = (int)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."));
               AV55TFCCSCodigo_To = (int)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_RECORD") == 0 )
            {
               AV56TFINV_Record = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_RECORD_SEL") == 0 )
            {
               AV57TFINV_Record_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_REPUESTO") == 0 )
            {
               AV58TFINV_Repuesto = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_REPUESTO_SEL") == 0 )
            {
               AV59TFINV_Repuesto_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_REPUESTONOMBRE") == 0 )
            {
               AV66TFINV_RepuestoNombre = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_REPUESTONOMBRE_SEL") == 0 )
            {
               AV67TFINV_RepuestoNombre_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_CANTIDAD") == 0 )
            {
               // The quantity range is parsed the same way as the code range above: both ends are
               // parsed with "." and truncated to whole numbers.
               AV68TFINV_Cantidad = (int)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Value, "."));
               AV69TFINV_Cantidad_To = (int)(NumberUtil.Val( AV38GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_MARCA") == 0 )
            {
               AV72TFINV_Marca = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_MARCA_SEL") == 0 )
            {
               AV73TFINV_Marca_Sel = AV38GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_FECHAENVIO") == 0 )
            {
               // Date ranges convert both ends with CToD using format 2. The same call and format
               // are used for all three date filters.
               AV60TFINV_FechaEnvio = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV61TFINV_FechaEnvio_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_FECHAULTIMACOMPRA") == 0 )
            {
               AV76TFINV_FechaUltimaCompra = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV77TFINV_FechaUltimaCompra_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            else if ( StringUtil.StrCmp(AV38GridStateFilterValue.gxTpr_Name, "TFINV_FECHAULTIMAVENTA") == 0 )
            {
               AV78TFINV_FechaUltimaVenta = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Value, 2);
               AV79TFINV_FechaUltimaVenta_To = context.localUtil.CToD( AV38GridStateFilterValue.gxTpr_Valueto, 2);
            }
            // Moves to the next filter entry. The loop ends once the index passes Count, so an
            // empty list leaves every filter at its initialized value.
            AV194GXV3 = (int)(AV194GXV3+1);
         }
      }

      /// <summary>
      /// Only resets returnInSub, and S182 below does the same. No filter lines are written by
      /// either routine in the code here.
      /// </summary>
      protected void S172( )
      {
         /* 'ADDDYNAMICFILTERS' Routine */
         returnInSub = false;
      }

      protected void S182( )
      {
         /* 'ADDFILTERS' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Releases resources in order: first open cursors, then the database connections, but only
      /// when IsMain is true, and finally ExitApp.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field its starting value before any routine runs. Text fields start empty,
      /// date fields start at DateTime.MinValue, and objects are created new. The routines above
      /// assume these objects already exist.
      /// </summary>
      public override void initialize( )
      {
         AV12Filename = "";
         AV13ErrorMessage = "";
         AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
         AV11ExcelDocument = new ExcelDocumentI();
         AV37GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
         AV34GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV19DynamicFiltersSelector1 = "";
         // The country value of each of the three dynamic filter slots starts as "CL" rather than
         // empty, unlike every other text filter in the same slot.
         AV93tbCountry1 = "CL";
         AV81VELRANEXGrupoID1 = "";
         AV83INV_Record1 = "";
         AV84INV_Repuesto1 = "";
         AV94INV_RepuestoNombre1 = "";
         AV96INV_Marca1 = "";
         AV22INV_FechaEnvio1 = DateTime.MinValue;
         AV23INV_FechaEnvio_To1 = DateTime.MinValue;
         AV97INV_FechaUltimaCompra1 = DateTime.MinValue;
         AV98INV_FechaUltimaCompra_To1 = DateTime.MinValue;
         AV99INV_FechaUltimaVenta1 = DateTime.MinValue;
         AV100INV_FechaUltimaVenta_To1 = DateTime.MinValue;
         AV25DynamicFiltersSelector2 = "";
         AV101tbCountry2 = "CL";
         AV85VELRANEXGrupoID2 = "";
         AV87INV_Record2 = "";
         AV88INV_Repuesto2 = "";
         AV102INV_RepuestoNombre2 = "";
         AV104INV_Marca2 = "";
         AV27INV_FechaEnvio2 = DateTime.MinValue;
         AV28INV_FechaEnvio_To2 = DateTime.MinValue;
         AV105INV_FechaUltimaCompra2 = DateTime.MinValue;
         AV106INV_FechaUltimaCompra_To2 = DateTime.MinValue;
         AV107INV_FechaUltimaVenta2 = DateTime.MinValue;
         AV108INV_FechaUltimaVenta_To2 = DateTime.MinValue;
         AV30DynamicFiltersSelector3 = "";
         AV109tbCountry3 = "CL";
         AV89VELRANEXGrupoID3 = "";
         AV91INV_Record3 = "";
         AV92INV_Repuesto3 = "";
         AV110INV_RepuestoNombre3 = "";
         AV112INV_Marca3 = "";
         AV32INV_FechaEnvio3 = DateTime.MinValue;
         AV33INV_FechaEnvio_To3 = DateTime.MinValue;
         AV113INV_FechaUltimaCompra3 = DateTime.MinValue;
         AV114INV_FechaUltimaCompra_To3 = DateTime.MinValue;
         AV115INV_FechaUltimaVenta3 = DateTime.MinValue;
         AV116INV_FechaUltimaVenta_To3 = DateTime.MinValue;
         // Both country TF variables start as "CL". S201 changes them only when the restored grid
         // state holds the matching filter name.
         AV51TFtbCountry_Sel = "CL";
         AV50TFtbCountry = "CL";
         AV53TFCCSGrupoID_Sel = "";
         AV52TFCCSGrupoID = "";
         AV57TFINV_Record_Sel = "";
         AV56TFINV_Record = "";
         AV59TFINV_Repuesto_Sel = "";
         AV58TFINV_Repuesto = "";
         AV67TFINV_RepuestoNombre_Sel = "";
         AV66TFINV_RepuestoNombre = "";
         AV73TFINV_Marca_Sel = "";
         AV72TFINV_Marca = "";
         AV60TFINV_FechaEnvio = DateTime.MinValue;
         AV61TFINV_FechaEnvio_To = DateTime.MinValue;
         AV76TFINV_FechaUltimaCompra = DateTime.MinValue;
         AV77TFINV_FechaUltimaCompra_To = DateTime.MinValue;
         AV78TFINV_FechaUltimaVenta = DateTime.MinValue;
         AV79TFINV_FechaUltimaVenta_To = DateTime.MinValue;
         // S201 reads the grid state from this session object, so the session must be taken before
         // that routine runs.
         AV35Session = context.GetSession();
         AV42ColumnsSelectorXML = "";
         AV39ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         // The Int_inventariowwds copies of the filters all start empty or at MinValue. This
         // includes the country fields, which do not share the "CL" default of the filter
         // variables above.
         AV121Int_inventariowwds_1_dynamicfiltersselector1 = "";
         AV123Int_inventariowwds_3_tbcountry1 = "";
         AV124Int_inventariowwds_4_ccsgrupoid1 = "";
         AV126Int_inventariowwds_6_inv_record1 = "";
         AV127Int_inventariowwds_7_inv_repuesto1 = "";
         AV128Int_inventariowwds_8_inv_repuestonombre1 = "";
         AV130Int_inventariowwds_10_inv_marca1 = "";
         AV131Int_inventariowwds_11_inv_fechaenvio1 = DateTime.MinValue;
         AV132Int_inventariowwds_12_inv_fechaenvio_to1 = DateTime.MinValue;
         AV133Int_inventariowwds_13_inv_fechaultimacompra1 = DateTime.MinValue;
         AV134Int_inventariowwds_14_inv_fechaultimacompra_to1 = DateTime.MinValue;
         AV135Int_inventariowwds_15_inv_fechaultimaventa1 = DateTime.MinValue;
         AV136Int_inventariowwds_16_inv_fechaultimaventa_to1 = DateTime.MinValue;
         AV138Int_inventariowwds_18_dynamicfiltersselector2 = "";
         AV140Int_inventariowwds_20_tbcountry2 = "";
         AV141Int_inventariowwds_21_ccsgrupoid2 = "";
         AV143Int_inventariowwds_23_inv_record2 = "";
         AV144Int_inventariowwds_24_inv_repuesto2 = "";
         AV145Int_inventariowwds_25_inv_repuestonombre2 = "";
         AV147Int_inventariowwds_27_inv_marca2 = "";
         AV148Int_inventariowwds_28_inv_fechaenvio2 = DateTime.MinValue;
         AV149Int_inventariowwds_29_inv_fechaenvio_to2 = DateTime.MinValue;
         AV150Int_inventariowwds_30_inv_fechaultimacompra2 = DateTime.MinValue;
         AV151Int_inventariowwds_31_inv_fechaultimacompra_to2 = DateTime.MinValue;
         AV152Int_inventariowwds_32_inv_fechaultimaventa2 = DateTime.MinValue;
         AV153Int_inventariowwds_33_inv_fechaultimaventa_to2 = DateTime.MinValue;
         AV155Int_inventariowwds_35_dynamicfiltersselector3 = "";
         AV157Int_inventariowwds_37_tbcountry3 = "";
         AV158Int_inventariowwds_38_ccsgrupoid3 = "";
         AV160Int_inventariowwds_40_inv_record3 = "";
         AV161Int_inventariowwds_41_inv_repuesto3 = "";
         AV162Int_inventariowwds_42_inv_repuestonombre3 = "";
         AV164Int_inventariowwds_44_inv_marca3 = "";
         AV165Int_inventariowwds_45_inv_fechaenvio3 = DateTime.MinValue;
         AV166Int_inventariowwds_46_inv_fechaenvio_to3 = DateTime.MinValue;
         AV167Int_inventariowwds_47_inv_fechaultimacompra3 = DateTime.MinValue;
         AV168Int_inventariowwds_48_inv_fechaultimacompra_to3 = DateTime.MinValue;
         AV169Int_inventariowwds_49_inv_fechaultimaventa3 = DateTime.MinValue;
         AV170Int_inventariowwds_50_inv_fechaultimaventa_to3 = DateTime.MinValue;
         AV171Int_inventariowwds_51_tftbcountry = "";
         AV172Int_inventariowwds_52_tftbcountry_sel = "";
         AV173Int_inventariowwds_53_tfccsgrupoid = "";
         AV174Int_inventariowwds_54_tfccsgrupoid_sel = "";
         AV177Int_inventariowwds_57_tfinv_record = "";
         AV178Int_inventariowwds_58_tfinv_record_sel = "";
         AV179Int_inventariowwds_59_tfinv_repuesto = "";
         AV180Int_inventariowwds_60_tfinv_repuesto_sel = "";
         AV181Int_inventariowwds_61_tfinv_repuestonombre = "";
         AV182Int_inventariowwds_62_tfinv_repuestonombre_sel = "";
         AV185Int_inventariowwds_65_tfinv_marca = "";
         AV186Int_inventariowwds_66_tfinv_marca_sel = "";
         AV187Int_inventariowwds_67_tfinv_fechaenvio = DateTime.MinValue;
         AV188Int_inventariowwds_68_tfinv_fechaenvio_to = DateTime.MinValue;
         AV189Int_inventariowwds_69_tfinv_fechaultimacompra = DateTime.MinValue;
         AV190Int_inventariowwds_70_tfinv_fechaultimacompra_to = DateTime.MinValue;
         AV191Int_inventariowwds_71_tfinv_fechaultimaventa = DateTime.MinValue;
         AV192Int_inventariowwds_72_tfinv_fechaultimaventa_to = DateTime.MinValue;
         scmdbuf = "";
         // The lV-prefixed variables repeat most text filters under separate names and also start
         // empty.
         lV123Int_inventariowwds_3_tbcountry1 = "";
         lV124Int_inventariowwds_4_ccsgrupoid1 = "";
         lV126Int_inventariowwds_6_inv_record1 = "";
         lV127Int_inventariowwds_7_inv_repuesto1 = "";
         lV128Int_inventariowwds_8_inv_repuestonombre1 = "";
         lV130Int_inventariowwds_10_inv_marca1 = "";
         lV140Int_inventariowwds_20_tbcountry2 = "";
         lV141Int_inventariowwds_21_ccsgrupoid2 = "";
         lV143Int_inventariowwds_23_inv_record2 = "";
         lV144Int_inventariowwds_24_inv_repuesto2 = "";
         lV145Int_inventariowwds_25_inv_repuestonombre2 = "";
         lV147Int_inventariowwds_27_inv_marca2 = "";
         lV157Int_inventariowwds_37_tbcountry3 = "";
         lV158Int_inventariowwds_38_ccsgrupoid3 = "";
         lV160Int_inventariowwds_40_inv_record3 = "";
         lV161Int_inventariowwds_41_inv_repuesto3 = "";
         lV162Int_inventariowwds_42_inv_repuestonombre3 = "";
         lV164Int_inventariowwds_44_inv_marca3 = "";
         lV171Int_inventariowwds_51_tftbcountry = "";
         lV173Int_inventariowwds_53_tfccsgrupoid = "";
         lV177Int_inventariowwds_57_tfinv_record = "";
         lV179Int_inventariowwds_59_tfinv_repuesto = "";
         lV181Int_inventariowwds_61_tfinv_repuestonombre = "";
         lV185Int_inventariowwds_65_tfinv_marca = "";
         // The A-prefixed fields hold the values of the current row and are reset here to empty
         // strings or MinValue.
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A1005INV_Record = "";
         A1006INV_Repuesto = "";
         A1010INV_RepuestoNombre = "";
         A1013INV_Marca = "";
         A1007INV_FechaEnvio = DateTime.MinValue;
         A1015INV_FechaUltimaCompra = DateTime.MinValue;
         A1016INV_FechaUltimaVenta = DateTime.MinValue;
         // Each query result column gets a one-element array buffer. Most columns are paired with
         // a bool array, but INV_Repuesto, INV_Record, VELRANEXCodigo, VELRANEXGrupoID and
         // tbCountry have no bool partner.
         P00AI2_A1016INV_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
         P00AI2_n1016INV_FechaUltimaVenta = new bool[] {false} ;
         P00AI2_A1015INV_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
         P00AI2_n1015INV_FechaUltimaCompra = new bool[] {false} ;
         P00AI2_A1007INV_FechaEnvio = new DateTime[] {DateTime.MinValue} ;
         P00AI2_n1007INV_FechaEnvio = new bool[] {false} ;
         P00AI2_A1013INV_Marca = new string[] {""} ;
         P00AI2_n1013INV_Marca = new bool[] {false} ;
         // Integer and decimal buffers are created as new arrays of size 1, which starts them at
         // zero. The other buffers are filled with explicit defaults.
         P00AI2_A1011INV_Cantidad = new int[1] ;
         P00AI2_n1011INV_Cantidad = new bool[] {false} ;
         P00AI2_A1010INV_RepuestoNombre = new string[] {""} ;
         P00AI2_n1010INV_RepuestoNombre = new bool[] {false} ;
         P00AI2_A1006INV_Repuesto = new string[] {""} ;
         P00AI2_A1005INV_Record = new string[] {""} ;
         P00AI2_A3VELRANEXCodigo = new int[1] ;
         P00AI2_A2VELRANEXGrupoID = new string[] {""} ;
         P00AI2_A1tbCountry = new string[] {""} ;
         P00AI2_A1008INV_Empresa = new string[] {""} ;
         P00AI2_n1008INV_Empresa = new bool[] {false} ;
         P00AI2_A1009INV_Comuna = new string[] {""} ;
         P00AI2_n1009INV_Comuna = new bool[] {false} ;
         P00AI2_A1012INV_Grupo = new string[] {""} ;
         P00AI2_n1012INV_Grupo = new bool[] {false} ;
         P00AI2_A1014INV_CostoUnitario = new decimal[1] ;
         P00AI2_n1014INV_CostoUnitario = new bool[] {false} ;
         A1008INV_Empresa = "";
         A1009INV_Comuna = "";
         A1012INV_Grupo = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV43UserCustomValue = "";
         GXt_char1 = "";
         AV40ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
         AV38GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
         // The data store receives a single inner array holding all the P00AI2 buffers in one
         // fixed sequence, together with an int_inventariowwexport__default instance. When either
         // side is changed, keep this sequence matched to that cursor's definition.
         pr_default = new DataStoreProvider(context, new int_inventariowwexport__default(),
            new Object[][] {
                new Object[] {
               P00AI2_A1016INV_FechaUltimaVenta, P00AI2_n1016INV_FechaUltimaVenta, P00AI2_A1015INV_FechaUltimaCompra, P00AI2_n1015INV_FechaUltimaCompra, P00AI2_A1007INV_FechaEnvio, P00AI2_n1007INV_FechaEnvio, P00AI2_A1013INV_Marca, P00AI2_n1013INV_Marca, P00AI2_A1011INV_Cantidad, P00AI2_n1011INV_Cantidad,
               P00AI2_A1010INV_RepuestoNombre, P00AI2_n1010INV_RepuestoNombre, P00AI2_A1006INV_Repuesto, P00AI2_A1005INV_Record, P00AI2_A3VELRANEXCodigo, P00AI2_A2VELRANEXGrupoID, P00AI2_A1tbCountry, P00AI2_A1008INV_Empresa, P00AI2_n1008INV_Empresa, P00AI2_A1009INV_Comuna,
               P00AI2_n1009INV_Comuna, P00AI2_A1012INV_Grupo, P00AI2_n1012INV_Grupo, P00AI2_A1014INV_CostoUnitario, P00AI2_n1014INV_CostoUnitario
               }
            }
         );
         // Clears the context's error code so the run starts with no error recorded.
         context.Gx_err = 0;
      }

   }

}
