// Written for this build from its callers (the work-with panels' SAVEGRIDSTATE routines): a
// procedure of the WorkWithPlus base objects that no part holds. A panel saves its grid state's
// XML under <program>GridState and reads it back from the web session under that key on its next
// request, so the state is kept in the web session under the key (loadgridstate reads it there).
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects {
   public class savegridstate : GXProcedure
   {
      public savegridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GridStateKey ,
                           string aP1_GridStateXML )
      {
         this.AV8GridStateKey = aP0_GridStateKey;
         this.AV9GridStateXML = aP1_GridStateXML;
         initialize();
         executePrivate();
      }

      public override void initialize( )
      {
         AV10Session = context.GetSession();
      }

      void executePrivate( )
      {
         AV10Session.Set(AV8GridStateKey, AV9GridStateXML);
         cleanup();
      }

      private string AV8GridStateKey ;
      private string AV9GridStateXML ;
      private IGxSession AV10Session ;
   }
}
