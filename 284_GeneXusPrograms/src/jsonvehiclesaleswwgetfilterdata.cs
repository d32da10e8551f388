/*
 * Shuts the procedure down: cleanup closes its cursors first, then closes the context's
 * connections only when it runs as the main program, and then exits.
 */
using System.Data.OleDb;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public partial class jsonvehiclesaleswwgetfilterdata : GXProcedure
   {
      public override void cleanup( )
      {
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }
   }
}
