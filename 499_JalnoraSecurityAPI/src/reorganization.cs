/*
 * Console entry point and web method that runs the database reorganization. execute uses
 * client.exe.config when no config file name is set, runs reorg, marks the run as ended or failed,
 * and returns ReorgLog.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web.Services;
using System.Collections;
namespace Jalnora.Security.API {
public class reorganization : GeneXus.Reorg.GXReorganization
{
   public static void Main( )
   {
      new reorganization().execute();
   }

   [WebMethod]
   public ArrayList execute( )
   {
      if ( GeneXus.Configuration.Config.ConfigFileName.Length == 0 )
      {
         GeneXus.Configuration.Config.ConfigFileName = "client.exe.config";
      }
      try
      {
         (new reorg()).execute();
         NotifyEnd();
      }
      catch ( Exception e )
      {
         // A bad image format exception is rethrown. Any other failure is logged as an error with
         // its message and does not propagate.
         if ( IsBadImageFormatException(e) )
         {
            throw e;
         }
         else
         {
            NotifyError();
            AddMsg(e.Message);
         }
      }
      return ReorgLog ;
   }

   public override void ExecForm( )
   {
      execute();
   }

}
}
