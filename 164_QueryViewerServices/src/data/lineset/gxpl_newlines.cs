/*
 * Adds lines to the current line set of a pivot-style recordset for one row and, when that row is
 * a subtotal row, folds the matching earlier lines into it. The entry points copy the arguments
 * into fields, and initialize() then recreates the working objects. executePrivate adds either one
 * line or one line per data-field info item, depending on whether data labels are shown in rows.
 * Every line is built by S111. S121 (labels not in rows) or S131 (labels in rows) then accumulates
 * the preceding lines that have equivalent headers and recomputes the client-side formula values.
 * The recordset is changed in place and handed back through the ref argument.
 */
namespace QueryViewer.Services.data.lineset
{
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Web;
   using GeneXus.Http;
   using GeneXus.Html;
   using GeneXus.DataAccess;
   using System;
   using QueryViewer.Services;
   public class gxpl_newlines : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public gxpl_newlines( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public gxpl_newlines( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry. aP5_AxisIndexesTope is a position in aP4_AxisIndexes, with 0 meaning
      /// there is no axis to check. The changed recordset comes back through aP0_Recordset.
      /// </summary>
      public void execute( ref Sdtgxpl_Recordset aP0_Recordset ,
                           int aP1_RowNumber ,
                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                           bool aP3_IsSubtotal ,
                           GxSimpleCollection<int> aP4_AxisIndexes ,
                           int aP5_AxisIndexesTope ,
                           GxSimpleCollection<int> aP6_AxisIndexesWithSubtotals ,
                           Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ,
                           GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol )
      {
         this.AV27Recordset = aP0_Recordset;
         this.AV28RowNumber = aP1_RowNumber;
         this.AV38Fields = aP2_Fields;
         this.AV21IsSubtotal = aP3_IsSubtotal;
         this.AV8AxisIndexes = aP4_AxisIndexes;
         this.AV9AxisIndexesTope = aP5_AxisIndexesTope;
         this.AV10AxisIndexesWithSubtotals = aP6_AxisIndexesWithSubtotals;
         this.AV16DataFieldsInfo = aP7_DataFieldsInfo;
         this.AV12ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
         initialize();
         executePrivate();
         aP0_Recordset=this.AV27Recordset;
      }

      /// <summary>
      /// Runs the procedure on a new standalone instance through Submit, with the caller's submit
      /// configuration. initialize only recreates working objects, so the argument fields copied in
      /// beforehand survive it.
      /// </summary>
      public void executeSubmit( ref Sdtgxpl_Recordset aP0_Recordset ,
                                 int aP1_RowNumber ,
                                 GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
                                 bool aP3_IsSubtotal ,
                                 GxSimpleCollection<int> aP4_AxisIndexes ,
                                 int aP5_AxisIndexesTope ,
                                 GxSimpleCollection<int> aP6_AxisIndexesWithSubtotals ,
                                 Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ,
                                 GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP8_ExpandCollapseInfoCol )
      {
         gxpl_newlines objgxpl_newlines;
         objgxpl_newlines = new gxpl_newlines();
         objgxpl_newlines.AV27Recordset = aP0_Recordset;
         objgxpl_newlines.AV28RowNumber = aP1_RowNumber;
         objgxpl_newlines.AV38Fields = aP2_Fields;
         objgxpl_newlines.AV21IsSubtotal = aP3_IsSubtotal;
         objgxpl_newlines.AV8AxisIndexes = aP4_AxisIndexes;
         objgxpl_newlines.AV9AxisIndexesTope = aP5_AxisIndexesTope;
         objgxpl_newlines.AV10AxisIndexesWithSubtotals = aP6_AxisIndexesWithSubtotals;
         objgxpl_newlines.AV16DataFieldsInfo = aP7_DataFieldsInfo;
         objgxpl_newlines.AV12ExpandCollapseInfoCol = aP8_ExpandCollapseInfoCol;
         objgxpl_newlines.context.SetSubmitInitialConfig(context);
         objgxpl_newlines.initialize();
         Submit( executePrivateCatch,objgxpl_newlines);
         aP0_Recordset=this.AV27Recordset;
      }

      /// <summary>
      /// Any exception from the submitted run is written to the event log and then rethrown
      /// unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_newlines)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A subtotal row is expanded only when the axis at position AxisIndexesTope has
         // subtotals. Non-subtotal rows, and subtotal rows with Tope 0, always continue.
         if ( ( AV21IsSubtotal ) )
         {
            if ( ( AV9AxisIndexesTope == 0 ) )
            {
               AV14Continue = true;
            }
            else
            {
               AV11AxisIndexToCheck = AV8AxisIndexes.GetNumeric(AV9AxisIndexesTope);
               // The code treats an IndexOf result of 0 or below as not listed. Example: with axis
               // indexes {3,5} and Tope 2, axis 5 is checked, and the procedure continues only if
               // 5 is in AxisIndexesWithSubtotals.
               AV14Continue = ! ( ( AV10AxisIndexesWithSubtotals.IndexOf(AV11AxisIndexToCheck)  <= 0 ) );
            }
         }
         else
         {
            AV14Continue = true;
         }
         if ( AV14Continue )
         {
            // Labels not in rows: a single visible line is added with field name index 0, and S121
            // then treats its columns as groups of Info.Count columns.
            if ( ( StringUtil.StrCmp(AV16DataFieldsInfo.gxTpr_Showdatalabelsin, "Rows") != 0 ) )
            {
               AV39DataFieldNameIndex = 0;
               AV37VisibleLine = true;
               S111 ();
               // Each routine resets returnInSub to false on entry. It is checked after every call
               // so that cleanup runs before an early return.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( ( AV21IsSubtotal ) )
               {
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               // Labels in rows: one line is added per info item, in Info order, and each line
               // carries that item's field name index.
               AV20InfoItemNumber = 1;
               while ( AV20InfoItemNumber <= AV16DataFieldsInfo.gxTpr_Info.Count )
               {
                  AV19InfoItem = ((Sdtgxpl_DataFieldsInfo_InfoItem)AV16DataFieldsInfo.gxTpr_Info.Item(AV20InfoItemNumber));
                  AV39DataFieldNameIndex = AV19InfoItem.gxTpr_Fieldnameindex;
                  GXt_boolean1 = AV37VisibleLine;
                  new gxpl_iscomponentinfoitem(context ).execute( AV19InfoItem, out  GXt_boolean1) ;
                  // Visibility is the negation of the component check, so lines for component info
                  // items are not listed in VisibleLineNumbers.
                  AV37VisibleLine = !(GXt_boolean1);
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV20InfoItemNumber = (int)(AV20InfoItemNumber+1);
               }
               // S131 reads the block of Info.Count lines just appended, so it must run only after
               // the loop has added all of them.
               if ( ( AV21IsSubtotal ) )
               {
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds a line whose header comes from gxpl_getlinesetheader, using the current row and
      /// AV39DataFieldNameIndex. It then adds one empty Subtotal per column header, so every line
      /// has as many columns as the line set has column headers.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDLINE' Routine */
         returnInSub = false;
         AV22Line_ = new Sdtgxpl_Line(context);
         GXt_Sdtgxpl_Header2 = new Sdtgxpl_Header();
         new gxpl_getlinesetheader(context ).execute(  AV27Recordset,  AV28RowNumber,  AV38Fields,  AV21IsSubtotal,  AV8AxisIndexes,  AV9AxisIndexesTope,  AV39DataFieldNameIndex,  AV12ExpandCollapseInfoCol, out  GXt_Sdtgxpl_Header2) ;
         AV22Line_.gxTpr_Header = GXt_Sdtgxpl_Header2;
         AV18i = 1;
         while ( AV18i <= AV27Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Count )
         {
            AV30Subtotal = new Sdtgxpl_Subtotal(context);
            AV22Line_.gxTpr_Columns.Add(AV30Subtotal, 0);
            AV18i = (int)(AV18i+1);
         }
         // The line goes at the end, so Lines.Count is the new line's number afterwards. Example:
         // with 4 lines already present, the new line is number 5, and 5 is recorded as visible.
         AV27Recordset.gxTpr_Currentlineset.gxTpr_Lines.Add(AV22Line_, 0);
         if ( AV37VisibleLine )
         {
            AV27Recordset.gxTpr_Currentlineset.gxTpr_Visiblelinenumbers.Add(AV27Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count, 0);
         }
      }

      /// <summary>
      /// Folds earlier detail lines into the subtotal line that S111 just added, then recalculates
      /// the client-side formula columns one group at a time.
      /// </summary>
      protected void S121( )
      {
         /* 'SUBTOTALUPDATEGROUP' Routine */
         returnInSub = false;
         // Each group spans Info.Count columns. Example: 6 columns and 2 info items give TotGroups
         // 3.
         AV31TotColumnsPerGroup = AV16DataFieldsInfo.gxTpr_Info.Count;
         AV25LineSubtotal = ((Sdtgxpl_Line)AV27Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV27Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count));
         GXt_int3 = AV32TotGroups;
         new gxpl_intdiv(context ).execute( AV25LineSubtotal.gxTpr_Columns.Count, (decimal)(AV31TotColumnsPerGroup), out  GXt_int3) ;
         AV32TotGroups = GXt_int3;
         // Walks back from the line just before the subtotal. Lines already flagged as subtotals
         // are passed over. Each line with an equivalent header is added into AV25LineSubtotal by
         // gxpl_addlines, and the first non-subtotal line with a different header ends the walk.
         AV18i = (int)(AV27Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count-1);
         while ( AV18i > 0 )
         {
            AV22Line_ = ((Sdtgxpl_Line)AV27Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV18i));
            if ( ! AV22Line_.gxTpr_Header.gxTpr_Issubtotal )
            {
               if ( new gxpl_equivalentheaders(context).executeUdp(  AV25LineSubtotal.gxTpr_Header,  AV22Line_.gxTpr_Header) )
               {
                  new gxpl_addlines(context ).execute(  AV22Line_, ref  AV25LineSubtotal,  AV16DataFieldsInfo,  AV32TotGroups,  AV31TotColumnsPerGroup,  AV16DataFieldsInfo.gxTpr_Showdatalabelsin,  0) ;
               }
               else
               {
                  if (true) break;
               }
            }
            AV18i = (int)(AV18i-1);
         }
         AV17GroupNumber = 1;
         while ( AV17GroupNumber <= AV32TotGroups )
         {
            // Example: with 2 columns per group, group 3 starts at column 5 and covers columns 5
            // and 6, matched to info items 1 and 2.
            AV29StartColumn = (int)((AV17GroupNumber-1)*AV31TotColumnsPerGroup+1);
            // Variables are cleared for each group, so a formula sees only formula-item values
            // from its own group.
            AV35Variables.Clear();
            AV18i = 1;
            while ( AV18i <= AV31TotColumnsPerGroup )
            {
               AV13ColumnNumber = (int)(AV29StartColumn+AV18i-1);
               AV19InfoItem = ((Sdtgxpl_DataFieldsInfo_InfoItem)AV16DataFieldsInfo.gxTpr_Info.Item(AV18i));
               AV30Subtotal = ((Sdtgxpl_Subtotal)AV25LineSubtotal.gxTpr_Columns.Item(AV13ColumnNumber));
               // Formula items publish their aggregated subtotal as a variable named after the
               // field. Formula columns are evaluated against the variables collected so far, so a
               // formula must come after the items it uses in Info order.
               if ( AV19InfoItem.gxTpr_Isclientsideformulaitem )
               {
                  AV34Variable = new Sdtgxpl_Variable(context);
                  AV34Variable.gxTpr_Name = AV27Recordset.gxTpr_Allfieldnames.GetString(AV19InfoItem.gxTpr_Fieldnameindex);
                  GXt_decimal4 = AV34Variable.gxTpr_Value;
                  new gxpl_getsubtotalvalue(context ).execute( AV30Subtotal,  AV19InfoItem.gxTpr_Aggregation, out  GXt_decimal4) ;
                  AV34Variable.gxTpr_Value = GXt_decimal4;
                  AV35Variables.Add(AV34Variable, 0);
               }
               else
               {
                  if ( AV19InfoItem.gxTpr_Isclientsideformula )
                  {
                     GXt_decimal4 = AV30Subtotal.gxTpr_Value;
                     new gxpl_evaluate(context ).execute( AV19InfoItem.gxTpr_Clientsideformula,  AV35Variables, out  GXt_decimal4) ;
                     AV30Subtotal.gxTpr_Value = GXt_decimal4;
                     AV30Subtotal.gxTpr_Totitems = 1;
                  }
               }
               AV18i = (int)(AV18i+1);
            }
            AV17GroupNumber = (int)(AV17GroupNumber+1);
         }
      }

      /// <summary>
      /// Rows-mode counterpart of S121: each block of Info.Count consecutive lines forms a unit,
      /// and each column of that block is its own group.
      /// </summary>
      protected void S131( )
      {
         /* 'SUBTOTALUPDATEROW' Routine */
         returnInSub = false;
         AV40TotRowsPerGroup = AV16DataFieldsInfo.gxTpr_Info.Count;
         GXt_objcol_Sdtgxpl_Line5 = AV42SubtotalLinesGroup;
         new gxpl_getgroupoflines(context ).execute( AV27Recordset,  AV27Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count-AV40TotRowsPerGroup+1,  AV40TotRowsPerGroup, out  GXt_objcol_Sdtgxpl_Line5) ;
         AV42SubtotalLinesGroup = GXt_objcol_Sdtgxpl_Line5;
         AV43FirstLineSubtotal = ((Sdtgxpl_Line)AV42SubtotalLinesGroup.Item(1));
         // Each column of the first subtotal line counts as one group, so TotGroups equals the
         // column count.
         AV32TotGroups = AV43FirstLineSubtotal.gxTpr_Columns.Count;
         AV18i = (int)(AV27Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count-2*AV40TotRowsPerGroup+1);
         while ( AV18i > 0 )
         {
            GXt_objcol_Sdtgxpl_Line5 = AV41LinesGroup;
            new gxpl_getgroupoflines(context ).execute( AV27Recordset,  AV18i,  AV40TotRowsPerGroup, out  GXt_objcol_Sdtgxpl_Line5) ;
            AV41LinesGroup = GXt_objcol_Sdtgxpl_Line5;
            AV44FirstLine = ((Sdtgxpl_Line)AV41LinesGroup.Item(1));
            if ( ! AV44FirstLine.gxTpr_Header.gxTpr_Issubtotal )
            {
               if ( new gxpl_equivalentheaders(context).executeUdp(  AV43FirstLineSubtotal.gxTpr_Header,  AV44FirstLine.gxTpr_Header) )
               {
                  new gxpl_addgroupoflines(context ).execute(  AV41LinesGroup,  AV42SubtotalLinesGroup,  AV16DataFieldsInfo,  AV32TotGroups) ;
               }
               else
               {
                  if (true) break;
               }
            }
            AV18i = (int)(AV18i-AV40TotRowsPerGroup);
         }
         AV17GroupNumber = 1;
         while ( AV17GroupNumber <= AV32TotGroups )
         {
            AV35Variables.Clear();
            AV18i = 1;
            while ( AV18i <= AV40TotRowsPerGroup )
            {
               AV19InfoItem = ((Sdtgxpl_DataFieldsInfo_InfoItem)AV16DataFieldsInfo.gxTpr_Info.Item(AV18i));
               // Row i of the subtotal block holds info item i, and column g of that row holds
               // that item's value for group g.
               AV30Subtotal = ((Sdtgxpl_Subtotal)((Sdtgxpl_Line)AV42SubtotalLinesGroup.Item(AV18i)).gxTpr_Columns.Item(AV17GroupNumber));
               if ( AV19InfoItem.gxTpr_Isclientsideformulaitem )
               {
                  AV34Variable = new Sdtgxpl_Variable(context);
                  AV34Variable.gxTpr_Name = AV27Recordset.gxTpr_Allfieldnames.GetString(AV19InfoItem.gxTpr_Fieldnameindex);
                  GXt_decimal4 = AV34Variable.gxTpr_Value;
                  new gxpl_getsubtotalvalue(context ).execute( AV30Subtotal,  AV19InfoItem.gxTpr_Aggregation, out  GXt_decimal4) ;
                  AV34Variable.gxTpr_Value = GXt_decimal4;
                  AV35Variables.Add(AV34Variable, 0);
               }
               else
               {
                  if ( AV19InfoItem.gxTpr_Isclientsideformula )
                  {
                     GXt_decimal4 = AV30Subtotal.gxTpr_Value;
                     new gxpl_evaluate(context ).execute( AV19InfoItem.gxTpr_Clientsideformula,  AV35Variables, out  GXt_decimal4) ;
                     AV30Subtotal.gxTpr_Value = GXt_decimal4;
                     AV30Subtotal.gxTpr_Totitems = 1;
                  }
               }
               AV18i = (int)(AV18i+1);
            }
            AV17GroupNumber = (int)(AV17GroupNumber+1);
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
      /// Recreates the working objects and collections so each run starts empty. The argument
      /// fields are left untouched.
      /// </summary>
      public override void initialize( )
      {
         AV19InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
         AV22Line_ = new Sdtgxpl_Line(context);
         GXt_Sdtgxpl_Header2 = new Sdtgxpl_Header(context);
         AV30Subtotal = new Sdtgxpl_Subtotal(context);
         AV25LineSubtotal = new Sdtgxpl_Line(context);
         AV35Variables = new GXBaseCollection<Sdtgxpl_Variable>( context, "gxpl_Variable", "QueryViewerServices");
         AV34Variable = new Sdtgxpl_Variable(context);
         AV42SubtotalLinesGroup = new GXBaseCollection<Sdtgxpl_Line>( context, "gxpl_Line", "QueryViewerServices");
         AV43FirstLineSubtotal = new Sdtgxpl_Line(context);
         AV41LinesGroup = new GXBaseCollection<Sdtgxpl_Line>( context, "gxpl_Line", "QueryViewerServices");
         GXt_objcol_Sdtgxpl_Line5 = new GXBaseCollection<Sdtgxpl_Line>( context, "gxpl_Line", "QueryViewerServices");
         AV44FirstLine = new Sdtgxpl_Line(context);
      }

      private int AV28RowNumber ;
      /// <summary>
      /// Position in AV8AxisIndexes of the axis checked for subtotal rows; 0 skips the check.
      /// </summary>
      private int AV9AxisIndexesTope ;
      private int AV11AxisIndexToCheck ;
      private int AV39DataFieldNameIndex ;
      private int AV20InfoItemNumber ;
      /// <summary>
      /// Loop counter shared by all three routines; each routine sets it before its own loops.
      /// </summary>
      private int AV18i ;
      private int AV31TotColumnsPerGroup ;
      /// <summary>
      /// Number of column groups: columns divided by Info.Count in S121, or the column count of the
      /// first subtotal line in S131.
      /// </summary>
      private int AV32TotGroups ;
      private int GXt_int3 ;
      private int AV17GroupNumber ;
      private int AV29StartColumn ;
      private int AV13ColumnNumber ;
      private int AV40TotRowsPerGroup ;
      private decimal GXt_decimal4 ;
      private bool AV21IsSubtotal ;
      private bool AV14Continue ;
      /// <summary>
      /// Decides whether S111 records the new line in VisibleLineNumbers.
      /// </summary>
      private bool AV37VisibleLine ;
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private GxSimpleCollection<int> AV8AxisIndexes ;
      private GxSimpleCollection<int> AV10AxisIndexesWithSubtotals ;
      private Sdtgxpl_Recordset aP0_Recordset ;
      private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV12ExpandCollapseInfoCol ;
      private GXBaseCollection<Sdtgxpl_Field> AV38Fields ;
      private GXBaseCollection<Sdtgxpl_Line> AV42SubtotalLinesGroup ;
      private GXBaseCollection<Sdtgxpl_Line> AV41LinesGroup ;
      private GXBaseCollection<Sdtgxpl_Line> GXt_objcol_Sdtgxpl_Line5 ;
      private GXBaseCollection<Sdtgxpl_Variable> AV35Variables ;
      private Sdtgxpl_DataFieldsInfo AV16DataFieldsInfo ;
      private Sdtgxpl_DataFieldsInfo_InfoItem AV19InfoItem ;
      private Sdtgxpl_Line AV22Line_ ;
      private Sdtgxpl_Line AV25LineSubtotal ;
      private Sdtgxpl_Line AV43FirstLineSubtotal ;
      private Sdtgxpl_Line AV44FirstLine ;
      private Sdtgxpl_Header GXt_Sdtgxpl_Header2 ;
      private Sdtgxpl_Subtotal AV30Subtotal ;
      private Sdtgxpl_Recordset AV27Recordset ;
      private Sdtgxpl_Variable AV34Variable ;
   }

}
