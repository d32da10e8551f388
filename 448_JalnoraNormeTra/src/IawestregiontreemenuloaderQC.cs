/*
 * Declares a COM+ queued interface with one void method taking a string and a tree view node.
 */
using System.Security;
using System.Web;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Procedure;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Queued calls are recorded and delivered later, so methods must return nothing and take only
   /// input parameters.
   /// </summary>
   [InterfaceQueuing(Enabled=true)]
   public interface IawestregiontreemenuloaderQC
   {
      void execute( string aP0_parm ,
                    SdtgxuiTreeviewNode aP1_gxuiTreeviewNode );
   }

}
