/*
 * Exposes the connection-file procedure as a COM+ queued component. Each call is forwarded to a
 * new standalone acmdgamwriteconnectionfile. Queued interfaces accept input parameters only, so
 * the output arguments here are plain value parameters: the procedure's results land in local
 * copies and never reach the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.EnterpriseServices;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs.genexussecurity;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Web.Security;
using System.Security.Principal;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// The component runs without a COM+ transaction.
   /// </summary>
   [Transaction(TransactionOption.NotSupported)]
   public class acmdgamwriteconnectionfileQC : ServicedComponent, IacmdgamwriteconnectionfileQC
   {
      public void execute( string aP0_User ,
                           string aP1_Password ,
                           string aP2_dorveliaPath ,
                           bool aP3_IsOK ,
                           string aP4_Error ,
                           short aP5_ErrorCode )
      {
         try
         {
            // Exceptions are logged to the event log and console and are not rethrown.
            new Jalnora.NormeTra.acmdgamwriteconnectionfile().execute(aP0_User, aP1_Password, aP2_dorveliaPath, out aP3_IsOK, out aP4_Error, out aP5_ErrorCode );
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
            Console.WriteLine(e.ToString());
         }
      }
   }

   /// <summary>
   /// Lets the interface be called through COM+ queuing.
   /// </summary>
   [InterfaceQueuing]
   public interface IacmdgamwriteconnectionfileQC
   {
      void execute( string aP0_User ,
                    string aP1_Password ,
                    string aP2_dorveliaPath ,
                    bool aP3_IsOK ,
                    string aP4_Error ,
                    short aP5_ErrorCode );
   }
}
