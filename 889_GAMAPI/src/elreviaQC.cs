/*
 * Exposes a COM+ serviced entry point that runs the elrevia procedure with an output filename and
 * verbose flag, recording any exception in the event log and console rather than rethrowing it.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.EnterpriseServices;
namespace GAM.API
{
   [Transaction(TransactionOption.NotSupported)]
   public class elreviaQC : ServicedComponent, IelreviaQC
   {
      public void execute(  string aP0_OutputFilename ,
                            bool aP1_isVerbose )
      {
         try
         {
            // The callee takes the filename by ref, but any value it writes back is not returned
            // to this method's caller.
            new GAM.API.elrevia( ).execute( ref  aP0_OutputFilename, aP1_isVerbose);
            return  ;
         }
         catch ( System.Exception e )
         {
            // Callers receive no error signal, so failures appear only in these logs.
            GeneXus.Utils.GXUtil.SaveToEventLog("AltaviaTrunk", e);
            System.Console.WriteLine ( e.ToString() );
         }
      }
      
      public elreviaQC( )
      {
      }
      
   }
}
