// Written for this build from its callers (the work-with panels, transactions and their
// filter-data and export helpers, which call it first of all): a procedure of the WorkWithPlus
// base objects that no part holds. It hands out the WorkWithPlus context record; its callers read
// none of the record's members and the tree names no place where one is kept, so the record it
// loads is a new one of the caller's context.
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class loadwwpcontext : GXProcedure
   {
      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         initialize();
         executePrivate();
         aP0_WWPContext=this.AV8WWPContext;
      }

      public override void initialize( )
      {
         AV8WWPContext = new SdtWWPContext(context);
      }

      void executePrivate( )
      {
         cleanup();
      }

      private SdtWWPContext AV8WWPContext ;
   }
}
