/*
 * Declares a queued COM+ component interface exposing a single parameterless execute operation for
 * asynchronous, recorded invocation.
 */
namespace Jalnora.Security.API {
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using System.EnterpriseServices;
   [InterfaceQueuing]
   public interface Iagamoauth20getaccesstokenQC
   {
      void execute( );
   }
}
