/*
 * Exports a grid of cargo-type records ("Cargo Codigo", "Cargo Origen", "Cargo Destino") to an
 * .xlsx spreadsheet and returns the file name plus any error text. The run opens a randomly named
 * workbook, loads the grid state from the session or from storage, writes the active filters as
 * labelled rows, writes the visible column titles and then one row per database record in the same
 * column order, and finally saves and closes the file. The routines share one cell cursor
 * (AV14CellRow, AV15FirstColumn), the grid-state and column-selector objects, and a returnInSub
 * flag that each routine sets to make its caller stop. When the workbook reports an error, the
 * file name comes back empty and the error message is filled.
 */
using System ;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Office;
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class int_tipocargoswwexport : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads every named data store and marks the
      /// instance as main, so cleanup will also close the connections it opened.
      /// </summary>
      public int_tipocargoswwexport( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and data stores and leaves IsMain false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public int_tipocargoswwexport( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run. Outputs are reset first and initialize must run before executePrivate,
      /// because executePrivate relies on the objects and cursor buffers created there; on a
      /// workbook error the file name comes back empty and the message holds the workbook's error
      /// description.
      /// </summary>
      public void execute( out string aP0_Filename ,
                           out string aP1_ErrorMessage )
      {
         this.AV12Filename = "" ;
         this.AV13ErrorMessage = "" ;
         initialize();
         executePrivate();
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Same run as execute, but the error message is returned as the result and only the file
      /// name is an out parameter.
      /// </summary>
      public string executeUdp( out string aP0_Filename )
      {
         execute(out aP0_Filename, out aP1_ErrorMessage);
         return AV13ErrorMessage ;
      }

      /// <summary>
      /// Builds a fresh instance with its own context, copies the submit settings from this
      /// context, initializes it and hands it to Submit with executePrivateCatch as the callback;
      /// the out values are read from this instance, not from the submitted one.
      /// </summary>
      public void executeSubmit( out string aP0_Filename ,
                                 out string aP1_ErrorMessage )
      {
         int_tipocargoswwexport objint_tipocargoswwexport;
         objint_tipocargoswwexport = new int_tipocargoswwexport();
         objint_tipocargoswwexport.AV12Filename = "" ;
         objint_tipocargoswwexport.AV13ErrorMessage = "" ;
         objint_tipocargoswwexport.context.SetSubmitInitialConfig(context);
         objint_tipocargoswwexport.initialize();
         Submit( executePrivateCatch,objint_tipocargoswwexport);
         aP0_Filename=this.AV12Filename;
         aP1_ErrorMessage=this.AV13ErrorMessage;
      }

      /// <summary>
      /// Callback for Submit: runs the export on the instance passed as state, logs any exception
      /// to the event log under "Design" and rethrows it so the failure is not swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            int_tipocargoswwexport stateInfoObj = (int_tipocargoswwexport)stateInfo;
            stateInfoObj.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Fixed pipeline. The document must be open before anything is written, the grid state must
      /// be loaded before the filters are written because WRITEFILTERS reads it, and
      /// WRITECOLUMNSTITLES builds the column selector that WRITEDATA reuses. After each routine a
      /// set returnInSub means it failed or asked to stop, so the run cleans up and returns without
      /// the later steps.
      /// </summary>
      void executePrivate( )
      {
         new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
         /* Execute user subroutine: 'OPENDOCUMENT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The cursor starts at row 1, column 1; every filter row increments the row before
         // writing, so the first filter lands on row 2 and row 1 stays empty.
         AV14CellRow = 1;
         AV15FirstColumn = 1;
         /* Execute user subroutine: 'LOADGRIDSTATE' */
         S201 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'WRITEFILTERS' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'WRITECOLUMNSTITLES' */
         S141 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'WRITEDATA' */
         S161 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CLOSEDOCUMENT' */
         S191 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'OPENDOCUMENT' Routine */
         returnInSub = false;
         // Random scales a fraction to an integer suffix; for example 0.4237 gives 4237 and the
         // file name "INT_TipoCargosWWExport-4237.xlsx". Str pads to width 8 and Trim strips the
         // padding.
         AV16Random = (int)(NumberUtil.Random( )*10000);
         AV12Filename = "INT_TipoCargosWWExport-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16Random), 8, 0)) + ".xlsx";
         // An error from Open is caught by CHECKSTATUS, which clears the file name, records the
         // message and closes the workbook before this routine returns early.
         AV11ExcelDocument.Open(AV12Filename);
         /* Execute user subroutine: 'CHECKSTATUS' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Clear only runs once Open succeeded, so every run writes into an empty sheet.
         AV11ExcelDocument.Clear();
      }

      protected void S131( )
      {
         /* 'WRITEFILTERS' Routine */
         returnInSub = false;
         // Up to three dynamic filters are read, each nested inside the count check for the one
         // before, so filter 2 is read only when at least two exist. Only the
         // "INT_TIPOCARGOORIGEN" selector is written, and only when its value is not blank after a
         // right trim.
         if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV30GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(1));
            AV19DynamicFiltersSelector1 = AV30GridStateDynamicFilter.gxTpr_Selected;
            if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "INT_TIPOCARGOORIGEN") == 0 )
            {
               AV20DynamicFiltersOperator1 = AV30GridStateDynamicFilter.gxTpr_Operator;
               AV21INT_TipoCargoOrigen1 = AV30GridStateDynamicFilter.gxTpr_Value;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21INT_TipoCargoOrigen1)) )
               {
                  // Each written dynamic filter takes a new row: a bold, coloured label in the
                  // first column and the value in italics in the column to its right.
                  AV14CellRow = (int)(AV14CellRow+1);
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
                  // Operator 0 writes "Cargo Origen (Comienza con)" and operator 1 writes "Cargo
                  // Origen (Contiene)"; any other operator leaves the label cell without text
                  // while the value is still written.
                  if ( AV20DynamicFiltersOperator1 == 0 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Cargo Origen", "Comienza con", "", "", "", "", "", "", "");
                  }
                  else if ( AV20DynamicFiltersOperator1 == 1 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Cargo Origen", "Contiene", "", "", "", "", "", "", "");
                  }
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
                  GXt_char1 = "";
                  // The value goes through wwp_export_securetext, and its output, not the raw
                  // filter value, is what lands in the cell.
                  new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV21INT_TipoCargoOrigen1, out  GXt_char1) ;
                  AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
               }
            }
            if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // The enabled flag is set as soon as a second filter exists, whatever its selector
               // is, and is passed to the query later along with the selector.
               AV22DynamicFiltersEnabled2 = true;
               AV30GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(2));
               AV23DynamicFiltersSelector2 = AV30GridStateDynamicFilter.gxTpr_Selected;
               if ( StringUtil.StrCmp(AV23DynamicFiltersSelector2, "INT_TIPOCARGOORIGEN") == 0 )
               {
                  AV24DynamicFiltersOperator2 = AV30GridStateDynamicFilter.gxTpr_Operator;
                  AV25INT_TipoCargoOrigen2 = AV30GridStateDynamicFilter.gxTpr_Value;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25INT_TipoCargoOrigen2)) )
                  {
                     AV14CellRow = (int)(AV14CellRow+1);
                     AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
                     AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
                     if ( AV24DynamicFiltersOperator2 == 0 )
                     {
                        AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Cargo Origen", "Comienza con", "", "", "", "", "", "", "");
                     }
                     else if ( AV24DynamicFiltersOperator2 == 1 )
                     {
                        AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Cargo Origen", "Contiene", "", "", "", "", "", "", "");
                     }
                     AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV25INT_TipoCargoOrigen2, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
                  }
               }
               if ( AV33GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  AV26DynamicFiltersEnabled3 = true;
                  AV30GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV33GridState.gxTpr_Dynamicfilters.Item(3));
                  AV27DynamicFiltersSelector3 = AV30GridStateDynamicFilter.gxTpr_Selected;
                  if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "INT_TIPOCARGOORIGEN") == 0 )
                  {
                     AV28DynamicFiltersOperator3 = AV30GridStateDynamicFilter.gxTpr_Operator;
                     AV29INT_TipoCargoOrigen3 = AV30GridStateDynamicFilter.gxTpr_Value;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29INT_TipoCargoOrigen3)) )
                     {
                        AV14CellRow = (int)(AV14CellRow+1);
                        AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Bold = 1;
                        AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Color = 3;
                        if ( AV28DynamicFiltersOperator3 == 0 )
                        {
                           AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Cargo Origen", "Comienza con", "", "", "", "", "", "", "");
                        }
                        else if ( AV28DynamicFiltersOperator3 == 1 )
                        {
                           AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn, 1, 1).Text = StringUtil.Format( "%1 (%2)", "Cargo Origen", "Contiene", "", "", "", "", "", "", "");
                        }
                        AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Italic = 1;
                        GXt_char1 = "";
                        new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV29INT_TipoCargoOrigen3, out  GXt_char1) ;
                        AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
                     }
                  }
               }
            }
         }
         // The code range is written when either bound is non-zero; for example from 0 to 5 writes
         // "Cargo Codigo" 0 and then "Hasta" 5 on the same row, in columns 2 and 4 with labels in
         // 1 and 3.
         if ( ( AV46TFINT_TipoCargoCodigo != 0 ) || ( 0 != AV47TFINT_TipoCargoCodigo_To ) )
         {
            // The helper takes the row by ref as a short and hands back the row to use, so the
            // value is copied to GXt_int2 and read back into AV14CellRow; a row number above the
            // short range would not survive the cast.
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Cargo Codigo") ;
            AV14CellRow = (int)(GXt_int2);
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Number = AV46TFINT_TipoCargoCodigo;
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  false,  ref  GXt_int2,  (short)(AV15FirstColumn+2),  "Hasta") ;
            AV14CellRow = (int)(GXt_int2);
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+3, 1, 1).Number = AV47TFINT_TipoCargoCodigo_To;
         }
         // A selected value (_Sel) takes precedence: the free-text "Cargo Origen" filter is
         // written only when no selection exists. The same rule holds for "Cargo Destino" below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFINT_TipoCargoOrigen_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Cargo Origen") ;
            AV14CellRow = (int)(GXt_int2);
            GXt_char1 = "";
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV49TFINT_TipoCargoOrigen_Sel, out  GXt_char1) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TFINT_TipoCargoOrigen)) )
            {
               GXt_int2 = (short)(AV14CellRow);
               new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Cargo Origen") ;
               AV14CellRow = (int)(GXt_int2);
               GXt_char1 = "";
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV48TFINT_TipoCargoOrigen, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFINT_TipoCargoDestino_Sel)) )
         {
            GXt_int2 = (short)(AV14CellRow);
            new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Cargo Destino") ;
            AV14CellRow = (int)(GXt_int2);
            GXt_char1 = "";
            new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV51TFINT_TipoCargoDestino_Sel, out  GXt_char1) ;
            AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFINT_TipoCargoDestino)) )
            {
               GXt_int2 = (short)(AV14CellRow);
               new wwpbaseobjects.wwp_exportwritefilter(context ).execute( ref  AV11ExcelDocument,  true,  ref  GXt_int2,  (short)(AV15FirstColumn),  "Cargo Destino") ;
               AV14CellRow = (int)(GXt_int2);
               GXt_char1 = "";
               new wwpbaseobjects.wwp_export_securetext(context ).execute(  AV50TFINT_TipoCargoDestino, out  GXt_char1) ;
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = GXt_char1;
            }
         }
         // Skipping two rows leaves one blank row between the last filter row and the column
         // titles; with no filters at all the titles land on row 3.
         AV14CellRow = (int)(AV14CellRow+2);
      }

      protected void S141( )
      {
         /* 'WRITECOLUMNSTITLES' Routine */
         returnInSub = false;
         AV43VisibleColumnCount = 0;
         // A column layout saved in the session under "INT_TipoCargosWWColumnsSelector" is used as
         // is; only when that entry is empty is the default layout built by
         // INITIALIZECOLUMNSSELECTOR.
         if ( StringUtil.StrCmp(AV31Session.Get("INT_TipoCargosWWColumnsSelector"), "") != 0 )
         {
            AV38ColumnsSelectorXML = AV31Session.Get("INT_TipoCargosWWColumnsSelector");
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'INITIALIZECOLUMNSSELECTOR' */
            S151 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // Columns are sorted by their "Order" property, and WRITEDATA later walks the same sorted
         // list, which keeps each data cell under its title.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         AV55GXV1 = 1;
         // Visible columns are packed left to right with no gaps: AV43VisibleColumnCount grows
         // only for visible columns, so hidden ones take no spreadsheet column.
         while ( AV55GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            AV37ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV55GXV1));
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The title is the display name, or the column name when the display name is blank,
               // passed through context.GetMessage.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage((String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            AV55GXV1 = (int)(AV55GXV1+1);
         }
      }

      protected void S161( )
      {
         /* 'WRITEDATA' Routine */
         returnInSub = false;
         // Filter values are copied into a second set of variables, and those copies are what the
         // query receives.
         AV57Int_tipocargoswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
         AV58Int_tipocargoswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
         AV59Int_tipocargoswwds_3_int_tipocargoorigen1 = AV21INT_TipoCargoOrigen1;
         AV60Int_tipocargoswwds_4_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
         AV61Int_tipocargoswwds_5_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
         AV62Int_tipocargoswwds_6_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
         AV63Int_tipocargoswwds_7_int_tipocargoorigen2 = AV25INT_TipoCargoOrigen2;
         AV64Int_tipocargoswwds_8_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV65Int_tipocargoswwds_9_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV66Int_tipocargoswwds_10_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV67Int_tipocargoswwds_11_int_tipocargoorigen3 = AV29INT_TipoCargoOrigen3;
         AV68Int_tipocargoswwds_12_tfint_tipocargocodigo = AV46TFINT_TipoCargoCodigo;
         AV69Int_tipocargoswwds_13_tfint_tipocargocodigo_to = AV47TFINT_TipoCargoCodigo_To;
         AV70Int_tipocargoswwds_14_tfint_tipocargoorigen = AV48TFINT_TipoCargoOrigen;
         AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel = AV49TFINT_TipoCargoOrigen_Sel;
         AV72Int_tipocargoswwds_16_tfint_tipocargodestino = AV50TFINT_TipoCargoDestino;
         AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel = AV51TFINT_TipoCargoDestino_Sel;
         // dynParam receives the filter values, the current record fields and the ordering choice
         // in a fixed order, together with an int array; that order must match what cursor 0
         // expects, so entries should not be reordered.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV57Int_tipocargoswwds_1_dynamicfiltersselector1 ,
                                              AV58Int_tipocargoswwds_2_dynamicfiltersoperator1 ,
                                              AV59Int_tipocargoswwds_3_int_tipocargoorigen1 ,
                                              AV60Int_tipocargoswwds_4_dynamicfiltersenabled2 ,
                                              AV61Int_tipocargoswwds_5_dynamicfiltersselector2 ,
                                              AV62Int_tipocargoswwds_6_dynamicfiltersoperator2 ,
                                              AV63Int_tipocargoswwds_7_int_tipocargoorigen2 ,
                                              AV64Int_tipocargoswwds_8_dynamicfiltersenabled3 ,
                                              AV65Int_tipocargoswwds_9_dynamicfiltersselector3 ,
                                              AV66Int_tipocargoswwds_10_dynamicfiltersoperator3 ,
                                              AV67Int_tipocargoswwds_11_int_tipocargoorigen3 ,
                                              AV68Int_tipocargoswwds_12_tfint_tipocargocodigo ,
                                              AV69Int_tipocargoswwds_13_tfint_tipocargocodigo_to ,
                                              AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel ,
                                              AV70Int_tipocargoswwds_14_tfint_tipocargoorigen ,
                                              AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel ,
                                              AV72Int_tipocargoswwds_16_tfint_tipocargodestino ,
                                              A579INT_TipoCargoOrigen ,
                                              A578INT_TipoCargoCodigo ,
                                              A580INT_TipoCargoDestino ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 10, 2, 10, 2, 2, 2, 10, 2, 10, 2, 10
                                              }
         });
         // Text filters become prefix patterns for LIKE: the value is right-trimmed and "%" is
         // appended, so "ab  " becomes "ab%". Each pattern is passed twice in the execute array
         // below.
         lV59Int_tipocargoswwds_3_int_tipocargoorigen1 = StringUtil.Concat( StringUtil.RTrim( AV59Int_tipocargoswwds_3_int_tipocargoorigen1), "%", "");
         lV59Int_tipocargoswwds_3_int_tipocargoorigen1 = StringUtil.Concat( StringUtil.RTrim( AV59Int_tipocargoswwds_3_int_tipocargoorigen1), "%", "");
         lV63Int_tipocargoswwds_7_int_tipocargoorigen2 = StringUtil.Concat( StringUtil.RTrim( AV63Int_tipocargoswwds_7_int_tipocargoorigen2), "%", "");
         lV63Int_tipocargoswwds_7_int_tipocargoorigen2 = StringUtil.Concat( StringUtil.RTrim( AV63Int_tipocargoswwds_7_int_tipocargoorigen2), "%", "");
         lV67Int_tipocargoswwds_11_int_tipocargoorigen3 = StringUtil.Concat( StringUtil.RTrim( AV67Int_tipocargoswwds_11_int_tipocargoorigen3), "%", "");
         lV67Int_tipocargoswwds_11_int_tipocargoorigen3 = StringUtil.Concat( StringUtil.RTrim( AV67Int_tipocargoswwds_11_int_tipocargoorigen3), "%", "");
         lV70Int_tipocargoswwds_14_tfint_tipocargoorigen = StringUtil.Concat( StringUtil.RTrim( AV70Int_tipocargoswwds_14_tfint_tipocargoorigen), "%", "");
         // The destination pattern is padded with "%" up to 10 characters instead; for example
         // "abc" becomes "abc%%%%%%%".
         lV72Int_tipocargoswwds_16_tfint_tipocargodestino = StringUtil.PadR( StringUtil.RTrim( AV72Int_tipocargoswwds_16_tfint_tipocargodestino), 10, "%");
         /* Using cursor P00CY2 */
         pr_default.execute(0, new Object[] {lV59Int_tipocargoswwds_3_int_tipocargoorigen1, lV59Int_tipocargoswwds_3_int_tipocargoorigen1, lV63Int_tipocargoswwds_7_int_tipocargoorigen2, lV63Int_tipocargoswwds_7_int_tipocargoorigen2, lV67Int_tipocargoswwds_11_int_tipocargoorigen3, lV67Int_tipocargoswwds_11_int_tipocargoorigen3, AV68Int_tipocargoswwds_12_tfint_tipocargocodigo, AV69Int_tipocargoswwds_13_tfint_tipocargocodigo_to, lV70Int_tipocargoswwds_14_tfint_tipocargoorigen, AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel, lV72Int_tipocargoswwds_16_tfint_tipocargodestino, AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel});
         // Rows are read until getStatus(0) returns 101, the value this loop uses to stop;
         // readNext at the end of each pass moves to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The cursor fills single-element buffer arrays for each row; the values are copied
            // into the record fields, along with the n-flags that mark origin and destination as
            // null.
            A580INT_TipoCargoDestino = P00CY2_A580INT_TipoCargoDestino[0];
            n580INT_TipoCargoDestino = P00CY2_n580INT_TipoCargoDestino[0];
            A578INT_TipoCargoCodigo = P00CY2_A578INT_TipoCargoCodigo[0];
            A579INT_TipoCargoOrigen = P00CY2_A579INT_TipoCargoOrigen[0];
            n579INT_TipoCargoOrigen = P00CY2_n579INT_TipoCargoOrigen[0];
            // The row is advanced before writing, so the first record goes directly below the
            // titles row.
            AV14CellRow = (int)(AV14CellRow+1);
            /* Execute user subroutine: 'CHECKSTATUS' */
            S172 ();
            if ( returnInSub )
            {
               // Leaving early closes cursor 0 first, so the cursor is not left open when the
               // routine returns.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            AV43VisibleColumnCount = 0;
            AV74GXV2 = 1;
            while ( AV74GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
            {
               AV37ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV74GXV2));
               if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // Each visible column is matched by name: the code is written as a number, while
                  // origin and destination go through wwp_export_securetext as text. A visible
                  // column with any other name still advances the column counter, which leaves its
                  // cell empty.
                  if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TipoCargoCodigo") == 0 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A578INT_TipoCargoCodigo;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TipoCargoOrigen") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  A579INT_TipoCargoOrigen, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TipoCargoDestino") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  A580INT_TipoCargoDestino, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
               }
               AV74GXV2 = (int)(AV74GXV2+1);
            }
            /* Execute user subroutine: 'CHECKSTATUS' */
            S182 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(0);
         }
         // Closing the cursor after the loop releases it once all rows have been read.
         pr_default.close(0);
      }

      protected void S191( )
      {
         /* 'CLOSEDOCUMENT' Routine */
         returnInSub = false;
         // Save runs before the status check, so a failed save is reported through CHECKSTATUS,
         // which also closes the workbook; Close here runs only after a successful save.
         AV11ExcelDocument.Save();
         /* Execute user subroutine: 'CHECKSTATUS' */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV11ExcelDocument.Close();
      }

      protected void S121( )
      {
         /* 'CHECKSTATUS' Routine */
         returnInSub = false;
         // Any non-zero ErrCode ends the export: the empty file name is what the caller sees as
         // failure, the workbook's error description becomes the message, and setting returnInSub
         // makes every caller up the chain stop in turn.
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
         /* 'INITIALIZECOLUMNSSELECTOR' Routine */
         returnInSub = false;
         // Default layout: all three columns are added as visible, with their display names, in
         // the order listed.
         AV35ColumnsSelector = new SdtWWPColumnsSelector(context);
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "INT_TipoCargoCodigo", "", "Cargo Codigo", true, "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "INT_TipoCargoOrigen", "", "Cargo Origen", true, "") ;
         new wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV35ColumnsSelector, "INT_TipoCargoDestino", "", "Cargo Destino", true, "") ;
         GXt_char1 = AV39UserCustomValue;
         // A layout stored for this user under the same key is loaded. When it is not blank it is
         // parsed into the auxiliary selector and merged into the default one, so the stored
         // choices apply on top of the three known columns.
         new wwpbaseobjects.loadcolumnsselectorstate(context ).execute( "INT_TipoCargosWWColumnsSelector", out  GXt_char1) ;
         AV39UserCustomValue = GXt_char1;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
         {
            AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
            new wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
         }
      }

      protected void S201( )
      {
         /* 'LOADGRIDSTATE' Routine */
         returnInSub = false;
         // The session copy of the grid state is preferred; only when it is empty is the stored
         // state loaded through loadgridstate.
         if ( StringUtil.StrCmp(AV31Session.Get("INT_TipoCargosWWGridState"), "") == 0 )
         {
            AV33GridState.FromXml(new wwpbaseobjects.loadgridstate(context).executeUdp( "INT_TipoCargosWWGridState"), null, "", "");
         }
         else
         {
            AV33GridState.FromXml(AV31Session.Get("INT_TipoCargosWWGridState"), null, "", "");
         }
         // The ordering column and direction are kept for the query, which receives them through
         // dynParam.
         AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
         AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
         AV75GXV3 = 1;
         // Each filter value is matched by name, and a name that appears more than once is
         // overwritten by the last one. Names that match none of the five cases are ignored.
         while ( AV75GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
         {
            AV34GridStateFilterValue = ((SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV75GXV3));
            if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFINT_TIPOCARGOCODIGO") == 0 )
            {
               // The code range is parsed with "." as the decimal separator and narrowed to short,
               // for example "12" becomes 12; a blank "to" value is expected to give 0, which the
               // filter writer reads as no upper bound.
               AV46TFINT_TipoCargoCodigo = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
               AV47TFINT_TipoCargoCodigo_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFINT_TIPOCARGOORIGEN") == 0 )
            {
               AV48TFINT_TipoCargoOrigen = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFINT_TIPOCARGOORIGEN_SEL") == 0 )
            {
               AV49TFINT_TipoCargoOrigen_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFINT_TIPOCARGODESTINO") == 0 )
            {
               AV50TFINT_TipoCargoDestino = AV34GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFINT_TIPOCARGODESTINO_SEL") == 0 )
            {
               AV51TFINT_TipoCargoDestino_Sel = AV34GridStateFilterValue.gxTpr_Value;
            }
            AV75GXV3 = (int)(AV75GXV3+1);
         }
      }

      /// <summary>
      /// This status check only resets returnInSub, so when WRITEDATA tests the flag right after
      /// calling it, the flag is false.
      /// </summary>
      protected void S172( )
      {
         /* 'CHECKSTATUS' Routine */
         returnInSub = false;
      }

      protected void S182( )
      {
         /* 'CHECKSTATUS' Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Cursors are closed first. Connections are closed only by an instance that owns its context
      /// (IsMain), because a nested run shares its caller's connections, and ExitApp is called
      /// last.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every string and object the routines use is set here before the run, so no routine needs a
      /// null check. This is also where the single-element buffer arrays are bound to the
      /// data-store provider that fills them row by row.
      /// </summary>
      public override void initialize( )
      {
         AV12Filename = "";
         AV13ErrorMessage = "";
         AV9WWPContext = new SdtWWPContext(context);
         AV11ExcelDocument = new ExcelDocumentI();
         AV33GridState = new SdtWWPGridState(context);
         AV30GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         AV19DynamicFiltersSelector1 = "";
         AV21INT_TipoCargoOrigen1 = "";
         AV23DynamicFiltersSelector2 = "";
         AV25INT_TipoCargoOrigen2 = "";
         AV27DynamicFiltersSelector3 = "";
         AV29INT_TipoCargoOrigen3 = "";
         AV49TFINT_TipoCargoOrigen_Sel = "";
         AV48TFINT_TipoCargoOrigen = "";
         AV51TFINT_TipoCargoDestino_Sel = "";
         AV50TFINT_TipoCargoDestino = "";
         AV31Session = context.GetSession();
         AV38ColumnsSelectorXML = "";
         AV35ColumnsSelector = new SdtWWPColumnsSelector(context);
         AV37ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
         AV57Int_tipocargoswwds_1_dynamicfiltersselector1 = "";
         AV59Int_tipocargoswwds_3_int_tipocargoorigen1 = "";
         AV61Int_tipocargoswwds_5_dynamicfiltersselector2 = "";
         AV63Int_tipocargoswwds_7_int_tipocargoorigen2 = "";
         AV65Int_tipocargoswwds_9_dynamicfiltersselector3 = "";
         AV67Int_tipocargoswwds_11_int_tipocargoorigen3 = "";
         AV70Int_tipocargoswwds_14_tfint_tipocargoorigen = "";
         AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel = "";
         AV72Int_tipocargoswwds_16_tfint_tipocargodestino = "";
         AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel = "";
         scmdbuf = "";
         lV59Int_tipocargoswwds_3_int_tipocargoorigen1 = "";
         lV63Int_tipocargoswwds_7_int_tipocargoorigen2 = "";
         lV67Int_tipocargoswwds_11_int_tipocargoorigen3 = "";
         lV70Int_tipocargoswwds_14_tfint_tipocargoorigen = "";
         lV72Int_tipocargoswwds_16_tfint_tipocargodestino = "";
         A579INT_TipoCargoOrigen = "";
         A580INT_TipoCargoDestino = "";
         // Each array holds one element, because cursor 0 writes the current row into index 0 on
         // every read.
         P00CY2_A580INT_TipoCargoDestino = new string[] {""} ;
         P00CY2_n580INT_TipoCargoDestino = new bool[] {false} ;
         P00CY2_A578INT_TipoCargoCodigo = new short[1] ;
         P00CY2_A579INT_TipoCargoOrigen = new string[] {""} ;
         P00CY2_n579INT_TipoCargoOrigen = new bool[] {false} ;
         AV39UserCustomValue = "";
         GXt_char1 = "";
         AV36ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
         AV34GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         // The provider binds cursor 0 to the five buffer arrays in this order, so the order must
         // match the columns the cursor returns.
         pr_default = new DataStoreProvider(context, new int_tipocargoswwexport__default(),
            new Object[][] {
                new Object[] {
               P00CY2_A580INT_TipoCargoDestino, P00CY2_n580INT_TipoCargoDestino, P00CY2_A578INT_TipoCargoCodigo, P00CY2_A579INT_TipoCargoOrigen, P00CY2_n579INT_TipoCargoOrigen
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV20DynamicFiltersOperator1 ;
      private short AV24DynamicFiltersOperator2 ;
      private short AV28DynamicFiltersOperator3 ;
      /// <summary>
      /// Bounds of the code range filter; a value of 0 on both means the range is not written as a
      /// filter.
      /// </summary>
      private short AV46TFINT_TipoCargoCodigo ;
      private short AV47TFINT_TipoCargoCodigo_To ;
      /// <summary>
      /// Scratch value for passing the row by ref as a short to wwp_exportwritefilter.
      /// </summary>
      private short GXt_int2 ;
      private short AV58Int_tipocargoswwds_2_dynamicfiltersoperator1 ;
      private short AV62Int_tipocargoswwds_6_dynamicfiltersoperator2 ;
      private short AV66Int_tipocargoswwds_10_dynamicfiltersoperator3 ;
      private short AV68Int_tipocargoswwds_12_tfint_tipocargocodigo ;
      private short AV69Int_tipocargoswwds_13_tfint_tipocargocodigo_to ;
      private short A578INT_TipoCargoCodigo ;
      private short AV17OrderedBy ;
      /// <summary>
      /// Current spreadsheet row, shared by all writing routines and only ever moved forward.
      /// </summary>
      private int AV14CellRow ;
      /// <summary>
      /// Leftmost column of the export; labels go here and values are placed at offsets from it.
      /// </summary>
      private int AV15FirstColumn ;
      private int AV16Random ;
      private int AV55GXV1 ;
      private int AV74GXV2 ;
      private int AV75GXV3 ;
      /// <summary>
      /// Count of visible columns placed so far in the current row; it is also the column offset
      /// for the next cell.
      /// </summary>
      private long AV43VisibleColumnCount ;
      private string AV51TFINT_TipoCargoDestino_Sel ;
      private string AV50TFINT_TipoCargoDestino ;
      private string AV72Int_tipocargoswwds_16_tfint_tipocargodestino ;
      private string AV73Int_tipocargoswwds_17_tfint_tipocargodestino_sel ;
      private string scmdbuf ;
      private string lV72Int_tipocargoswwds_16_tfint_tipocargodestino ;
      private string A580INT_TipoCargoDestino ;
      /// <summary>
      /// Scratch output for helpers that return text, reset to empty before each use.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Set by a routine to tell its caller to stop; each routine clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private bool AV22DynamicFiltersEnabled2 ;
      private bool AV26DynamicFiltersEnabled3 ;
      private bool AV60Int_tipocargoswwds_4_dynamicfiltersenabled2 ;
      private bool AV64Int_tipocargoswwds_8_dynamicfiltersenabled3 ;
      private bool AV18OrderedDsc ;
      /// <summary>
      /// Null flags for the destination and origin of the current record, copied from the cursor
      /// buffers.
      /// </summary>
      private bool n580INT_TipoCargoDestino ;
      private bool n579INT_TipoCargoOrigen ;
      private string AV38ColumnsSelectorXML ;
      private string AV39UserCustomValue ;
      private string AV12Filename ;
      private string AV13ErrorMessage ;
      private string AV19DynamicFiltersSelector1 ;
      private string AV21INT_TipoCargoOrigen1 ;
      private string AV23DynamicFiltersSelector2 ;
      private string AV25INT_TipoCargoOrigen2 ;
      private string AV27DynamicFiltersSelector3 ;
      private string AV29INT_TipoCargoOrigen3 ;
      private string AV49TFINT_TipoCargoOrigen_Sel ;
      private string AV48TFINT_TipoCargoOrigen ;
      private string AV57Int_tipocargoswwds_1_dynamicfiltersselector1 ;
      private string AV59Int_tipocargoswwds_3_int_tipocargoorigen1 ;
      private string AV61Int_tipocargoswwds_5_dynamicfiltersselector2 ;
      private string AV63Int_tipocargoswwds_7_int_tipocargoorigen2 ;
      private string AV65Int_tipocargoswwds_9_dynamicfiltersselector3 ;
      private string AV67Int_tipocargoswwds_11_int_tipocargoorigen3 ;
      private string AV70Int_tipocargoswwds_14_tfint_tipocargoorigen ;
      private string AV71Int_tipocargoswwds_15_tfint_tipocargoorigen_sel ;
      private string lV59Int_tipocargoswwds_3_int_tipocargoorigen1 ;
      private string lV63Int_tipocargoswwds_7_int_tipocargoorigen2 ;
      private string lV67Int_tipocargoswwds_11_int_tipocargoorigen3 ;
      private string lV70Int_tipocargoswwds_14_tfint_tipocargoorigen ;
      private string A579INT_TipoCargoOrigen ;
      private IGxSession AV31Session ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by cursor 0; only index 0 is used.
      /// </summary>
      private string[] P00CY2_A580INT_TipoCargoDestino ;
      private bool[] P00CY2_n580INT_TipoCargoDestino ;
      private short[] P00CY2_A578INT_TipoCargoCodigo ;
      private string[] P00CY2_A579INT_TipoCargoOrigen ;
      private bool[] P00CY2_n579INT_TipoCargoOrigen ;
      private string aP0_Filename ;
      private string aP1_ErrorMessage ;
      /// <summary>
      /// The workbook being written, opened in OPENDOCUMENT and closed either in CLOSEDOCUMENT or
      /// by CHECKSTATUS on error.
      /// </summary>
      private ExcelDocumentI AV11ExcelDocument ;
      private SdtWWPContext AV9WWPContext ;
      private SdtWWPGridState AV33GridState ;
      private SdtWWPGridState_FilterValue AV34GridStateFilterValue ;
      private SdtWWPGridState_DynamicFilter AV30GridStateDynamicFilter ;
      /// <summary>
      /// Column layout used for both the titles and the data rows, so both walk the same sorted
      /// list.
      /// </summary>
      private SdtWWPColumnsSelector AV35ColumnsSelector ;
      /// <summary>
      /// Holds the user's stored layout before it is merged into the main selector.
      /// </summary>
      private SdtWWPColumnsSelector AV36ColumnsSelectorAux ;
      private SdtWWPColumnsSelector_Column AV37ColumnsSelector_Column ;
   }

}
