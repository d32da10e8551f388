// Written for this build from its callers (the work-with panels and their export and filter-data
// helpers): a procedure of the WorkWithPlus base objects that no part holds. A panel keeps its grid
// state's XML in the web session under <program>GridState (its SAVEGRIDSTATE routine saves it
// under that key and reads it back from there) and asks loadgridstate for the stored copy under
// the same key only when the session has none; the copy is the one kept in the web session under
// the key, so this reads it from there ("" when none was saved).
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GridStateKey ,
                           out string aP1_GridStateXML )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         this.AV9GridStateXML = "" ;
         initialize();
         executePrivate();
         aP1_GridStateXML=this.AV9GridStateXML;
      }

      public string executeUdp( string aP0_GridStateKey )
      {
         execute(aP0_GridStateKey, out aP1_GridStateXML);
         return AV9GridStateXML ;
      }

      public override void initialize( )
      {
         AV10Session = context.GetSession();
      }

      void executePrivate( )
      {
         AV9GridStateXML = AV10Session.Get(AV8GridStateKey);
         cleanup();
      }

      private string AV8GridStateKey ;
      private string AV9GridStateXML ;
      private string aP1_GridStateXML ;
      private IGxSession AV10Session ;
   }
}
