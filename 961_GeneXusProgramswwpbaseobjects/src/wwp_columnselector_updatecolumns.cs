// Written for this build from its callers (the work-with exports): a procedure of the WorkWithPlus
// base objects that no part holds. It merges a saved column list (the first) onto the freshly built
// one (the second): a column of the fresh list whose key the saved list holds takes the saved
// visibility and place; the others keep those they were added with. The fresh list is then in the
// order of its columns' places.
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelectorSaved ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         this.AV8ColumnsSelectorSaved = aP0_ColumnsSelectorSaved;
         this.AV9ColumnsSelector = aP1_ColumnsSelector;
         initialize();
         executePrivate();
         aP0_ColumnsSelectorSaved=this.AV8ColumnsSelectorSaved;
         aP1_ColumnsSelector=this.AV9ColumnsSelector;
      }

      public override void initialize( )
      {
      }

      void executePrivate( )
      {
         foreach ( SdtWWPColumnsSelector_Column AV10Column in AV9ColumnsSelector.gxTpr_Columns )
         {
            foreach ( SdtWWPColumnsSelector_Column AV11Saved in AV8ColumnsSelectorSaved.gxTpr_Columns )
            {
               if ( StringUtil.StrCmp(AV11Saved.gxTpr_Columnname, AV10Column.gxTpr_Columnname) == 0 )
               {
                  AV10Column.gxTpr_Isvisible = AV11Saved.gxTpr_Isvisible;
                  AV10Column.gxTpr_Order = AV11Saved.gxTpr_Order;
                  break;
               }
            }
         }
         AV9ColumnsSelector.gxTpr_Columns.Sort("Order");
         cleanup();
      }

      private SdtWWPColumnsSelector AV8ColumnsSelectorSaved ;
      private SdtWWPColumnsSelector AV9ColumnsSelector ;
   }
}
