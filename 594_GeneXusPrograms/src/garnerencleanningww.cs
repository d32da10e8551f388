/*
 * Initializes formula state by storing the program name and resetting the context error code.
 */
using GeneXus.Http;

namespace GeneXus.Programs{
   public	partial class garnerencleanningww:GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void initialize_formulas()
      {
         AV115Pgmname = "GARNERENCLEANNINGWW";
         context.Gx_err = 0;
      }
   }
}
