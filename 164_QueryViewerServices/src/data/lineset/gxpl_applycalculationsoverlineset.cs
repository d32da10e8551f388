/*
 * Applies running calculations to the current line set of a recordset, one calculated field at a
 * time. For each field it picks the line and columns to walk, down the rows or across the columns
 * depending on RunningAxis. It then starts a rolling cursor and steps it with
 * gxpl_nextlinesetrollingterm through nested loops of series, groups and laps. At each step it
 * gets the cursor's value from gxpl_getcurrentcalculatedvalue and writes it into the matching
 * Subtotal cell, or clears the cell when it is a subtotal. The cursor is the state carried between
 * steps, and the helper procedures update it by ref.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using System;
using QueryViewer.Services.data.lineset;
namespace QueryViewer.Services.data.lineset {
   public class gxpl_applycalculationsoverlineset : GXProcedure
   {
      public gxpl_applycalculationsoverlineset( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      public gxpl_applycalculationsoverlineset( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( Sdtgxpl_Recordset aP0_Recordset ,
                           Sdtgxpl_CalculationsInfo aP1_CalculationsInfo ,
                           string aP2_ShowDataLabelsIn )
      {
         this.AV12Recordset = aP0_Recordset;
         this.AV8CalculationsInfo = aP1_CalculationsInfo;
         this.AV14ShowDataLabelsIn = aP2_ShowDataLabelsIn;
         initialize();
         executePrivate();
      }

      public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
                                 Sdtgxpl_CalculationsInfo aP1_CalculationsInfo ,
                                 string aP2_ShowDataLabelsIn )
      {
         gxpl_applycalculationsoverlineset objgxpl_applycalculationsoverlineset;
         objgxpl_applycalculationsoverlineset = new gxpl_applycalculationsoverlineset();
         objgxpl_applycalculationsoverlineset.AV12Recordset = aP0_Recordset;
         objgxpl_applycalculationsoverlineset.AV8CalculationsInfo = aP1_CalculationsInfo;
         objgxpl_applycalculationsoverlineset.AV14ShowDataLabelsIn = aP2_ShowDataLabelsIn;
         objgxpl_applycalculationsoverlineset.context.SetSubmitInitialConfig(context);
         objgxpl_applycalculationsoverlineset.initialize();
         Submit( executePrivateCatch,objgxpl_applycalculationsoverlineset);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_applycalculationsoverlineset)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
        AV21GXV1 = 1;
        // Count is read again on every pass. FieldsInfo items are visited in order from 1, and an
        // empty list leaves the recordset unchanged.
        while ( AV21GXV1 <= AV8CalculationsInfo.gxTpr_Fieldsinfo.Count )
        {
           AV10FieldInfo = ((Sdtgxpl_CalculationsInfo_FieldInfo)AV8CalculationsInfo.gxTpr_Fieldsinfo.Item(AV21GXV1));
           // Only an exact "Rows" counts as the row axis. On that axis the field is processed once
           // per column header index it lists, and any other value gives a single pass over all of
           // its columns.
           if ( StringUtil.StrCmp(AV8CalculationsInfo.gxTpr_Runningaxis, "Rows") == 0 )
           {
              AV17TotColumnHeaderIndexes_Downwards = (short)(AV10FieldInfo.gxTpr_Columnheaderindexes.Count);
           }
           else
           {
              AV17TotColumnHeaderIndexes_Downwards = 1;
           }
           AV16i = 1;
           while ( AV16i <= AV17TotColumnHeaderIndexes_Downwards )
           {
              if ( StringUtil.StrCmp(AV8CalculationsInfo.gxTpr_Runningaxis, "Rows") == 0 )
              {
                 // Row axis: the column is fixed for this pass and the cursor moves over lines.
                 // The rightwards arguments therefore get a fresh empty line and an empty index
                 // list.
                 AV15ColumnHeaderIndex_Downwards = AV10FieldInfo.gxTpr_Columnheaderindexes.GetNumeric(AV16i);
                 AV18Line_Rightwards = new Sdtgxpl_Line(context);
                 AV19ColumnHeaderIndexes_Rightwards = new GxSimpleCollection<int>();
              }
              else
              {
                 // Column axis: the line is fixed and the cursor moves over columns. The search
                 // stops at the first line whose header carries the field's data field index. If
                 // none matches, AV18Line_Rightwards stays on the last line examined, or on its
                 // previous object when the line set has no lines.
                 AV15ColumnHeaderIndex_Downwards = 0;
                 AV22GXV2 = 1;
                 while ( AV22GXV2 <= AV12Recordset.gxTpr_Currentlineset.gxTpr_Lines.Count )
                 {
                    AV18Line_Rightwards = ((Sdtgxpl_Line)AV12Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV22GXV2));
                    if ( AV18Line_Rightwards.gxTpr_Header.gxTpr_Datafieldnameindex == AV10FieldInfo.gxTpr_Datafieldnameindex )
                    {
                       break;
                    }
                    AV22GXV2 = (int)(AV22GXV2+1);
                 }
                 AV19ColumnHeaderIndexes_Rightwards = AV10FieldInfo.gxTpr_Columnheaderindexes;
              }
              // gxpl_startrollingcursor builds a new cursor for the field through the temporary.
              // The first gxpl_nextlinesetrollingterm call positions it before the loops test any
              // of its flags.
              GXt_Sdtgxpl_RollingCursor1 = AV13RollingCursor;
              new QueryViewer.Services.data.lineset.gxpl_startrollingcursor(context ).execute(  AV10FieldInfo, out  GXt_Sdtgxpl_RollingCursor1) ;
              AV13RollingCursor = GXt_Sdtgxpl_RollingCursor1;
              new QueryViewer.Services.data.lineset.gxpl_nextlinesetrollingterm(context ).execute(  ref AV13RollingCursor,  AV12Recordset.gxTpr_Currentlineset,  AV8CalculationsInfo.gxTpr_Runningaxis,  AV8CalculationsInfo.gxTpr_Totelementsinaxis,  AV10FieldInfo.gxTpr_Field.gxTpr_Aggregation,  AV15ColumnHeaderIndex_Downwards,  AV18Line_Rightwards,  AV19ColumnHeaderIndexes_Rightwards) ;
              // The outer loop ends at end of series and the middle loop at end of group or
              // series. The inner loop ends after the last lap or at either end flag.
              // gxpl_calculationsafterfirstlap runs after each inner loop, and
              // gxpl_restartrollingcursor after each middle loop.
              while ( ! AV13RollingCursor.gxTpr_Endofseries )
              {
                 while ( ! AV13RollingCursor.gxTpr_Endofgroup && ! AV13RollingCursor.gxTpr_Endofseries )
                 {
                    while ( ( AV13RollingCursor.gxTpr_Lapnumber <= AV13RollingCursor.gxTpr_Totlaps ) && ! AV13RollingCursor.gxTpr_Endofgroup && ! AV13RollingCursor.gxTpr_Endofseries )
                    {
                       if ( StringUtil.StrCmp(AV8CalculationsInfo.gxTpr_Runningaxis, "Rows") == 0 )
                       {
                          // On the row axis, CurrentIndex is a 1-based line index into the line
                          // set, and the column stays the one chosen for this pass.
                          AV9ColumnHeaderIndex = AV15ColumnHeaderIndex_Downwards;
                          AV11Line_ = ((Sdtgxpl_Line)AV12Recordset.gxTpr_Currentlineset.gxTpr_Lines.Item(AV13RollingCursor.gxTpr_Currentindex));
                          AV20IsSubtotal = AV11Line_.gxTpr_Header.gxTpr_Issubtotal;
                       }
                       else
                       {
                          // On the column axis, CurrentIndex is a position in the field's column
                          // header index list, and the entry found there is the column. For
                          // example, with the list [2, 5], CurrentIndex 2 gives column 5. The
                          // subtotal flag comes from that column's header, not from the line.
                          AV9ColumnHeaderIndex = AV10FieldInfo.gxTpr_Columnheaderindexes.GetNumeric(AV13RollingCursor.gxTpr_Currentindex);
                          AV11Line_ = AV18Line_Rightwards;
                          AV20IsSubtotal = ((Sdtgxpl_Header)AV12Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV9ColumnHeaderIndex)).gxTpr_Issubtotal;
                       }
                       // Only lines that belong to this field, or whose header has data field
                       // index 0, are written. Other positions are skipped without a value being
                       // computed.
                       if ( ( AV11Line_.gxTpr_Header.gxTpr_Datafieldnameindex == AV10FieldInfo.gxTpr_Datafieldnameindex ) || ( AV11Line_.gxTpr_Header.gxTpr_Datafieldnameindex == 0 ) )
                       {
                          new QueryViewer.Services.gxpl_getcurrentcalculatedvalue(context ).execute(  AV10FieldInfo.gxTpr_Field,  ref AV13RollingCursor) ;
                          // A non-subtotal cell is written only when LapNumber equals TotLaps, so
                          // values computed on earlier laps are not stored. A subtotal cell is
                          // cleared at every matching step: Value and TotItems become 0 and IsNull
                          // is set.
                          if ( ! AV20IsSubtotal )
                          {
                             if ( AV13RollingCursor.gxTpr_Lapnumber == AV13RollingCursor.gxTpr_Totlaps )
                             {
                                // For Count, the value goes to TotItems after rounding to 18
                                // places and conversion to int, which drops any fraction, so 7.9
                                // gives 7. Any other aggregation stores the value in Value and
                                // sets TotItems to 1.
                                if ( StringUtil.StrCmp(AV10FieldInfo.gxTpr_Field.gxTpr_Aggregation, "Count") == 0 )
                                {
                                   ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Totitems = (int)(Math.Round(AV13RollingCursor.gxTpr_Currentcalculatedvalue, 18, MidpointRounding.ToEven));
                                }
                                else
                                {
                                   ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Value = AV13RollingCursor.gxTpr_Currentcalculatedvalue;
                                   ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Totitems = 1;
                                }
                             }
                          }
                          else
                          {
                             ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Value = 0;
                             ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Totitems = 0;
                             ((Sdtgxpl_Subtotal)AV11Line_.gxTpr_Columns.Item(AV9ColumnHeaderIndex)).gxTpr_Isnull = true;
                          }
                       }
                       // The cursor is advanced after every step, written or skipped, so skipped
                       // positions still move it toward its lap and end flags.
                       new QueryViewer.Services.data.lineset.gxpl_nextlinesetrollingterm(context ).execute(  ref AV13RollingCursor,  AV12Recordset.gxTpr_Currentlineset,  AV8CalculationsInfo.gxTpr_Runningaxis,  AV8CalculationsInfo.gxTpr_Totelementsinaxis,  AV10FieldInfo.gxTpr_Field.gxTpr_Aggregation,  AV15ColumnHeaderIndex_Downwards,  AV18Line_Rightwards,  AV19ColumnHeaderIndexes_Rightwards) ;
                    }
                    new QueryViewer.Services.data.lineset.gxpl_calculationsafterfirstlap(context ).execute(  AV10FieldInfo.gxTpr_Field,  ref AV13RollingCursor) ;
                 }
                 new QueryViewer.Services.data.lineset.gxpl_restartrollingcursor(context ).execute( ref  AV13RollingCursor) ;
              }
              AV16i = (int)(AV16i+1);
           }
           AV21GXV1 = (int)(AV21GXV1+1);
        }
        cleanup();
      }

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

      public override void initialize( )
      {
         // Starting objects for the working variables. On the column axis with no lines, the
         // AV18Line_Rightwards object made here is the one the cursor is given.
         AV10FieldInfo = new Sdtgxpl_CalculationsInfo_FieldInfo(context);
         AV18Line_Rightwards = new Sdtgxpl_Line(context);
         AV19ColumnHeaderIndexes_Rightwards = new GxSimpleCollection<int>();
         AV13RollingCursor = new Sdtgxpl_RollingCursor(context);
         GXt_Sdtgxpl_RollingCursor1 = new Sdtgxpl_RollingCursor(context);
         AV11Line_ = new Sdtgxpl_Line(context);
      }

      private short AV17TotColumnHeaderIndexes_Downwards ;
      private int AV21GXV1 ;
      private int AV16i ;
      private int AV15ColumnHeaderIndex_Downwards ;
      private int AV22GXV2 ;
      private int AV9ColumnHeaderIndex ;
      private string AV14ShowDataLabelsIn ;
      private bool AV20IsSubtotal ;
      private GxSimpleCollection<int> AV19ColumnHeaderIndexes_Rightwards ;
      private Sdtgxpl_CalculationsInfo AV8CalculationsInfo ;
      private Sdtgxpl_CalculationsInfo_FieldInfo AV10FieldInfo ;
      private Sdtgxpl_Line AV18Line_Rightwards ;
      private Sdtgxpl_Line AV11Line_ ;
      private Sdtgxpl_Recordset AV12Recordset ;
      private Sdtgxpl_RollingCursor AV13RollingCursor ;
      private Sdtgxpl_RollingCursor GXt_Sdtgxpl_RollingCursor1 ;
   }

}
