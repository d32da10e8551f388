/*
 * Runs the row-axis line-adding step over one group of lines. Each line is paired with the
 * subtotal line at the same position and passed to gxpl_addlines, together with the shared data
 * field info and the group count. Lines whose matching data field is a client-side formula are
 * skipped. Callers either run it inline through execute, on their own context, or through
 * executeSubmit, which fills a fresh instance and hands it to Submit.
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
   public class gxpl_addgroupoflines : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public gxpl_addgroupoflines( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public gxpl_addgroupoflines( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GXBaseCollection<Sdtgxpl_Line> aP0_LinesGroup ,
                           GXBaseCollection<Sdtgxpl_Line> aP1_SubtotalLinesGroup ,
                           Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                           int aP3_TotGroups )
      {
         this.AV8LinesGroup = aP0_LinesGroup;
         this.AV9SubtotalLinesGroup = aP1_SubtotalLinesGroup;
         this.AV14DataFieldsInfo = aP2_DataFieldsInfo;
         this.AV15TotGroups = aP3_TotGroups;
         initialize();
         executePrivate();
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_Line> aP0_LinesGroup ,
                                 GXBaseCollection<Sdtgxpl_Line> aP1_SubtotalLinesGroup ,
                                 Sdtgxpl_DataFieldsInfo aP2_DataFieldsInfo ,
                                 int aP3_TotGroups )
      {
         gxpl_addgroupoflines objgxpl_addgroupoflines;
         objgxpl_addgroupoflines = new gxpl_addgroupoflines();
         objgxpl_addgroupoflines.AV8LinesGroup = aP0_LinesGroup;
         objgxpl_addgroupoflines.AV9SubtotalLinesGroup = aP1_SubtotalLinesGroup;
         objgxpl_addgroupoflines.AV14DataFieldsInfo = aP2_DataFieldsInfo;
         objgxpl_addgroupoflines.AV15TotGroups = aP3_TotGroups;
         objgxpl_addgroupoflines.context.SetSubmitInitialConfig(context);
         objgxpl_addgroupoflines.initialize();
         Submit( executePrivateCatch,objgxpl_addgroupoflines);
      }

      /// <summary>
      /// An exception from a submitted run is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxpl_addgroupoflines)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
        // The three collections are read with the same 1-based index, so DataFieldsInfo.Info and
        // SubtotalLinesGroup need at least as many items as LinesGroup. An empty LinesGroup skips
        // the loop and only cleanup runs.
        AV12TotLinesPerGroup = AV8LinesGroup.Count;
        AV16LinesGroupIndex = 1;
        while ( AV16LinesGroupIndex <= AV12TotLinesPerGroup )
        {
           if ( ! ((Sdtgxpl_DataFieldsInfo_InfoItem)AV14DataFieldsInfo.gxTpr_Info.Item(AV16LinesGroupIndex)).gxTpr_Isclientsideformula )
           {
              AV10Line_ = ((Sdtgxpl_Line)AV8LinesGroup.Item(AV16LinesGroupIndex));
              AV11LineSubtotal = ((Sdtgxpl_Line)AV9SubtotalLinesGroup.Item(AV16LinesGroupIndex));
              // The subtotal line is passed by ref, so gxpl_addlines can change or replace the
              // object held in AV11LineSubtotal. The literal 1 and "Rows" are the same on every
              // call, and only the position changes.
              new QueryViewer.Services.data.lineset.gxpl_addlines(context ).execute(  AV10Line_,  ref AV11LineSubtotal,  AV14DataFieldsInfo,  AV15TotGroups,  1,  "Rows",  AV16LinesGroupIndex) ;
           }
           AV16LinesGroupIndex = (int)(AV16LinesGroupIndex+1);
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
         // These default objects are replaced from the collections before every gxpl_addlines
         // call.
         AV10Line_ = new Sdtgxpl_Line(context);
         AV11LineSubtotal = new Sdtgxpl_Line(context);
      }

      private int AV15TotGroups ;
      private int AV12TotLinesPerGroup ;
      private int AV16LinesGroupIndex ;
      private GXBaseCollection<Sdtgxpl_Line> AV8LinesGroup ;
      private GXBaseCollection<Sdtgxpl_Line> AV9SubtotalLinesGroup ;
      private Sdtgxpl_DataFieldsInfo AV14DataFieldsInfo ;
      private Sdtgxpl_Line AV10Line_ ;
      private Sdtgxpl_Line AV11LineSubtotal ;
   }

}
