/*
 * Declares a queued COM+ component interface whose parameterless execute call can be recorded and
 * replayed later.
 */
namespace Jalnora.Security.API {
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using System.EnterpriseServices;
   [InterfaceQueuing]
   public interface Iagamoauth20getuserinfoQC
   {
      void execute( );
   }
}
