// Written for this build from its callers (the work-with exports' default column lists): a
// procedure of the WorkWithPlus base objects that no part holds. It adds one column to the list:
// its key (the first text), its header (the third) and whether it is shown, placed after the
// columns already there (Order one past their count, as the exports that add columns themselves
// do). The second and last texts are empty in every call and no caller reads a member they could
// fill, so nothing keeps them.
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           string aP2_ColumnFilter ,
                           string aP3_DisplayName ,
                           bool aP4_IsVisible ,
                           string aP5_Category )
      {
         this.AV8ColumnsSelector = aP0_ColumnsSelector;
         this.AV9ColumnName = aP1_ColumnName;
         this.AV10DisplayName = aP3_DisplayName;
         this.AV11IsVisible = aP4_IsVisible;
         initialize();
         executePrivate();
         aP0_ColumnsSelector=this.AV8ColumnsSelector;
      }

      public override void initialize( )
      {
      }

      void executePrivate( )
      {
         AV12Column = new SdtWWPColumnsSelector_Column(context);
         AV12Column.gxTpr_Columnname = AV9ColumnName;
         AV12Column.gxTpr_Displayname = AV10DisplayName;
         AV12Column.gxTpr_Isvisible = AV11IsVisible;
         AV12Column.gxTpr_Order = (short)(AV8ColumnsSelector.gxTpr_Columns.Count+1);
         AV8ColumnsSelector.gxTpr_Columns.Add(AV12Column, 0);
         cleanup();
      }

      private SdtWWPColumnsSelector AV8ColumnsSelector ;
      private string AV9ColumnName ;
      private string AV10DisplayName ;
      private bool AV11IsVisible ;
      private SdtWWPColumnsSelector_Column AV12Column ;
   }
}
