// Written for this build from its callers (the work-with exports): a procedure of the WorkWithPlus
// base objects that no part holds. It gives the saved column list's XML under a key
// (<program>ColumnsSelector); the exports read the same key's value from the web session, where
// the panels keep it, so it is read from there, as loadgridstate reads the grid state ("" when
// none was saved).
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class loadcolumnsselectorstate : GXProcedure
   {
      public loadcolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ColumnsSelectorKey ,
                           out string aP1_ColumnsSelectorXML )
      {
         this.AV8ColumnsSelectorKey = aP0_ColumnsSelectorKey;
         this.AV9ColumnsSelectorXML = "" ;
         initialize();
         executePrivate();
         aP1_ColumnsSelectorXML=this.AV9ColumnsSelectorXML;
      }

      public override void initialize( )
      {
         AV10Session = context.GetSession();
      }

      void executePrivate( )
      {
         AV9ColumnsSelectorXML = AV10Session.Get(AV8ColumnsSelectorKey);
         cleanup();
      }

      private string AV8ColumnsSelectorKey ;
      private string AV9ColumnsSelectorXML ;
      private IGxSession AV10Session ;
   }
}
