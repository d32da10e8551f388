/*
 * A COM+ serviced component, run without a transaction, that passes a parameter string and a tree
 * view node on to awestregiontreemenuloader's execute. Any exception is logged to the event log
 * and then rethrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra {
   [System.EnterpriseServices.Transaction( System.EnterpriseServices.TransactionOption.NotSupported )]
   public class awestregiontreemenuloaderQC : System.EnterpriseServices.ServicedComponent, System.Web.SessionState.IRequiresSessionState, IawestregiontreemenuloaderQC
   {
      public void execute(String aP0_parm ,
                          SdtgxuiTreeviewNode aP1_gxuiTreeviewNode )
      {
         try
         {
            new awestregiontreemenuloader().execute( aP0_parm ,
                                                     out aP1_gxuiTreeviewNode );
         }
         catch ( Exception e )
         {
            // The bare throw rethrows the exception with its original stack trace.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

   }

}
